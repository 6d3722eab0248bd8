using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using KMain;
using KMain.KControls;
using System.Net.NetworkInformation;

namespace _850HXL_Controller
{
    public partial class FrmMain : KMain.KForm
    {
        /// <summary>
        /// Each pattern toggle's Tag holds its zero-based pattern index ("0" to "31"), one less
        /// than its name's number.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            kMenuStrip1 = new KMenuStrip();
            deviceResetToolStripMenuItem = new ToolStripMenuItem();
            getEdidInfoToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            kBtnConnect = new KButton();
            kLine1 = new KLine();
            kLine3 = new KLine();
            panelPatterns = new Panel();
            kLabel4 = new KLabel();
            kTogPattern32 = new KToggle();
            kTogPattern31 = new KToggle();
            kTogPattern30 = new KToggle();
            kTogPattern29 = new KToggle();
            kTogPattern28 = new KToggle();
            kTogPattern27 = new KToggle();
            kTogPattern26 = new KToggle();
            kTogPattern25 = new KToggle();
            kTogPattern24 = new KToggle();
            kTogPattern23 = new KToggle();
            kTogPattern22 = new KToggle();
            kTogPattern21 = new KToggle();
            kTogPattern20 = new KToggle();
            kTogPattern19 = new KToggle();
            kTogPattern18 = new KToggle();
            kTogPattern17 = new KToggle();
            kTogPattern16 = new KToggle();
            kTogPattern15 = new KToggle();
            kTogPattern14 = new KToggle();
            kTogPattern13 = new KToggle();
            kTogPattern12 = new KToggle();
            kTogPattern11 = new KToggle();
            kTogPattern10 = new KToggle();
            kTogPattern9 = new KToggle();
            kTogPattern8 = new KToggle();
            kTogPattern7 = new KToggle();
            kTogPattern6 = new KToggle();
            kTogPattern5 = new KToggle();
            kTogPattern4 = new KToggle();
            kTogPattern3 = new KToggle();
            kTogPattern2 = new KToggle();
            kTogPattern1 = new KToggle();
            panelResolutions = new Panel();
            kBtnConfRes7 = new KButton();
            kBtnConfRes6 = new KButton();
            kBtnConfRes5 = new KButton();
            kBtnConfRes4 = new KButton();
            kBtnConfRes3 = new KButton();
            kBtnConfRes2 = new KButton();
            kBtnConfRes1 = new KButton();
            kLabel3 = new KLabel();
            kTogRes24 = new KToggle();
            kTogRes23 = new KToggle();
            kTogRes22 = new KToggle();
            kTogRes21 = new KToggle();
            kTogRes20 = new KToggle();
            kTogRes19 = new KToggle();
            kTogRes18 = new KToggle();
            kTogRes17 = new KToggle();
            kTogRes16 = new KToggle();
            kTogRes15 = new KToggle();
            kTogRes14 = new KToggle();
            kTogRes13 = new KToggle();
            kTogRes12 = new KToggle();
            kTogRes11 = new KToggle();
            kTogRes10 = new KToggle();
            kTogRes9 = new KToggle();
            kTogRes8 = new KToggle();
            kTogRes7 = new KToggle();
            kTogRes6 = new KToggle();
            kTogRes5 = new KToggle();
            kTogRes4 = new KToggle();
            kTogRes3 = new KToggle();
            kTogRes2 = new KToggle();
            kLabel2 = new KLabel();
            kTogRes1 = new KToggle();
            kLabel1 = new KLabel();
            panelOutputSettings = new Panel();
            kBtnAdvancedSettings = new KButton();
            kTogSwitchDelay1000ms = new KToggle();
            kTogSwitchDelay800ms = new KToggle();
            kTogSwitchDelay600ms = new KToggle();
            kTogSwitchDelay400ms = new KToggle();
            kTogSwitchDelay200ms = new KToggle();
            kTogSwitchDelay0ms = new KToggle();
            kLabel6 = new KLabel();
            kTogAudioBitrateAuto = new KToggle();
            kTogAudioBitrate24Bit = new KToggle();
            kTogAudioBitrate20Bit = new KToggle();
            kTogAudioBitrate16Bit = new KToggle();
            kLabel12 = new KLabel();
            kTogAudioSampAuto = new KToggle();
            kTogAudioSamp192Khz = new KToggle();
            kTogAudioSamp176Khz = new KToggle();
            kTogAudioSamp96Khz = new KToggle();
            kTogAudioSamp88Khz = new KToggle();
            kTogAudioSamp48Khz = new KToggle();
            kTogAudioSamp44Khz = new KToggle();
            kLabel11 = new KLabel();
            kTogColorDepthAuto = new KToggle();
            kTogColorDepth36Bit = new KToggle();
            kTogColorDepth30Bit = new KToggle();
            kTogColorDepth24Bit = new KToggle();
            kLabel9 = new KLabel();
            kTogColorSpaceAuto = new KToggle();
            kTogColorSpaceYuv422 = new KToggle();
            kTogColorSpaceYuv444 = new KToggle();
            kTogColorSpaceRgb = new KToggle();
            kLabel8 = new KLabel();
            kTogHdcpNo = new KToggle();
            kTogHdcpYes = new KToggle();
            kLabel7 = new KLabel();
            kLabel5 = new KLabel();
            toolTip1 = new ToolTip(components);
            kLabel65 = new KLabel();
            kLabel64 = new KLabel();
            kLabel66 = new KLabel();
            kLabel63 = new KLabel();
            kLabel62 = new KLabel();
            kLabel67 = new KLabel();
            kLabel49 = new KLabel();
            kLabel48 = new KLabel();
            kLabel47 = new KLabel();
            kLabel46 = new KLabel();
            kLine2 = new KLine();
            panelStatus = new Panel();
            pnlEdidData = new Panel();
            kLabel24 = new KLabel();
            lblModelNameCaption = new KLabel();
            lblNativeResolutionData = new KLabel();
            lblModelNameData = new KLabel();
            lblNativeResolutionCaption = new KLabel();
            lblManufacturerCaption = new KLabel();
            lblInputSignalData = new KLabel();
            lblManufacturerData = new KLabel();
            lblInputSignalCaption = new KLabel();
            lblProductCodeCaption = new KLabel();
            lblSerialNumberData = new KLabel();
            lblProductCodeData = new KLabel();
            lblSerialNumberCaption = new KLabel();
            kLabel15 = new KLabel();
            kLblDevMaxPixelClock = new KLabel();
            kLabel25 = new KLabel();
            kLblOutColorSpace = new KLabel();
            kLblDevLoadStatus = new KLabel();
            kLblDevDeepColor = new KLabel();
            kLblDevHDCP = new KLabel();
            kLblDevColorSpace = new KLabel();
            kLabel45 = new KLabel();
            kLblOutDeepColor = new KLabel();
            kLabel44 = new KLabel();
            kLblOutTraining = new KLabel();
            kLabel43 = new KLabel();
            kLblOutAudFreq = new KLabel();
            kLabel42 = new KLabel();
            kLblOutHDCP = new KLabel();
            kLabel40 = new KLabel();
            kLabel41 = new KLabel();
            kLabel39 = new KLabel();
            kLabel36 = new KLabel();
            kLabel38 = new KLabel();
            kLabel37 = new KLabel();
            kLabel51 = new KLabel();
            kLabel52 = new KLabel();
            kLabel53 = new KLabel();
            kLabel54 = new KLabel();
            kLabel56 = new KLabel();
            kLabel57 = new KLabel();
            kLabel58 = new KLabel();
            kLabel59 = new KLabel();
            kLabel60 = new KLabel();
            kLabel61 = new KLabel();
            repaintTimer = new System.Windows.Forms.Timer(components);
            panelTest = new Panel();
            btnCancelTimeout = new CheckBox();
            chkBoxResendCommands = new CheckBox();
            btnUpdateTimeout = new KButton();
            kLabel10 = new KLabel();
            txtTimeOut = new KEdit();
            checkForUpdatesToolStripMenuItem = new ToolStripMenuItem();
            kMenuStrip1.SuspendLayout();
            panelPatterns.SuspendLayout();
            panelResolutions.SuspendLayout();
            panelOutputSettings.SuspendLayout();
            panelStatus.SuspendLayout();
            pnlEdidData.SuspendLayout();
            panelTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // kMenuStrip1
            // 
            kMenuStrip1.AutoSize = false;
            kMenuStrip1.Dock = DockStyle.None;
            kMenuStrip1.ForeColor = Color.White;
            kMenuStrip1.Items.AddRange(new ToolStripItem[] { deviceResetToolStripMenuItem, getEdidInfoToolStripMenuItem, aboutToolStripMenuItem, checkForUpdatesToolStripMenuItem });
            kMenuStrip1.Location = new Point(2, 30);
            kMenuStrip1.Name = "kMenuStrip1";
            kMenuStrip1.Size = new Size(1020, 24);
            kMenuStrip1.TabIndex = 123;
            kMenuStrip1.Text = "kMenuStrip1";
            // 
            // deviceResetToolStripMenuItem
            // 
            deviceResetToolStripMenuItem.ForeColor = Color.Gray;
            deviceResetToolStripMenuItem.Name = "deviceResetToolStripMenuItem";
            deviceResetToolStripMenuItem.Size = new Size(85, 20);
            deviceResetToolStripMenuItem.Text = "Device Reset";
            deviceResetToolStripMenuItem.Click += new EventHandler(deviceResetToolStripMenuItem_Click);
            // 
            // getEdidInfoToolStripMenuItem
            // 
            getEdidInfoToolStripMenuItem.ForeColor = Color.Gray;
            getEdidInfoToolStripMenuItem.Name = "getEdidInfoToolStripMenuItem";
            getEdidInfoToolStripMenuItem.Size = new Size(87, 20);
            getEdidInfoToolStripMenuItem.Text = "Get Edid Info";
            getEdidInfoToolStripMenuItem.Visible = false;
            getEdidInfoToolStripMenuItem.Click += new EventHandler(getEdidInfoToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.ForeColor = Color.Gray;
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(52, 20);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
            // 
            // kBtnConnect
            // 
            kBtnConnect.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConnect.BackColor = Color.White;
            kBtnConnect.BorderRadius = 5;
            kBtnConnect.ButtonBorderColor = Color.White;
            kBtnConnect.ButtonEnabled = true;
            kBtnConnect.ButtonText = "Connect";
            kBtnConnect.DisabledImage = null;
            kBtnConnect.DrawImage = false;
            kBtnConnect.FontSize = 9;
            kBtnConnect.Image = null;
            kBtnConnect.ImagePosition = new Point(0, 0);
            kBtnConnect.Location = new Point(12, 64);
            kBtnConnect.Name = "kBtnConnect";
            kBtnConnect.OverImage = null;
            kBtnConnect.Seleceted = false;
            kBtnConnect.SelecetedImage = null;
            kBtnConnect.SelectOnClick = false;
            kBtnConnect.Size = new Size(76, 24);
            kBtnConnect.TabIndex = 125;
            kBtnConnect.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConnect.Click += new EventHandler(kBtnConnect_OnClick);
            // 
            // kLine1
            // 
            kLine1.Anchor = AnchorStyles.None;
            kLine1.Direction = KLine.DrawDirection.Vertical;
            kLine1.Location = new Point(421, 103);
            kLine1.Name = "kLine1";
            kLine1.Size = new Size(10, 501);
            kLine1.TabIndex = 233;
            kLine1.Thickness = 1;
            // 
            // kLine3
            // 
            kLine3.Anchor = AnchorStyles.None;
            kLine3.Direction = KLine.DrawDirection.Vertical;
            kLine3.Location = new Point(804, 104);
            kLine3.Name = "kLine3";
            kLine3.Size = new Size(10, 501);
            kLine3.TabIndex = 235;
            kLine3.Thickness = 1;
            // 
            // panelPatterns
            // 
            panelPatterns.Anchor = AnchorStyles.Top;
            panelPatterns.BackColor = Color.Transparent;
            panelPatterns.Controls.Add(kLabel4);
            panelPatterns.Controls.Add(kTogPattern32);
            panelPatterns.Controls.Add(kTogPattern31);
            panelPatterns.Controls.Add(kTogPattern30);
            panelPatterns.Controls.Add(kTogPattern29);
            panelPatterns.Controls.Add(kTogPattern28);
            panelPatterns.Controls.Add(kTogPattern27);
            panelPatterns.Controls.Add(kTogPattern26);
            panelPatterns.Controls.Add(kTogPattern25);
            panelPatterns.Controls.Add(kTogPattern24);
            panelPatterns.Controls.Add(kTogPattern23);
            panelPatterns.Controls.Add(kTogPattern22);
            panelPatterns.Controls.Add(kTogPattern21);
            panelPatterns.Controls.Add(kTogPattern20);
            panelPatterns.Controls.Add(kTogPattern19);
            panelPatterns.Controls.Add(kTogPattern18);
            panelPatterns.Controls.Add(kTogPattern17);
            panelPatterns.Controls.Add(kTogPattern16);
            panelPatterns.Controls.Add(kTogPattern15);
            panelPatterns.Controls.Add(kTogPattern14);
            panelPatterns.Controls.Add(kTogPattern13);
            panelPatterns.Controls.Add(kTogPattern12);
            panelPatterns.Controls.Add(kTogPattern11);
            panelPatterns.Controls.Add(kTogPattern10);
            panelPatterns.Controls.Add(kTogPattern9);
            panelPatterns.Controls.Add(kTogPattern8);
            panelPatterns.Controls.Add(kTogPattern7);
            panelPatterns.Controls.Add(kTogPattern6);
            panelPatterns.Controls.Add(kTogPattern5);
            panelPatterns.Controls.Add(kTogPattern4);
            panelPatterns.Controls.Add(kTogPattern3);
            panelPatterns.Controls.Add(kTogPattern2);
            panelPatterns.Controls.Add(kTogPattern1);
            panelPatterns.Location = new Point(434, 94);
            panelPatterns.Name = "panelPatterns";
            panelPatterns.Size = new Size(366, 511);
            panelPatterns.TabIndex = 250;
            // 
            // kLabel4
            // 
            kLabel4.BackColor = Color.White;
            kLabel4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kLabel4.ForeColor = Color.Black;
            kLabel4.LabelText = "Patterns";
            kLabel4.Location = new Point(2, 9);
            kLabel4.Name = "kLabel4";
            kLabel4.Size = new Size(180, 20);
            kLabel4.TabIndex = 153;
            kLabel4.Vertical = false;
            // 
            // kTogPattern32
            // 
            kTogPattern32.Dragable = false;
            kTogPattern32.Enabled = false;
            kTogPattern32.IconBitmap = null;
            kTogPattern32.IconPosition = new Point(5, 5);
            kTogPattern32.Index = 0;
            kTogPattern32.Location = new Point(189, 479);
            kTogPattern32.Name = "kTogPattern32";
            kTogPattern32.Selected = false;
            kTogPattern32.SelectedStateIconBitmap = null;
            kTogPattern32.ShowImage = false;
            kTogPattern32.Size = new Size(170, 29);
            kTogPattern32.TabIndex = 31;
            kTogPattern32.Tag = "31";
            kTogPattern32.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern31
            // 
            kTogPattern31.Dragable = false;
            kTogPattern31.Enabled = false;
            kTogPattern31.IconBitmap = null;
            kTogPattern31.IconPosition = new Point(5, 5);
            kTogPattern31.Index = 0;
            kTogPattern31.Location = new Point(189, 451);
            kTogPattern31.Name = "kTogPattern31";
            kTogPattern31.Selected = false;
            kTogPattern31.SelectedStateIconBitmap = null;
            kTogPattern31.ShowImage = false;
            kTogPattern31.Size = new Size(170, 29);
            kTogPattern31.TabIndex = 30;
            kTogPattern31.Tag = "30";
            kTogPattern31.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern30
            // 
            kTogPattern30.Dragable = false;
            kTogPattern30.Enabled = false;
            kTogPattern30.IconBitmap = null;
            kTogPattern30.IconPosition = new Point(5, 5);
            kTogPattern30.Index = 0;
            kTogPattern30.Location = new Point(189, 423);
            kTogPattern30.Name = "kTogPattern30";
            kTogPattern30.Selected = false;
            kTogPattern30.SelectedStateIconBitmap = null;
            kTogPattern30.ShowImage = false;
            kTogPattern30.Size = new Size(170, 29);
            kTogPattern30.TabIndex = 29;
            kTogPattern30.Tag = "29";
            kTogPattern30.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern29
            // 
            kTogPattern29.Dragable = false;
            kTogPattern29.Enabled = false;
            kTogPattern29.IconBitmap = null;
            kTogPattern29.IconPosition = new Point(5, 5);
            kTogPattern29.Index = 0;
            kTogPattern29.Location = new Point(189, 395);
            kTogPattern29.Name = "kTogPattern29";
            kTogPattern29.Selected = false;
            kTogPattern29.SelectedStateIconBitmap = null;
            kTogPattern29.ShowImage = false;
            kTogPattern29.Size = new Size(170, 29);
            kTogPattern29.TabIndex = 28;
            kTogPattern29.Tag = "28";
            kTogPattern29.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern28
            // 
            kTogPattern28.Dragable = false;
            kTogPattern28.Enabled = false;
            kTogPattern28.IconBitmap = null;
            kTogPattern28.IconPosition = new Point(5, 5);
            kTogPattern28.Index = 0;
            kTogPattern28.Location = new Point(189, 367);
            kTogPattern28.Name = "kTogPattern28";
            kTogPattern28.Selected = false;
            kTogPattern28.SelectedStateIconBitmap = null;
            kTogPattern28.ShowImage = false;
            kTogPattern28.Size = new Size(170, 29);
            kTogPattern28.TabIndex = 27;
            kTogPattern28.Tag = "27";
            kTogPattern28.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern27
            // 
            kTogPattern27.Dragable = false;
            kTogPattern27.Enabled = false;
            kTogPattern27.IconBitmap = null;
            kTogPattern27.IconPosition = new Point(5, 5);
            kTogPattern27.Index = 0;
            kTogPattern27.Location = new Point(189, 339);
            kTogPattern27.Name = "kTogPattern27";
            kTogPattern27.Selected = false;
            kTogPattern27.SelectedStateIconBitmap = null;
            kTogPattern27.ShowImage = false;
            kTogPattern27.Size = new Size(170, 29);
            kTogPattern27.TabIndex = 26;
            kTogPattern27.Tag = "26";
            kTogPattern27.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern26
            // 
            kTogPattern26.Dragable = false;
            kTogPattern26.Enabled = false;
            kTogPattern26.IconBitmap = null;
            kTogPattern26.IconPosition = new Point(5, 5);
            kTogPattern26.Index = 0;
            kTogPattern26.Location = new Point(189, 311);
            kTogPattern26.Name = "kTogPattern26";
            kTogPattern26.Selected = false;
            kTogPattern26.SelectedStateIconBitmap = null;
            kTogPattern26.ShowImage = false;
            kTogPattern26.Size = new Size(170, 29);
            kTogPattern26.TabIndex = 25;
            kTogPattern26.Tag = "25";
            kTogPattern26.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern25
            // 
            kTogPattern25.Dragable = false;
            kTogPattern25.Enabled = false;
            kTogPattern25.IconBitmap = null;
            kTogPattern25.IconPosition = new Point(5, 5);
            kTogPattern25.Index = 0;
            kTogPattern25.Location = new Point(189, 283);
            kTogPattern25.Name = "kTogPattern25";
            kTogPattern25.Selected = false;
            kTogPattern25.SelectedStateIconBitmap = null;
            kTogPattern25.ShowImage = false;
            kTogPattern25.Size = new Size(170, 29);
            kTogPattern25.TabIndex = 24;
            kTogPattern25.Tag = "24";
            kTogPattern25.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern24
            // 
            kTogPattern24.Dragable = false;
            kTogPattern24.Enabled = false;
            kTogPattern24.IconBitmap = null;
            kTogPattern24.IconPosition = new Point(5, 5);
            kTogPattern24.Index = 0;
            kTogPattern24.Location = new Point(189, 255);
            kTogPattern24.Name = "kTogPattern24";
            kTogPattern24.Selected = false;
            kTogPattern24.SelectedStateIconBitmap = null;
            kTogPattern24.ShowImage = false;
            kTogPattern24.Size = new Size(170, 29);
            kTogPattern24.TabIndex = 23;
            kTogPattern24.Tag = "23";
            kTogPattern24.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern23
            // 
            kTogPattern23.Dragable = false;
            kTogPattern23.Enabled = false;
            kTogPattern23.IconBitmap = null;
            kTogPattern23.IconPosition = new Point(5, 5);
            kTogPattern23.Index = 0;
            kTogPattern23.Location = new Point(189, 227);
            kTogPattern23.Name = "kTogPattern23";
            kTogPattern23.Selected = false;
            kTogPattern23.SelectedStateIconBitmap = null;
            kTogPattern23.ShowImage = false;
            kTogPattern23.Size = new Size(170, 29);
            kTogPattern23.TabIndex = 22;
            kTogPattern23.Tag = "22";
            kTogPattern23.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern22
            // 
            kTogPattern22.Dragable = false;
            kTogPattern22.Enabled = false;
            kTogPattern22.IconBitmap = null;
            kTogPattern22.IconPosition = new Point(5, 5);
            kTogPattern22.Index = 0;
            kTogPattern22.Location = new Point(189, 199);
            kTogPattern22.Name = "kTogPattern22";
            kTogPattern22.Selected = false;
            kTogPattern22.SelectedStateIconBitmap = null;
            kTogPattern22.ShowImage = false;
            kTogPattern22.Size = new Size(170, 29);
            kTogPattern22.TabIndex = 21;
            kTogPattern22.Tag = "21";
            kTogPattern22.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern21
            // 
            kTogPattern21.Dragable = false;
            kTogPattern21.Enabled = false;
            kTogPattern21.IconBitmap = null;
            kTogPattern21.IconPosition = new Point(5, 5);
            kTogPattern21.Index = 0;
            kTogPattern21.Location = new Point(189, 171);
            kTogPattern21.Name = "kTogPattern21";
            kTogPattern21.Selected = false;
            kTogPattern21.SelectedStateIconBitmap = null;
            kTogPattern21.ShowImage = false;
            kTogPattern21.Size = new Size(170, 29);
            kTogPattern21.TabIndex = 20;
            kTogPattern21.Tag = "20";
            kTogPattern21.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern20
            // 
            kTogPattern20.Dragable = false;
            kTogPattern20.Enabled = false;
            kTogPattern20.IconBitmap = null;
            kTogPattern20.IconPosition = new Point(5, 5);
            kTogPattern20.Index = 0;
            kTogPattern20.Location = new Point(189, 143);
            kTogPattern20.Name = "kTogPattern20";
            kTogPattern20.Selected = false;
            kTogPattern20.SelectedStateIconBitmap = null;
            kTogPattern20.ShowImage = false;
            kTogPattern20.Size = new Size(170, 29);
            kTogPattern20.TabIndex = 19;
            kTogPattern20.Tag = "19";
            kTogPattern20.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern19
            // 
            kTogPattern19.Dragable = false;
            kTogPattern19.Enabled = false;
            kTogPattern19.IconBitmap = null;
            kTogPattern19.IconPosition = new Point(5, 5);
            kTogPattern19.Index = 0;
            kTogPattern19.Location = new Point(189, 115);
            kTogPattern19.Name = "kTogPattern19";
            kTogPattern19.Selected = false;
            kTogPattern19.SelectedStateIconBitmap = null;
            kTogPattern19.ShowImage = false;
            kTogPattern19.Size = new Size(170, 29);
            kTogPattern19.TabIndex = 18;
            kTogPattern19.Tag = "18";
            kTogPattern19.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern18
            // 
            kTogPattern18.Dragable = false;
            kTogPattern18.Enabled = false;
            kTogPattern18.IconBitmap = null;
            kTogPattern18.IconPosition = new Point(5, 5);
            kTogPattern18.Index = 0;
            kTogPattern18.Location = new Point(189, 87);
            kTogPattern18.Name = "kTogPattern18";
            kTogPattern18.Selected = false;
            kTogPattern18.SelectedStateIconBitmap = null;
            kTogPattern18.ShowImage = false;
            kTogPattern18.Size = new Size(170, 29);
            kTogPattern18.TabIndex = 17;
            kTogPattern18.Tag = "17";
            kTogPattern18.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern17
            // 
            kTogPattern17.Dragable = false;
            kTogPattern17.Enabled = false;
            kTogPattern17.IconBitmap = null;
            kTogPattern17.IconPosition = new Point(5, 5);
            kTogPattern17.Index = 0;
            kTogPattern17.Location = new Point(189, 59);
            kTogPattern17.Name = "kTogPattern17";
            kTogPattern17.Selected = false;
            kTogPattern17.SelectedStateIconBitmap = null;
            kTogPattern17.ShowImage = false;
            kTogPattern17.Size = new Size(170, 29);
            kTogPattern17.TabIndex = 16;
            kTogPattern17.Tag = "16";
            kTogPattern17.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern16
            // 
            kTogPattern16.Dragable = false;
            kTogPattern16.Enabled = false;
            kTogPattern16.IconBitmap = null;
            kTogPattern16.IconPosition = new Point(5, 5);
            kTogPattern16.Index = 0;
            kTogPattern16.Location = new Point(4, 479);
            kTogPattern16.Name = "kTogPattern16";
            kTogPattern16.Selected = false;
            kTogPattern16.SelectedStateIconBitmap = null;
            kTogPattern16.ShowImage = false;
            kTogPattern16.Size = new Size(170, 29);
            kTogPattern16.TabIndex = 15;
            kTogPattern16.Tag = "15";
            kTogPattern16.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern15
            // 
            kTogPattern15.Dragable = false;
            kTogPattern15.Enabled = false;
            kTogPattern15.IconBitmap = null;
            kTogPattern15.IconPosition = new Point(5, 5);
            kTogPattern15.Index = 0;
            kTogPattern15.Location = new Point(4, 451);
            kTogPattern15.Name = "kTogPattern15";
            kTogPattern15.Selected = false;
            kTogPattern15.SelectedStateIconBitmap = null;
            kTogPattern15.ShowImage = false;
            kTogPattern15.Size = new Size(170, 29);
            kTogPattern15.TabIndex = 14;
            kTogPattern15.Tag = "14";
            kTogPattern15.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern14
            // 
            kTogPattern14.Dragable = false;
            kTogPattern14.Enabled = false;
            kTogPattern14.IconBitmap = null;
            kTogPattern14.IconPosition = new Point(5, 5);
            kTogPattern14.Index = 0;
            kTogPattern14.Location = new Point(4, 423);
            kTogPattern14.Name = "kTogPattern14";
            kTogPattern14.Selected = false;
            kTogPattern14.SelectedStateIconBitmap = null;
            kTogPattern14.ShowImage = false;
            kTogPattern14.Size = new Size(170, 29);
            kTogPattern14.TabIndex = 13;
            kTogPattern14.Tag = "13";
            kTogPattern14.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern13
            // 
            kTogPattern13.Dragable = false;
            kTogPattern13.Enabled = false;
            kTogPattern13.IconBitmap = null;
            kTogPattern13.IconPosition = new Point(5, 5);
            kTogPattern13.Index = 0;
            kTogPattern13.Location = new Point(4, 395);
            kTogPattern13.Name = "kTogPattern13";
            kTogPattern13.Selected = false;
            kTogPattern13.SelectedStateIconBitmap = null;
            kTogPattern13.ShowImage = false;
            kTogPattern13.Size = new Size(170, 29);
            kTogPattern13.TabIndex = 12;
            kTogPattern13.Tag = "12";
            kTogPattern13.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern12
            // 
            kTogPattern12.Dragable = false;
            kTogPattern12.Enabled = false;
            kTogPattern12.IconBitmap = null;
            kTogPattern12.IconPosition = new Point(5, 5);
            kTogPattern12.Index = 0;
            kTogPattern12.Location = new Point(4, 367);
            kTogPattern12.Name = "kTogPattern12";
            kTogPattern12.Selected = false;
            kTogPattern12.SelectedStateIconBitmap = null;
            kTogPattern12.ShowImage = false;
            kTogPattern12.Size = new Size(170, 29);
            kTogPattern12.TabIndex = 11;
            kTogPattern12.Tag = "11";
            kTogPattern12.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern11
            // 
            kTogPattern11.Dragable = false;
            kTogPattern11.Enabled = false;
            kTogPattern11.IconBitmap = null;
            kTogPattern11.IconPosition = new Point(5, 5);
            kTogPattern11.Index = 0;
            kTogPattern11.Location = new Point(4, 339);
            kTogPattern11.Name = "kTogPattern11";
            kTogPattern11.Selected = false;
            kTogPattern11.SelectedStateIconBitmap = null;
            kTogPattern11.ShowImage = false;
            kTogPattern11.Size = new Size(170, 29);
            kTogPattern11.TabIndex = 10;
            kTogPattern11.Tag = "10";
            kTogPattern11.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern10
            // 
            kTogPattern10.Dragable = false;
            kTogPattern10.Enabled = false;
            kTogPattern10.IconBitmap = null;
            kTogPattern10.IconPosition = new Point(5, 5);
            kTogPattern10.Index = 0;
            kTogPattern10.Location = new Point(4, 311);
            kTogPattern10.Name = "kTogPattern10";
            kTogPattern10.Selected = false;
            kTogPattern10.SelectedStateIconBitmap = null;
            kTogPattern10.ShowImage = false;
            kTogPattern10.Size = new Size(170, 29);
            kTogPattern10.TabIndex = 9;
            kTogPattern10.Tag = "9";
            kTogPattern10.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern9
            // 
            kTogPattern9.Dragable = false;
            kTogPattern9.Enabled = false;
            kTogPattern9.IconBitmap = null;
            kTogPattern9.IconPosition = new Point(5, 5);
            kTogPattern9.Index = 0;
            kTogPattern9.Location = new Point(4, 283);
            kTogPattern9.Name = "kTogPattern9";
            kTogPattern9.Selected = false;
            kTogPattern9.SelectedStateIconBitmap = null;
            kTogPattern9.ShowImage = false;
            kTogPattern9.Size = new Size(170, 29);
            kTogPattern9.TabIndex = 8;
            kTogPattern9.Tag = "8";
            kTogPattern9.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern8
            // 
            kTogPattern8.Dragable = false;
            kTogPattern8.Enabled = false;
            kTogPattern8.IconBitmap = null;
            kTogPattern8.IconPosition = new Point(5, 5);
            kTogPattern8.Index = 0;
            kTogPattern8.Location = new Point(4, 255);
            kTogPattern8.Name = "kTogPattern8";
            kTogPattern8.Selected = false;
            kTogPattern8.SelectedStateIconBitmap = null;
            kTogPattern8.ShowImage = false;
            kTogPattern8.Size = new Size(170, 29);
            kTogPattern8.TabIndex = 7;
            kTogPattern8.Tag = "7";
            kTogPattern8.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern7
            // 
            kTogPattern7.Dragable = false;
            kTogPattern7.Enabled = false;
            kTogPattern7.IconBitmap = null;
            kTogPattern7.IconPosition = new Point(5, 5);
            kTogPattern7.Index = 0;
            kTogPattern7.Location = new Point(4, 227);
            kTogPattern7.Name = "kTogPattern7";
            kTogPattern7.Selected = false;
            kTogPattern7.SelectedStateIconBitmap = null;
            kTogPattern7.ShowImage = false;
            kTogPattern7.Size = new Size(170, 29);
            kTogPattern7.TabIndex = 6;
            kTogPattern7.Tag = "6";
            kTogPattern7.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern6
            // 
            kTogPattern6.Dragable = false;
            kTogPattern6.Enabled = false;
            kTogPattern6.IconBitmap = null;
            kTogPattern6.IconPosition = new Point(5, 5);
            kTogPattern6.Index = 0;
            kTogPattern6.Location = new Point(4, 199);
            kTogPattern6.Name = "kTogPattern6";
            kTogPattern6.Selected = false;
            kTogPattern6.SelectedStateIconBitmap = null;
            kTogPattern6.ShowImage = false;
            kTogPattern6.Size = new Size(170, 29);
            kTogPattern6.TabIndex = 5;
            kTogPattern6.Tag = "5";
            kTogPattern6.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern5
            // 
            kTogPattern5.Dragable = false;
            kTogPattern5.Enabled = false;
            kTogPattern5.IconBitmap = null;
            kTogPattern5.IconPosition = new Point(5, 5);
            kTogPattern5.Index = 0;
            kTogPattern5.Location = new Point(4, 171);
            kTogPattern5.Name = "kTogPattern5";
            kTogPattern5.Selected = false;
            kTogPattern5.SelectedStateIconBitmap = null;
            kTogPattern5.ShowImage = false;
            kTogPattern5.Size = new Size(170, 29);
            kTogPattern5.TabIndex = 4;
            kTogPattern5.Tag = "4";
            kTogPattern5.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern4
            // 
            kTogPattern4.Dragable = false;
            kTogPattern4.Enabled = false;
            kTogPattern4.IconBitmap = null;
            kTogPattern4.IconPosition = new Point(5, 5);
            kTogPattern4.Index = 0;
            kTogPattern4.Location = new Point(4, 143);
            kTogPattern4.Name = "kTogPattern4";
            kTogPattern4.Selected = false;
            kTogPattern4.SelectedStateIconBitmap = null;
            kTogPattern4.ShowImage = false;
            kTogPattern4.Size = new Size(170, 29);
            kTogPattern4.TabIndex = 3;
            kTogPattern4.Tag = "3";
            kTogPattern4.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern3
            // 
            kTogPattern3.Dragable = false;
            kTogPattern3.Enabled = false;
            kTogPattern3.IconBitmap = null;
            kTogPattern3.IconPosition = new Point(5, 5);
            kTogPattern3.Index = 0;
            kTogPattern3.Location = new Point(4, 115);
            kTogPattern3.Name = "kTogPattern3";
            kTogPattern3.Selected = false;
            kTogPattern3.SelectedStateIconBitmap = null;
            kTogPattern3.ShowImage = false;
            kTogPattern3.Size = new Size(170, 29);
            kTogPattern3.TabIndex = 2;
            kTogPattern3.Tag = "2";
            kTogPattern3.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern2
            // 
            kTogPattern2.Dragable = false;
            kTogPattern2.Enabled = false;
            kTogPattern2.IconBitmap = null;
            kTogPattern2.IconPosition = new Point(5, 5);
            kTogPattern2.Index = 0;
            kTogPattern2.Location = new Point(4, 87);
            kTogPattern2.Name = "kTogPattern2";
            kTogPattern2.Selected = false;
            kTogPattern2.SelectedStateIconBitmap = null;
            kTogPattern2.ShowImage = false;
            kTogPattern2.Size = new Size(170, 29);
            kTogPattern2.TabIndex = 1;
            kTogPattern2.Tag = "1";
            kTogPattern2.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // kTogPattern1
            // 
            kTogPattern1.Dragable = false;
            kTogPattern1.Enabled = false;
            kTogPattern1.IconBitmap = null;
            kTogPattern1.IconPosition = new Point(5, 5);
            kTogPattern1.Index = 0;
            kTogPattern1.Location = new Point(4, 59);
            kTogPattern1.Name = "kTogPattern1";
            kTogPattern1.Selected = false;
            kTogPattern1.SelectedStateIconBitmap = null;
            kTogPattern1.ShowImage = false;
            kTogPattern1.Size = new Size(170, 29);
            kTogPattern1.TabIndex = 0;
            kTogPattern1.Tag = "0";
            kTogPattern1.selectedClick += new KToggle.selectedClickHandler(PatternSelect_OnClick);
            // 
            // panelResolutions
            // 
            panelResolutions.BackColor = Color.Transparent;
            panelResolutions.Controls.Add(kBtnConfRes7);
            panelResolutions.Controls.Add(kBtnConfRes6);
            panelResolutions.Controls.Add(kBtnConfRes5);
            panelResolutions.Controls.Add(kBtnConfRes4);
            panelResolutions.Controls.Add(kBtnConfRes3);
            panelResolutions.Controls.Add(kBtnConfRes2);
            panelResolutions.Controls.Add(kBtnConfRes1);
            panelResolutions.Controls.Add(kLabel3);
            panelResolutions.Controls.Add(kTogRes24);
            panelResolutions.Controls.Add(kTogRes23);
            panelResolutions.Controls.Add(kTogRes22);
            panelResolutions.Controls.Add(kTogRes21);
            panelResolutions.Controls.Add(kTogRes20);
            panelResolutions.Controls.Add(kTogRes19);
            panelResolutions.Controls.Add(kTogRes18);
            panelResolutions.Controls.Add(kTogRes17);
            panelResolutions.Controls.Add(kTogRes16);
            panelResolutions.Controls.Add(kTogRes15);
            panelResolutions.Controls.Add(kTogRes14);
            panelResolutions.Controls.Add(kTogRes13);
            panelResolutions.Controls.Add(kTogRes12);
            panelResolutions.Controls.Add(kTogRes11);
            panelResolutions.Controls.Add(kTogRes10);
            panelResolutions.Controls.Add(kTogRes9);
            panelResolutions.Controls.Add(kTogRes8);
            panelResolutions.Controls.Add(kTogRes7);
            panelResolutions.Controls.Add(kTogRes6);
            panelResolutions.Controls.Add(kTogRes5);
            panelResolutions.Controls.Add(kTogRes4);
            panelResolutions.Controls.Add(kTogRes3);
            panelResolutions.Controls.Add(kTogRes2);
            panelResolutions.Controls.Add(kLabel2);
            panelResolutions.Controls.Add(kTogRes1);
            panelResolutions.Controls.Add(kLabel1);
            panelResolutions.Location = new Point(12, 94);
            panelResolutions.Name = "panelResolutions";
            panelResolutions.Size = new Size(406, 511);
            panelResolutions.TabIndex = 251;
            // 
            // kBtnConfRes7
            // 
            kBtnConfRes7.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes7.BackColor = Color.White;
            kBtnConfRes7.BorderRadius = 5;
            kBtnConfRes7.ButtonBorderColor = Color.White;
            kBtnConfRes7.ButtonEnabled = true;
            kBtnConfRes7.ButtonText = "";
            kBtnConfRes7.DisabledImage = null;
            kBtnConfRes7.DrawImage = true;
            kBtnConfRes7.Enabled = false;
            kBtnConfRes7.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes7.FontSize = 9;
            kBtnConfRes7.Image = ((Image)(resources.GetObject("kBtnConfRes7.Image")));
            kBtnConfRes7.ImagePosition = new Point(5, 4);
            kBtnConfRes7.Location = new Point(372, 228);
            kBtnConfRes7.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes7.Name = "kBtnConfRes7";
            kBtnConfRes7.OverImage = null;
            kBtnConfRes7.Seleceted = false;
            kBtnConfRes7.SelecetedImage = null;
            kBtnConfRes7.SelectOnClick = false;
            kBtnConfRes7.Size = new Size(26, 26);
            kBtnConfRes7.TabIndex = 186;
            kBtnConfRes7.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes7.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kBtnConfRes6
            // 
            kBtnConfRes6.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes6.BackColor = Color.White;
            kBtnConfRes6.BorderRadius = 5;
            kBtnConfRes6.ButtonBorderColor = Color.White;
            kBtnConfRes6.ButtonEnabled = true;
            kBtnConfRes6.ButtonText = "";
            kBtnConfRes6.DisabledImage = null;
            kBtnConfRes6.DrawImage = true;
            kBtnConfRes6.Enabled = false;
            kBtnConfRes6.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes6.FontSize = 9;
            kBtnConfRes6.Image = ((Image)(resources.GetObject("kBtnConfRes6.Image")));
            kBtnConfRes6.ImagePosition = new Point(5, 4);
            kBtnConfRes6.Location = new Point(372, 200);
            kBtnConfRes6.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes6.Name = "kBtnConfRes6";
            kBtnConfRes6.OverImage = null;
            kBtnConfRes6.Seleceted = false;
            kBtnConfRes6.SelecetedImage = null;
            kBtnConfRes6.SelectOnClick = false;
            kBtnConfRes6.Size = new Size(26, 26);
            kBtnConfRes6.TabIndex = 185;
            kBtnConfRes6.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes6.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kBtnConfRes5
            // 
            kBtnConfRes5.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes5.BackColor = Color.White;
            kBtnConfRes5.BorderRadius = 5;
            kBtnConfRes5.ButtonBorderColor = Color.White;
            kBtnConfRes5.ButtonEnabled = true;
            kBtnConfRes5.ButtonText = "";
            kBtnConfRes5.DisabledImage = null;
            kBtnConfRes5.DrawImage = true;
            kBtnConfRes5.Enabled = false;
            kBtnConfRes5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes5.FontSize = 9;
            kBtnConfRes5.Image = ((Image)(resources.GetObject("kBtnConfRes5.Image")));
            kBtnConfRes5.ImagePosition = new Point(5, 4);
            kBtnConfRes5.Location = new Point(372, 172);
            kBtnConfRes5.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes5.Name = "kBtnConfRes5";
            kBtnConfRes5.OverImage = null;
            kBtnConfRes5.Seleceted = false;
            kBtnConfRes5.SelecetedImage = null;
            kBtnConfRes5.SelectOnClick = false;
            kBtnConfRes5.Size = new Size(26, 26);
            kBtnConfRes5.TabIndex = 184;
            kBtnConfRes5.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes5.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kBtnConfRes4
            // 
            kBtnConfRes4.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes4.BackColor = Color.White;
            kBtnConfRes4.BorderRadius = 5;
            kBtnConfRes4.ButtonBorderColor = Color.White;
            kBtnConfRes4.ButtonEnabled = true;
            kBtnConfRes4.ButtonText = "";
            kBtnConfRes4.DisabledImage = null;
            kBtnConfRes4.DrawImage = true;
            kBtnConfRes4.Enabled = false;
            kBtnConfRes4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes4.FontSize = 9;
            kBtnConfRes4.Image = ((Image)(resources.GetObject("kBtnConfRes4.Image")));
            kBtnConfRes4.ImagePosition = new Point(5, 4);
            kBtnConfRes4.Location = new Point(372, 144);
            kBtnConfRes4.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes4.Name = "kBtnConfRes4";
            kBtnConfRes4.OverImage = null;
            kBtnConfRes4.Seleceted = false;
            kBtnConfRes4.SelecetedImage = null;
            kBtnConfRes4.SelectOnClick = false;
            kBtnConfRes4.Size = new Size(26, 26);
            kBtnConfRes4.TabIndex = 183;
            kBtnConfRes4.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes4.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kBtnConfRes3
            // 
            kBtnConfRes3.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes3.BackColor = Color.White;
            kBtnConfRes3.BorderRadius = 5;
            kBtnConfRes3.ButtonBorderColor = Color.White;
            kBtnConfRes3.ButtonEnabled = true;
            kBtnConfRes3.ButtonText = "";
            kBtnConfRes3.DisabledImage = null;
            kBtnConfRes3.DrawImage = true;
            kBtnConfRes3.Enabled = false;
            kBtnConfRes3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes3.FontSize = 9;
            kBtnConfRes3.Image = ((Image)(resources.GetObject("kBtnConfRes3.Image")));
            kBtnConfRes3.ImagePosition = new Point(5, 4);
            kBtnConfRes3.Location = new Point(372, 116);
            kBtnConfRes3.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes3.Name = "kBtnConfRes3";
            kBtnConfRes3.OverImage = null;
            kBtnConfRes3.Seleceted = false;
            kBtnConfRes3.SelecetedImage = null;
            kBtnConfRes3.SelectOnClick = false;
            kBtnConfRes3.Size = new Size(26, 26);
            kBtnConfRes3.TabIndex = 182;
            kBtnConfRes3.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes3.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kBtnConfRes2
            // 
            kBtnConfRes2.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes2.BackColor = Color.White;
            kBtnConfRes2.BorderRadius = 5;
            kBtnConfRes2.ButtonBorderColor = Color.White;
            kBtnConfRes2.ButtonEnabled = true;
            kBtnConfRes2.ButtonText = "";
            kBtnConfRes2.DisabledImage = null;
            kBtnConfRes2.DrawImage = true;
            kBtnConfRes2.Enabled = false;
            kBtnConfRes2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes2.FontSize = 9;
            kBtnConfRes2.Image = ((Image)(resources.GetObject("kBtnConfRes2.Image")));
            kBtnConfRes2.ImagePosition = new Point(5, 4);
            kBtnConfRes2.Location = new Point(372, 88);
            kBtnConfRes2.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes2.Name = "kBtnConfRes2";
            kBtnConfRes2.OverImage = null;
            kBtnConfRes2.Seleceted = false;
            kBtnConfRes2.SelecetedImage = null;
            kBtnConfRes2.SelectOnClick = false;
            kBtnConfRes2.Size = new Size(26, 26);
            kBtnConfRes2.TabIndex = 181;
            kBtnConfRes2.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes2.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kBtnConfRes1
            // 
            kBtnConfRes1.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnConfRes1.BackColor = Color.White;
            kBtnConfRes1.BackgroundImage = _850HXL_Controller.Properties.Resources.editIcon;
            kBtnConfRes1.BackgroundImageLayout = ImageLayout.Stretch;
            kBtnConfRes1.BorderRadius = 5;
            kBtnConfRes1.ButtonBorderColor = Color.White;
            kBtnConfRes1.ButtonEnabled = true;
            kBtnConfRes1.ButtonText = "";
            kBtnConfRes1.Cursor = Cursors.Default;
            kBtnConfRes1.DisabledImage = null;
            kBtnConfRes1.DrawImage = true;
            kBtnConfRes1.Enabled = false;
            kBtnConfRes1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kBtnConfRes1.FontSize = 9;
            kBtnConfRes1.Image = _850HXL_Controller.Properties.Resources.editIcon;
            kBtnConfRes1.ImagePosition = new Point(5, 4);
            kBtnConfRes1.Location = new Point(372, 60);
            kBtnConfRes1.Margin = new Padding(5, 4, 5, 4);
            kBtnConfRes1.Name = "kBtnConfRes1";
            kBtnConfRes1.OverImage = null;
            kBtnConfRes1.Seleceted = false;
            kBtnConfRes1.SelecetedImage = null;
            kBtnConfRes1.SelectOnClick = false;
            kBtnConfRes1.Size = new Size(26, 26);
            kBtnConfRes1.TabIndex = 180;
            kBtnConfRes1.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnConfRes1.Click += new EventHandler(kBtnConfRes_OnClick);
            // 
            // kLabel3
            // 
            kLabel3.BackColor = Color.White;
            kLabel3.ForeColor = Color.Black;
            kLabel3.LabelText = "User Defined";
            kLabel3.Location = new Point(212, 35);
            kLabel3.Name = "kLabel3";
            kLabel3.Size = new Size(154, 16);
            kLabel3.TabIndex = 178;
            kLabel3.Vertical = false;
            // 
            // kTogRes24
            // 
            kTogRes24.Dragable = false;
            kTogRes24.Enabled = false;
            kTogRes24.IconBitmap = null;
            kTogRes24.IconPosition = new Point(5, 5);
            kTogRes24.Index = 0;
            kTogRes24.Location = new Point(212, 255);
            kTogRes24.Name = "kTogRes24";
            kTogRes24.Selected = false;
            kTogRes24.SelectedStateIconBitmap = null;
            kTogRes24.ShowImage = false;
            kTogRes24.Size = new Size(186, 29);
            kTogRes24.TabIndex = 177;
            kTogRes24.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes23
            // 
            kTogRes23.Dragable = false;
            kTogRes23.Enabled = false;
            kTogRes23.IconBitmap = null;
            kTogRes23.IconPosition = new Point(5, 5);
            kTogRes23.Index = 0;
            kTogRes23.Location = new Point(212, 227);
            kTogRes23.Name = "kTogRes23";
            kTogRes23.Selected = false;
            kTogRes23.SelectedStateIconBitmap = null;
            kTogRes23.ShowImage = false;
            kTogRes23.Size = new Size(160, 29);
            kTogRes23.TabIndex = 176;
            kTogRes23.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes22
            // 
            kTogRes22.Dragable = false;
            kTogRes22.Enabled = false;
            kTogRes22.IconBitmap = null;
            kTogRes22.IconPosition = new Point(5, 5);
            kTogRes22.Index = 0;
            kTogRes22.Location = new Point(212, 199);
            kTogRes22.Name = "kTogRes22";
            kTogRes22.Selected = false;
            kTogRes22.SelectedStateIconBitmap = null;
            kTogRes22.ShowImage = false;
            kTogRes22.Size = new Size(160, 29);
            kTogRes22.TabIndex = 175;
            kTogRes22.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes21
            // 
            kTogRes21.Dragable = false;
            kTogRes21.Enabled = false;
            kTogRes21.IconBitmap = null;
            kTogRes21.IconPosition = new Point(5, 5);
            kTogRes21.Index = 0;
            kTogRes21.Location = new Point(212, 171);
            kTogRes21.Name = "kTogRes21";
            kTogRes21.Selected = false;
            kTogRes21.SelectedStateIconBitmap = null;
            kTogRes21.ShowImage = false;
            kTogRes21.Size = new Size(160, 29);
            kTogRes21.TabIndex = 174;
            kTogRes21.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes20
            // 
            kTogRes20.Dragable = false;
            kTogRes20.Enabled = false;
            kTogRes20.IconBitmap = null;
            kTogRes20.IconPosition = new Point(5, 5);
            kTogRes20.Index = 0;
            kTogRes20.Location = new Point(212, 143);
            kTogRes20.Name = "kTogRes20";
            kTogRes20.Selected = false;
            kTogRes20.SelectedStateIconBitmap = null;
            kTogRes20.ShowImage = false;
            kTogRes20.Size = new Size(160, 29);
            kTogRes20.TabIndex = 173;
            kTogRes20.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes19
            // 
            kTogRes19.Dragable = false;
            kTogRes19.Enabled = false;
            kTogRes19.IconBitmap = null;
            kTogRes19.IconPosition = new Point(5, 5);
            kTogRes19.Index = 0;
            kTogRes19.Location = new Point(212, 115);
            kTogRes19.Name = "kTogRes19";
            kTogRes19.Selected = false;
            kTogRes19.SelectedStateIconBitmap = null;
            kTogRes19.ShowImage = false;
            kTogRes19.Size = new Size(160, 29);
            kTogRes19.TabIndex = 172;
            kTogRes19.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes18
            // 
            kTogRes18.Dragable = false;
            kTogRes18.Enabled = false;
            kTogRes18.IconBitmap = null;
            kTogRes18.IconPosition = new Point(5, 5);
            kTogRes18.Index = 0;
            kTogRes18.Location = new Point(212, 87);
            kTogRes18.Name = "kTogRes18";
            kTogRes18.Selected = false;
            kTogRes18.SelectedStateIconBitmap = null;
            kTogRes18.ShowImage = false;
            kTogRes18.Size = new Size(160, 29);
            kTogRes18.TabIndex = 171;
            kTogRes18.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes17
            // 
            kTogRes17.Dragable = false;
            kTogRes17.Enabled = false;
            kTogRes17.IconBitmap = null;
            kTogRes17.IconPosition = new Point(5, 5);
            kTogRes17.Index = 0;
            kTogRes17.Location = new Point(212, 59);
            kTogRes17.Name = "kTogRes17";
            kTogRes17.Selected = false;
            kTogRes17.SelectedStateIconBitmap = null;
            kTogRes17.ShowImage = false;
            kTogRes17.Size = new Size(160, 29);
            kTogRes17.TabIndex = 170;
            kTogRes17.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes16
            // 
            kTogRes16.Dragable = false;
            kTogRes16.Enabled = false;
            kTogRes16.IconBitmap = null;
            kTogRes16.IconPosition = new Point(5, 5);
            kTogRes16.Index = 0;
            kTogRes16.Location = new Point(5, 479);
            kTogRes16.Name = "kTogRes16";
            kTogRes16.Selected = false;
            kTogRes16.SelectedStateIconBitmap = null;
            kTogRes16.ShowImage = false;
            kTogRes16.Size = new Size(191, 29);
            kTogRes16.TabIndex = 169;
            kTogRes16.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes15
            // 
            kTogRes15.Dragable = false;
            kTogRes15.Enabled = false;
            kTogRes15.IconBitmap = null;
            kTogRes15.IconPosition = new Point(5, 5);
            kTogRes15.Index = 0;
            kTogRes15.Location = new Point(5, 451);
            kTogRes15.Name = "kTogRes15";
            kTogRes15.Selected = false;
            kTogRes15.SelectedStateIconBitmap = null;
            kTogRes15.ShowImage = false;
            kTogRes15.Size = new Size(191, 29);
            kTogRes15.TabIndex = 168;
            kTogRes15.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes14
            // 
            kTogRes14.Dragable = false;
            kTogRes14.Enabled = false;
            kTogRes14.IconBitmap = null;
            kTogRes14.IconPosition = new Point(5, 5);
            kTogRes14.Index = 0;
            kTogRes14.Location = new Point(5, 423);
            kTogRes14.Name = "kTogRes14";
            kTogRes14.Selected = false;
            kTogRes14.SelectedStateIconBitmap = null;
            kTogRes14.ShowImage = false;
            kTogRes14.Size = new Size(191, 29);
            kTogRes14.TabIndex = 167;
            kTogRes14.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes13
            // 
            kTogRes13.Dragable = false;
            kTogRes13.Enabled = false;
            kTogRes13.IconBitmap = null;
            kTogRes13.IconPosition = new Point(5, 5);
            kTogRes13.Index = 0;
            kTogRes13.Location = new Point(5, 395);
            kTogRes13.Name = "kTogRes13";
            kTogRes13.Selected = false;
            kTogRes13.SelectedStateIconBitmap = null;
            kTogRes13.ShowImage = false;
            kTogRes13.Size = new Size(191, 29);
            kTogRes13.TabIndex = 166;
            kTogRes13.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes12
            // 
            kTogRes12.Dragable = false;
            kTogRes12.Enabled = false;
            kTogRes12.IconBitmap = null;
            kTogRes12.IconPosition = new Point(5, 5);
            kTogRes12.Index = 0;
            kTogRes12.Location = new Point(5, 367);
            kTogRes12.Name = "kTogRes12";
            kTogRes12.Selected = false;
            kTogRes12.SelectedStateIconBitmap = null;
            kTogRes12.ShowImage = false;
            kTogRes12.Size = new Size(191, 29);
            kTogRes12.TabIndex = 165;
            kTogRes12.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes11
            // 
            kTogRes11.Dragable = false;
            kTogRes11.Enabled = false;
            kTogRes11.IconBitmap = null;
            kTogRes11.IconPosition = new Point(5, 5);
            kTogRes11.Index = 0;
            kTogRes11.Location = new Point(5, 339);
            kTogRes11.Name = "kTogRes11";
            kTogRes11.Selected = false;
            kTogRes11.SelectedStateIconBitmap = null;
            kTogRes11.ShowImage = false;
            kTogRes11.Size = new Size(191, 29);
            kTogRes11.TabIndex = 164;
            kTogRes11.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes10
            // 
            kTogRes10.Dragable = false;
            kTogRes10.Enabled = false;
            kTogRes10.IconBitmap = null;
            kTogRes10.IconPosition = new Point(5, 5);
            kTogRes10.Index = 0;
            kTogRes10.Location = new Point(5, 311);
            kTogRes10.Name = "kTogRes10";
            kTogRes10.Selected = false;
            kTogRes10.SelectedStateIconBitmap = null;
            kTogRes10.ShowImage = false;
            kTogRes10.Size = new Size(191, 29);
            kTogRes10.TabIndex = 163;
            kTogRes10.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes9
            // 
            kTogRes9.Dragable = false;
            kTogRes9.Enabled = false;
            kTogRes9.IconBitmap = null;
            kTogRes9.IconPosition = new Point(5, 5);
            kTogRes9.Index = 0;
            kTogRes9.Location = new Point(5, 283);
            kTogRes9.Name = "kTogRes9";
            kTogRes9.Selected = false;
            kTogRes9.SelectedStateIconBitmap = null;
            kTogRes9.ShowImage = false;
            kTogRes9.Size = new Size(191, 29);
            kTogRes9.TabIndex = 162;
            kTogRes9.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes8
            // 
            kTogRes8.Dragable = false;
            kTogRes8.Enabled = false;
            kTogRes8.IconBitmap = null;
            kTogRes8.IconPosition = new Point(5, 5);
            kTogRes8.Index = 0;
            kTogRes8.Location = new Point(5, 255);
            kTogRes8.Name = "kTogRes8";
            kTogRes8.Selected = false;
            kTogRes8.SelectedStateIconBitmap = null;
            kTogRes8.ShowImage = false;
            kTogRes8.Size = new Size(191, 29);
            kTogRes8.TabIndex = 161;
            kTogRes8.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes7
            // 
            kTogRes7.Dragable = false;
            kTogRes7.Enabled = false;
            kTogRes7.IconBitmap = null;
            kTogRes7.IconPosition = new Point(5, 5);
            kTogRes7.Index = 0;
            kTogRes7.Location = new Point(5, 227);
            kTogRes7.Name = "kTogRes7";
            kTogRes7.Selected = false;
            kTogRes7.SelectedStateIconBitmap = null;
            kTogRes7.ShowImage = false;
            kTogRes7.Size = new Size(191, 29);
            kTogRes7.TabIndex = 160;
            kTogRes7.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes6
            // 
            kTogRes6.Dragable = false;
            kTogRes6.Enabled = false;
            kTogRes6.IconBitmap = null;
            kTogRes6.IconPosition = new Point(5, 5);
            kTogRes6.Index = 0;
            kTogRes6.Location = new Point(5, 199);
            kTogRes6.Name = "kTogRes6";
            kTogRes6.Selected = false;
            kTogRes6.SelectedStateIconBitmap = null;
            kTogRes6.ShowImage = false;
            kTogRes6.Size = new Size(191, 29);
            kTogRes6.TabIndex = 159;
            kTogRes6.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes5
            // 
            kTogRes5.Dragable = false;
            kTogRes5.Enabled = false;
            kTogRes5.IconBitmap = null;
            kTogRes5.IconPosition = new Point(5, 5);
            kTogRes5.Index = 0;
            kTogRes5.Location = new Point(5, 171);
            kTogRes5.Name = "kTogRes5";
            kTogRes5.Selected = false;
            kTogRes5.SelectedStateIconBitmap = null;
            kTogRes5.ShowImage = false;
            kTogRes5.Size = new Size(191, 29);
            kTogRes5.TabIndex = 158;
            kTogRes5.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes4
            // 
            kTogRes4.Dragable = false;
            kTogRes4.Enabled = false;
            kTogRes4.IconBitmap = null;
            kTogRes4.IconPosition = new Point(5, 5);
            kTogRes4.Index = 0;
            kTogRes4.Location = new Point(5, 143);
            kTogRes4.Name = "kTogRes4";
            kTogRes4.Selected = false;
            kTogRes4.SelectedStateIconBitmap = null;
            kTogRes4.ShowImage = false;
            kTogRes4.Size = new Size(191, 29);
            kTogRes4.TabIndex = 157;
            kTogRes4.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes3
            // 
            kTogRes3.Dragable = false;
            kTogRes3.Enabled = false;
            kTogRes3.IconBitmap = null;
            kTogRes3.IconPosition = new Point(5, 5);
            kTogRes3.Index = 0;
            kTogRes3.Location = new Point(5, 115);
            kTogRes3.Name = "kTogRes3";
            kTogRes3.Selected = false;
            kTogRes3.SelectedStateIconBitmap = null;
            kTogRes3.ShowImage = false;
            kTogRes3.Size = new Size(191, 29);
            kTogRes3.TabIndex = 156;
            kTogRes3.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kTogRes2
            // 
            kTogRes2.Dragable = false;
            kTogRes2.Enabled = false;
            kTogRes2.IconBitmap = null;
            kTogRes2.IconPosition = new Point(5, 5);
            kTogRes2.Index = 0;
            kTogRes2.Location = new Point(5, 87);
            kTogRes2.Name = "kTogRes2";
            kTogRes2.Selected = false;
            kTogRes2.SelectedStateIconBitmap = null;
            kTogRes2.ShowImage = false;
            kTogRes2.Size = new Size(191, 29);
            kTogRes2.TabIndex = 155;
            kTogRes2.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kLabel2
            // 
            kLabel2.BackColor = Color.White;
            kLabel2.ForeColor = Color.Black;
            kLabel2.LabelText = "Common";
            kLabel2.Location = new Point(5, 35);
            kLabel2.Name = "kLabel2";
            kLabel2.Size = new Size(154, 16);
            kLabel2.TabIndex = 154;
            kLabel2.Vertical = false;
            // 
            // kTogRes1
            // 
            kTogRes1.Dragable = false;
            kTogRes1.Enabled = false;
            kTogRes1.IconBitmap = null;
            kTogRes1.IconPosition = new Point(5, 5);
            kTogRes1.Index = 0;
            kTogRes1.Location = new Point(5, 59);
            kTogRes1.Name = "kTogRes1";
            kTogRes1.Selected = false;
            kTogRes1.SelectedStateIconBitmap = null;
            kTogRes1.ShowImage = false;
            kTogRes1.Size = new Size(191, 29);
            kTogRes1.TabIndex = 153;
            kTogRes1.selectedClick += new KToggle.selectedClickHandler(ResolutionSelect_OnClick);
            // 
            // kLabel1
            // 
            kLabel1.BackColor = Color.White;
            kLabel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kLabel1.ForeColor = Color.Black;
            kLabel1.LabelText = "Resolutions";
            kLabel1.Location = new Point(5, 10);
            kLabel1.Name = "kLabel1";
            kLabel1.Size = new Size(180, 20);
            kLabel1.TabIndex = 152;
            kLabel1.Vertical = false;
            // 
            // panelOutputSettings
            // 
            panelOutputSettings.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panelOutputSettings.BackColor = Color.Transparent;
            panelOutputSettings.Controls.Add(kBtnAdvancedSettings);
            panelOutputSettings.Controls.Add(kTogSwitchDelay1000ms);
            panelOutputSettings.Controls.Add(kTogSwitchDelay800ms);
            panelOutputSettings.Controls.Add(kTogSwitchDelay600ms);
            panelOutputSettings.Controls.Add(kTogSwitchDelay400ms);
            panelOutputSettings.Controls.Add(kTogSwitchDelay200ms);
            panelOutputSettings.Controls.Add(kTogSwitchDelay0ms);
            panelOutputSettings.Controls.Add(kLabel6);
            panelOutputSettings.Controls.Add(kTogAudioBitrateAuto);
            panelOutputSettings.Controls.Add(kTogAudioBitrate24Bit);
            panelOutputSettings.Controls.Add(kTogAudioBitrate20Bit);
            panelOutputSettings.Controls.Add(kTogAudioBitrate16Bit);
            panelOutputSettings.Controls.Add(kLabel12);
            panelOutputSettings.Controls.Add(kTogAudioSampAuto);
            panelOutputSettings.Controls.Add(kTogAudioSamp192Khz);
            panelOutputSettings.Controls.Add(kTogAudioSamp176Khz);
            panelOutputSettings.Controls.Add(kTogAudioSamp96Khz);
            panelOutputSettings.Controls.Add(kTogAudioSamp88Khz);
            panelOutputSettings.Controls.Add(kTogAudioSamp48Khz);
            panelOutputSettings.Controls.Add(kTogAudioSamp44Khz);
            panelOutputSettings.Controls.Add(kLabel11);
            panelOutputSettings.Controls.Add(kTogColorDepthAuto);
            panelOutputSettings.Controls.Add(kTogColorDepth36Bit);
            panelOutputSettings.Controls.Add(kTogColorDepth30Bit);
            panelOutputSettings.Controls.Add(kTogColorDepth24Bit);
            panelOutputSettings.Controls.Add(kLabel9);
            panelOutputSettings.Controls.Add(kTogColorSpaceAuto);
            panelOutputSettings.Controls.Add(kTogColorSpaceYuv422);
            panelOutputSettings.Controls.Add(kTogColorSpaceYuv444);
            panelOutputSettings.Controls.Add(kTogColorSpaceRgb);
            panelOutputSettings.Controls.Add(kLabel8);
            panelOutputSettings.Controls.Add(kTogHdcpNo);
            panelOutputSettings.Controls.Add(kTogHdcpYes);
            panelOutputSettings.Controls.Add(kLabel7);
            panelOutputSettings.Controls.Add(kLabel5);
            panelOutputSettings.Location = new Point(819, 94);
            panelOutputSettings.Name = "panelOutputSettings";
            panelOutputSettings.Size = new Size(193, 511);
            panelOutputSettings.TabIndex = 252;
            // 
            // kBtnAdvancedSettings
            // 
            kBtnAdvancedSettings.ActualColor = Color.FromArgb(148, 149, 153);
            kBtnAdvancedSettings.BackColor = Color.White;
            kBtnAdvancedSettings.BorderRadius = 5;
            kBtnAdvancedSettings.ButtonBorderColor = Color.White;
            kBtnAdvancedSettings.ButtonEnabled = false;
            kBtnAdvancedSettings.ButtonText = "Advanced...";
            kBtnAdvancedSettings.DisabledImage = null;
            kBtnAdvancedSettings.DrawImage = false;
            kBtnAdvancedSettings.FontSize = 9;
            kBtnAdvancedSettings.Image = null;
            kBtnAdvancedSettings.ImagePosition = new Point(0, 0);
            kBtnAdvancedSettings.Location = new Point(3, 479);
            kBtnAdvancedSettings.Name = "kBtnAdvancedSettings";
            kBtnAdvancedSettings.OverImage = null;
            kBtnAdvancedSettings.Seleceted = false;
            kBtnAdvancedSettings.SelecetedImage = null;
            kBtnAdvancedSettings.SelectOnClick = false;
            kBtnAdvancedSettings.Size = new Size(185, 24);
            kBtnAdvancedSettings.TabIndex = 260;
            kBtnAdvancedSettings.TextHorizontalAnlignment = StringAlignment.Center;
            kBtnAdvancedSettings.Click += new EventHandler(kBtnAdvancedSettings_Click);
            // 
            // kTogSwitchDelay1000ms
            // 
            kTogSwitchDelay1000ms.Dragable = false;
            kTogSwitchDelay1000ms.Enabled = false;
            kTogSwitchDelay1000ms.IconBitmap = null;
            kTogSwitchDelay1000ms.IconPosition = new Point(5, 5);
            kTogSwitchDelay1000ms.Index = 0;
            kTogSwitchDelay1000ms.Location = new Point(125, 395);
            kTogSwitchDelay1000ms.Name = "kTogSwitchDelay1000ms";
            kTogSwitchDelay1000ms.Selected = false;
            kTogSwitchDelay1000ms.SelectedStateIconBitmap = null;
            kTogSwitchDelay1000ms.ShowImage = false;
            kTogSwitchDelay1000ms.Size = new Size(63, 29);
            kTogSwitchDelay1000ms.TabIndex = 259;
            kTogSwitchDelay1000ms.selectedClick += new KToggle.selectedClickHandler(SwitchDelaySelect_OnClick);
            // 
            // kTogSwitchDelay800ms
            // 
            kTogSwitchDelay800ms.Dragable = false;
            kTogSwitchDelay800ms.Enabled = false;
            kTogSwitchDelay800ms.IconBitmap = null;
            kTogSwitchDelay800ms.IconPosition = new Point(5, 5);
            kTogSwitchDelay800ms.Index = 0;
            kTogSwitchDelay800ms.Location = new Point(64, 395);
            kTogSwitchDelay800ms.Name = "kTogSwitchDelay800ms";
            kTogSwitchDelay800ms.Selected = false;
            kTogSwitchDelay800ms.SelectedStateIconBitmap = null;
            kTogSwitchDelay800ms.ShowImage = false;
            kTogSwitchDelay800ms.Size = new Size(62, 29);
            kTogSwitchDelay800ms.TabIndex = 258;
            kTogSwitchDelay800ms.selectedClick += new KToggle.selectedClickHandler(SwitchDelaySelect_OnClick);
            // 
            // kTogSwitchDelay600ms
            // 
            kTogSwitchDelay600ms.Dragable = false;
            kTogSwitchDelay600ms.Enabled = false;
            kTogSwitchDelay600ms.IconBitmap = null;
            kTogSwitchDelay600ms.IconPosition = new Point(5, 5);
            kTogSwitchDelay600ms.Index = 0;
            kTogSwitchDelay600ms.Location = new Point(3, 395);
            kTogSwitchDelay600ms.Name = "kTogSwitchDelay600ms";
            kTogSwitchDelay600ms.Selected = false;
            kTogSwitchDelay600ms.SelectedStateIconBitmap = null;
            kTogSwitchDelay600ms.ShowImage = false;
            kTogSwitchDelay600ms.Size = new Size(62, 29);
            kTogSwitchDelay600ms.TabIndex = 257;
            kTogSwitchDelay600ms.selectedClick += new KToggle.selectedClickHandler(SwitchDelaySelect_OnClick);
            // 
            // kTogSwitchDelay400ms
            // 
            kTogSwitchDelay400ms.Dragable = false;
            kTogSwitchDelay400ms.Enabled = false;
            kTogSwitchDelay400ms.IconBitmap = null;
            kTogSwitchDelay400ms.IconPosition = new Point(5, 5);
            kTogSwitchDelay400ms.Index = 0;
            kTogSwitchDelay400ms.Location = new Point(125, 367);
            kTogSwitchDelay400ms.Name = "kTogSwitchDelay400ms";
            kTogSwitchDelay400ms.Selected = false;
            kTogSwitchDelay400ms.SelectedStateIconBitmap = null;
            kTogSwitchDelay400ms.ShowImage = false;
            kTogSwitchDelay400ms.Size = new Size(63, 29);
            kTogSwitchDelay400ms.TabIndex = 256;
            kTogSwitchDelay400ms.selectedClick += new KToggle.selectedClickHandler(SwitchDelaySelect_OnClick);
            // 
            // kTogSwitchDelay200ms
            // 
            kTogSwitchDelay200ms.Dragable = false;
            kTogSwitchDelay200ms.Enabled = false;
            kTogSwitchDelay200ms.IconBitmap = null;
            kTogSwitchDelay200ms.IconPosition = new Point(5, 5);
            kTogSwitchDelay200ms.Index = 0;
            kTogSwitchDelay200ms.Location = new Point(64, 367);
            kTogSwitchDelay200ms.Name = "kTogSwitchDelay200ms";
            kTogSwitchDelay200ms.Selected = false;
            kTogSwitchDelay200ms.SelectedStateIconBitmap = null;
            kTogSwitchDelay200ms.ShowImage = false;
            kTogSwitchDelay200ms.Size = new Size(62, 29);
            kTogSwitchDelay200ms.TabIndex = 254;
            kTogSwitchDelay200ms.selectedClick += new KToggle.selectedClickHandler(SwitchDelaySelect_OnClick);
            // 
            // kTogSwitchDelay0ms
            // 
            kTogSwitchDelay0ms.Dragable = false;
            kTogSwitchDelay0ms.Enabled = false;
            kTogSwitchDelay0ms.IconBitmap = null;
            kTogSwitchDelay0ms.IconPosition = new Point(5, 5);
            kTogSwitchDelay0ms.Index = 0;
            kTogSwitchDelay0ms.Location = new Point(3, 367);
            kTogSwitchDelay0ms.Name = "kTogSwitchDelay0ms";
            kTogSwitchDelay0ms.Selected = false;
            kTogSwitchDelay0ms.SelectedStateIconBitmap = null;
            kTogSwitchDelay0ms.ShowImage = false;
            kTogSwitchDelay0ms.Size = new Size(62, 29);
            kTogSwitchDelay0ms.TabIndex = 253;
            kTogSwitchDelay0ms.selectedClick += new KToggle.selectedClickHandler(SwitchDelaySelect_OnClick);
            // 
            // kLabel6
            // 
            kLabel6.BackColor = Color.White;
            kLabel6.ForeColor = Color.Black;
            kLabel6.LabelText = "Switch Delay (DLY)";
            kLabel6.Location = new Point(3, 346);
            kLabel6.Name = "kLabel6";
            kLabel6.Size = new Size(154, 15);
            kLabel6.TabIndex = 252;
            kLabel6.Vertical = false;
            // 
            // kTogAudioBitrateAuto
            // 
            kTogAudioBitrateAuto.Dragable = false;
            kTogAudioBitrateAuto.Enabled = false;
            kTogAudioBitrateAuto.IconBitmap = null;
            kTogAudioBitrateAuto.IconPosition = new Point(5, 5);
            kTogAudioBitrateAuto.Index = 0;
            kTogAudioBitrateAuto.Location = new Point(141, 309);
            kTogAudioBitrateAuto.Name = "kTogAudioBitrateAuto";
            kTogAudioBitrateAuto.Selected = false;
            kTogAudioBitrateAuto.SelectedStateIconBitmap = null;
            kTogAudioBitrateAuto.ShowImage = false;
            kTogAudioBitrateAuto.Size = new Size(47, 29);
            kTogAudioBitrateAuto.TabIndex = 251;
            kTogAudioBitrateAuto.selectedClick += new KToggle.selectedClickHandler(AudioBitrateSelect_OnClick);
            // 
            // kTogAudioBitrate24Bit
            // 
            kTogAudioBitrate24Bit.Dragable = false;
            kTogAudioBitrate24Bit.Enabled = false;
            kTogAudioBitrate24Bit.IconBitmap = null;
            kTogAudioBitrate24Bit.IconPosition = new Point(5, 5);
            kTogAudioBitrate24Bit.Index = 0;
            kTogAudioBitrate24Bit.Location = new Point(95, 309);
            kTogAudioBitrate24Bit.Name = "kTogAudioBitrate24Bit";
            kTogAudioBitrate24Bit.Selected = false;
            kTogAudioBitrate24Bit.SelectedStateIconBitmap = null;
            kTogAudioBitrate24Bit.ShowImage = false;
            kTogAudioBitrate24Bit.Size = new Size(47, 29);
            kTogAudioBitrate24Bit.TabIndex = 250;
            kTogAudioBitrate24Bit.selectedClick += new KToggle.selectedClickHandler(AudioBitrateSelect_OnClick);
            // 
            // kTogAudioBitrate20Bit
            // 
            kTogAudioBitrate20Bit.Dragable = false;
            kTogAudioBitrate20Bit.Enabled = false;
            kTogAudioBitrate20Bit.IconBitmap = null;
            kTogAudioBitrate20Bit.IconPosition = new Point(5, 5);
            kTogAudioBitrate20Bit.Index = 0;
            kTogAudioBitrate20Bit.Location = new Point(49, 309);
            kTogAudioBitrate20Bit.Name = "kTogAudioBitrate20Bit";
            kTogAudioBitrate20Bit.Selected = false;
            kTogAudioBitrate20Bit.SelectedStateIconBitmap = null;
            kTogAudioBitrate20Bit.ShowImage = false;
            kTogAudioBitrate20Bit.Size = new Size(47, 29);
            kTogAudioBitrate20Bit.TabIndex = 249;
            kTogAudioBitrate20Bit.selectedClick += new KToggle.selectedClickHandler(AudioBitrateSelect_OnClick);
            // 
            // kTogAudioBitrate16Bit
            // 
            kTogAudioBitrate16Bit.Dragable = false;
            kTogAudioBitrate16Bit.Enabled = false;
            kTogAudioBitrate16Bit.IconBitmap = null;
            kTogAudioBitrate16Bit.IconPosition = new Point(5, 5);
            kTogAudioBitrate16Bit.Index = 0;
            kTogAudioBitrate16Bit.Location = new Point(3, 309);
            kTogAudioBitrate16Bit.Name = "kTogAudioBitrate16Bit";
            kTogAudioBitrate16Bit.Selected = false;
            kTogAudioBitrate16Bit.SelectedStateIconBitmap = null;
            kTogAudioBitrate16Bit.ShowImage = false;
            kTogAudioBitrate16Bit.Size = new Size(47, 29);
            kTogAudioBitrate16Bit.TabIndex = 248;
            kTogAudioBitrate16Bit.selectedClick += new KToggle.selectedClickHandler(AudioBitrateSelect_OnClick);
            // 
            // kLabel12
            // 
            kLabel12.BackColor = Color.White;
            kLabel12.ForeColor = Color.Black;
            kLabel12.LabelText = "Audio Bit (ASD)";
            kLabel12.Location = new Point(3, 288);
            kLabel12.Name = "kLabel12";
            kLabel12.Size = new Size(154, 15);
            kLabel12.TabIndex = 247;
            kLabel12.Vertical = false;
            // 
            // kTogAudioSampAuto
            // 
            kTogAudioSampAuto.Dragable = false;
            kTogAudioSampAuto.Enabled = false;
            kTogAudioSampAuto.IconBitmap = null;
            kTogAudioSampAuto.IconPosition = new Point(5, 5);
            kTogAudioSampAuto.Index = 0;
            kTogAudioSampAuto.Location = new Point(125, 253);
            kTogAudioSampAuto.Name = "kTogAudioSampAuto";
            kTogAudioSampAuto.Selected = false;
            kTogAudioSampAuto.SelectedStateIconBitmap = null;
            kTogAudioSampAuto.ShowImage = false;
            kTogAudioSampAuto.Size = new Size(63, 29);
            kTogAudioSampAuto.TabIndex = 246;
            kTogAudioSampAuto.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kTogAudioSamp192Khz
            // 
            kTogAudioSamp192Khz.Dragable = false;
            kTogAudioSamp192Khz.Enabled = false;
            kTogAudioSamp192Khz.IconBitmap = null;
            kTogAudioSamp192Khz.IconPosition = new Point(5, 5);
            kTogAudioSamp192Khz.Index = 0;
            kTogAudioSamp192Khz.Location = new Point(64, 253);
            kTogAudioSamp192Khz.Name = "kTogAudioSamp192Khz";
            kTogAudioSamp192Khz.Selected = false;
            kTogAudioSamp192Khz.SelectedStateIconBitmap = null;
            kTogAudioSamp192Khz.ShowImage = false;
            kTogAudioSamp192Khz.Size = new Size(62, 29);
            kTogAudioSamp192Khz.TabIndex = 245;
            kTogAudioSamp192Khz.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kTogAudioSamp176Khz
            // 
            kTogAudioSamp176Khz.Dragable = false;
            kTogAudioSamp176Khz.Enabled = false;
            kTogAudioSamp176Khz.IconBitmap = null;
            kTogAudioSamp176Khz.IconPosition = new Point(5, 5);
            kTogAudioSamp176Khz.Index = 0;
            kTogAudioSamp176Khz.Location = new Point(3, 253);
            kTogAudioSamp176Khz.Name = "kTogAudioSamp176Khz";
            kTogAudioSamp176Khz.Selected = false;
            kTogAudioSamp176Khz.SelectedStateIconBitmap = null;
            kTogAudioSamp176Khz.ShowImage = false;
            kTogAudioSamp176Khz.Size = new Size(62, 29);
            kTogAudioSamp176Khz.TabIndex = 244;
            kTogAudioSamp176Khz.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kTogAudioSamp96Khz
            // 
            kTogAudioSamp96Khz.Dragable = false;
            kTogAudioSamp96Khz.Enabled = false;
            kTogAudioSamp96Khz.IconBitmap = null;
            kTogAudioSamp96Khz.IconPosition = new Point(5, 5);
            kTogAudioSamp96Khz.Index = 0;
            kTogAudioSamp96Khz.Location = new Point(141, 225);
            kTogAudioSamp96Khz.Name = "kTogAudioSamp96Khz";
            kTogAudioSamp96Khz.Selected = false;
            kTogAudioSamp96Khz.SelectedStateIconBitmap = null;
            kTogAudioSamp96Khz.ShowImage = false;
            kTogAudioSamp96Khz.Size = new Size(47, 29);
            kTogAudioSamp96Khz.TabIndex = 243;
            kTogAudioSamp96Khz.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kTogAudioSamp88Khz
            // 
            kTogAudioSamp88Khz.Dragable = false;
            kTogAudioSamp88Khz.Enabled = false;
            kTogAudioSamp88Khz.IconBitmap = null;
            kTogAudioSamp88Khz.IconPosition = new Point(5, 5);
            kTogAudioSamp88Khz.Index = 0;
            kTogAudioSamp88Khz.Location = new Point(95, 225);
            kTogAudioSamp88Khz.Name = "kTogAudioSamp88Khz";
            kTogAudioSamp88Khz.Selected = false;
            kTogAudioSamp88Khz.SelectedStateIconBitmap = null;
            kTogAudioSamp88Khz.ShowImage = false;
            kTogAudioSamp88Khz.Size = new Size(47, 29);
            kTogAudioSamp88Khz.TabIndex = 242;
            kTogAudioSamp88Khz.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kTogAudioSamp48Khz
            // 
            kTogAudioSamp48Khz.Dragable = false;
            kTogAudioSamp48Khz.Enabled = false;
            kTogAudioSamp48Khz.IconBitmap = null;
            kTogAudioSamp48Khz.IconPosition = new Point(5, 5);
            kTogAudioSamp48Khz.Index = 0;
            kTogAudioSamp48Khz.Location = new Point(49, 225);
            kTogAudioSamp48Khz.Name = "kTogAudioSamp48Khz";
            kTogAudioSamp48Khz.Selected = false;
            kTogAudioSamp48Khz.SelectedStateIconBitmap = null;
            kTogAudioSamp48Khz.ShowImage = false;
            kTogAudioSamp48Khz.Size = new Size(47, 29);
            kTogAudioSamp48Khz.TabIndex = 241;
            kTogAudioSamp48Khz.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kTogAudioSamp44Khz
            // 
            kTogAudioSamp44Khz.Dragable = false;
            kTogAudioSamp44Khz.Enabled = false;
            kTogAudioSamp44Khz.IconBitmap = null;
            kTogAudioSamp44Khz.IconPosition = new Point(5, 5);
            kTogAudioSamp44Khz.Index = 0;
            kTogAudioSamp44Khz.Location = new Point(3, 225);
            kTogAudioSamp44Khz.Name = "kTogAudioSamp44Khz";
            kTogAudioSamp44Khz.Selected = false;
            kTogAudioSamp44Khz.SelectedStateIconBitmap = null;
            kTogAudioSamp44Khz.ShowImage = false;
            kTogAudioSamp44Khz.Size = new Size(47, 29);
            kTogAudioSamp44Khz.TabIndex = 240;
            kTogAudioSamp44Khz.selectedClick += new KToggle.selectedClickHandler(AudioSampleSelect_OnClick);
            // 
            // kLabel11
            // 
            kLabel11.BackColor = Color.White;
            kLabel11.ForeColor = Color.Black;
            kLabel11.LabelText = "Audio Sample (ASF)";
            kLabel11.Location = new Point(3, 204);
            kLabel11.Name = "kLabel11";
            kLabel11.Size = new Size(154, 15);
            kLabel11.TabIndex = 239;
            kLabel11.Vertical = false;
            // 
            // kTogColorDepthAuto
            // 
            kTogColorDepthAuto.Dragable = false;
            kTogColorDepthAuto.Enabled = false;
            kTogColorDepthAuto.IconBitmap = null;
            kTogColorDepthAuto.IconPosition = new Point(5, 5);
            kTogColorDepthAuto.Index = 0;
            kTogColorDepthAuto.Location = new Point(141, 169);
            kTogColorDepthAuto.Name = "kTogColorDepthAuto";
            kTogColorDepthAuto.Selected = false;
            kTogColorDepthAuto.SelectedStateIconBitmap = null;
            kTogColorDepthAuto.ShowImage = false;
            kTogColorDepthAuto.Size = new Size(47, 29);
            kTogColorDepthAuto.TabIndex = 238;
            kTogColorDepthAuto.selectedClick += new KToggle.selectedClickHandler(ColorDepthSelect_OnClick);
            // 
            // kTogColorDepth36Bit
            // 
            kTogColorDepth36Bit.Dragable = false;
            kTogColorDepth36Bit.Enabled = false;
            kTogColorDepth36Bit.IconBitmap = null;
            kTogColorDepth36Bit.IconPosition = new Point(5, 5);
            kTogColorDepth36Bit.Index = 0;
            kTogColorDepth36Bit.Location = new Point(95, 169);
            kTogColorDepth36Bit.Name = "kTogColorDepth36Bit";
            kTogColorDepth36Bit.Selected = false;
            kTogColorDepth36Bit.SelectedStateIconBitmap = null;
            kTogColorDepth36Bit.ShowImage = false;
            kTogColorDepth36Bit.Size = new Size(47, 29);
            kTogColorDepth36Bit.TabIndex = 237;
            kTogColorDepth36Bit.selectedClick += new KToggle.selectedClickHandler(ColorDepthSelect_OnClick);
            // 
            // kTogColorDepth30Bit
            // 
            kTogColorDepth30Bit.Dragable = false;
            kTogColorDepth30Bit.Enabled = false;
            kTogColorDepth30Bit.IconBitmap = null;
            kTogColorDepth30Bit.IconPosition = new Point(5, 5);
            kTogColorDepth30Bit.Index = 0;
            kTogColorDepth30Bit.Location = new Point(49, 169);
            kTogColorDepth30Bit.Name = "kTogColorDepth30Bit";
            kTogColorDepth30Bit.Selected = false;
            kTogColorDepth30Bit.SelectedStateIconBitmap = null;
            kTogColorDepth30Bit.ShowImage = false;
            kTogColorDepth30Bit.Size = new Size(47, 29);
            kTogColorDepth30Bit.TabIndex = 236;
            kTogColorDepth30Bit.selectedClick += new KToggle.selectedClickHandler(ColorDepthSelect_OnClick);
            // 
            // kTogColorDepth24Bit
            // 
            kTogColorDepth24Bit.Dragable = false;
            kTogColorDepth24Bit.Enabled = false;
            kTogColorDepth24Bit.IconBitmap = null;
            kTogColorDepth24Bit.IconPosition = new Point(5, 5);
            kTogColorDepth24Bit.Index = 0;
            kTogColorDepth24Bit.Location = new Point(3, 169);
            kTogColorDepth24Bit.Name = "kTogColorDepth24Bit";
            kTogColorDepth24Bit.Selected = false;
            kTogColorDepth24Bit.SelectedStateIconBitmap = null;
            kTogColorDepth24Bit.ShowImage = false;
            kTogColorDepth24Bit.Size = new Size(47, 29);
            kTogColorDepth24Bit.TabIndex = 235;
            kTogColorDepth24Bit.selectedClick += new KToggle.selectedClickHandler(ColorDepthSelect_OnClick);
            // 
            // kLabel9
            // 
            kLabel9.BackColor = Color.White;
            kLabel9.ForeColor = Color.Black;
            kLabel9.LabelText = "Color Depth (DC)";
            kLabel9.Location = new Point(3, 148);
            kLabel9.Name = "kLabel9";
            kLabel9.Size = new Size(154, 15);
            kLabel9.TabIndex = 234;
            kLabel9.Vertical = false;
            // 
            // kTogColorSpaceAuto
            // 
            kTogColorSpaceAuto.Dragable = false;
            kTogColorSpaceAuto.Enabled = false;
            kTogColorSpaceAuto.IconBitmap = null;
            kTogColorSpaceAuto.IconPosition = new Point(5, 5);
            kTogColorSpaceAuto.Index = 0;
            kTogColorSpaceAuto.Location = new Point(141, 113);
            kTogColorSpaceAuto.Name = "kTogColorSpaceAuto";
            kTogColorSpaceAuto.Selected = false;
            kTogColorSpaceAuto.SelectedStateIconBitmap = null;
            kTogColorSpaceAuto.ShowImage = false;
            kTogColorSpaceAuto.Size = new Size(47, 29);
            kTogColorSpaceAuto.TabIndex = 233;
            kTogColorSpaceAuto.selectedClick += new KToggle.selectedClickHandler(ColorSpaceSelect_OnClick);
            // 
            // kTogColorSpaceYuv422
            // 
            kTogColorSpaceYuv422.Dragable = false;
            kTogColorSpaceYuv422.Enabled = false;
            kTogColorSpaceYuv422.IconBitmap = null;
            kTogColorSpaceYuv422.IconPosition = new Point(5, 5);
            kTogColorSpaceYuv422.Index = 0;
            kTogColorSpaceYuv422.Location = new Point(95, 113);
            kTogColorSpaceYuv422.Name = "kTogColorSpaceYuv422";
            kTogColorSpaceYuv422.Selected = false;
            kTogColorSpaceYuv422.SelectedStateIconBitmap = null;
            kTogColorSpaceYuv422.ShowImage = false;
            kTogColorSpaceYuv422.Size = new Size(47, 29);
            kTogColorSpaceYuv422.TabIndex = 232;
            kTogColorSpaceYuv422.selectedClick += new KToggle.selectedClickHandler(ColorSpaceSelect_OnClick);
            // 
            // kTogColorSpaceYuv444
            // 
            kTogColorSpaceYuv444.Dragable = false;
            kTogColorSpaceYuv444.Enabled = false;
            kTogColorSpaceYuv444.IconBitmap = null;
            kTogColorSpaceYuv444.IconPosition = new Point(5, 5);
            kTogColorSpaceYuv444.Index = 0;
            kTogColorSpaceYuv444.Location = new Point(49, 113);
            kTogColorSpaceYuv444.Name = "kTogColorSpaceYuv444";
            kTogColorSpaceYuv444.Selected = false;
            kTogColorSpaceYuv444.SelectedStateIconBitmap = null;
            kTogColorSpaceYuv444.ShowImage = false;
            kTogColorSpaceYuv444.Size = new Size(47, 29);
            kTogColorSpaceYuv444.TabIndex = 231;
            kTogColorSpaceYuv444.selectedClick += new KToggle.selectedClickHandler(ColorSpaceSelect_OnClick);
            // 
            // kTogColorSpaceRgb
            // 
            kTogColorSpaceRgb.Dragable = false;
            kTogColorSpaceRgb.Enabled = false;
            kTogColorSpaceRgb.IconBitmap = null;
            kTogColorSpaceRgb.IconPosition = new Point(5, 5);
            kTogColorSpaceRgb.Index = 0;
            kTogColorSpaceRgb.Location = new Point(3, 113);
            kTogColorSpaceRgb.Name = "kTogColorSpaceRgb";
            kTogColorSpaceRgb.Selected = false;
            kTogColorSpaceRgb.SelectedStateIconBitmap = null;
            kTogColorSpaceRgb.ShowImage = false;
            kTogColorSpaceRgb.Size = new Size(47, 29);
            kTogColorSpaceRgb.TabIndex = 230;
            kTogColorSpaceRgb.selectedClick += new KToggle.selectedClickHandler(ColorSpaceSelect_OnClick);
            // 
            // kLabel8
            // 
            kLabel8.BackColor = Color.White;
            kLabel8.ForeColor = Color.Black;
            kLabel8.LabelText = "Color Space (CS)";
            kLabel8.Location = new Point(3, 92);
            kLabel8.Name = "kLabel8";
            kLabel8.Size = new Size(154, 15);
            kLabel8.TabIndex = 229;
            kLabel8.Vertical = false;
            // 
            // kTogHdcpNo
            // 
            kTogHdcpNo.Dragable = false;
            kTogHdcpNo.Enabled = false;
            kTogHdcpNo.IconBitmap = null;
            kTogHdcpNo.IconPosition = new Point(5, 5);
            kTogHdcpNo.Index = 0;
            kTogHdcpNo.Location = new Point(95, 59);
            kTogHdcpNo.Name = "kTogHdcpNo";
            kTogHdcpNo.Selected = false;
            kTogHdcpNo.SelectedStateIconBitmap = null;
            kTogHdcpNo.ShowImage = false;
            kTogHdcpNo.Size = new Size(93, 29);
            kTogHdcpNo.TabIndex = 228;
            kTogHdcpNo.selectedClick += new KToggle.selectedClickHandler(HdcpSelect_OnClick);
            // 
            // kTogHdcpYes
            // 
            kTogHdcpYes.Dragable = false;
            kTogHdcpYes.Enabled = false;
            kTogHdcpYes.IconBitmap = null;
            kTogHdcpYes.IconPosition = new Point(5, 5);
            kTogHdcpYes.Index = 0;
            kTogHdcpYes.Location = new Point(3, 59);
            kTogHdcpYes.Name = "kTogHdcpYes";
            kTogHdcpYes.Selected = false;
            kTogHdcpYes.SelectedStateIconBitmap = null;
            kTogHdcpYes.ShowImage = false;
            kTogHdcpYes.Size = new Size(93, 29);
            kTogHdcpYes.TabIndex = 227;
            kTogHdcpYes.selectedClick += new KToggle.selectedClickHandler(HdcpSelect_OnClick);
            // 
            // kLabel7
            // 
            kLabel7.BackColor = Color.White;
            kLabel7.ForeColor = Color.Black;
            kLabel7.LabelText = "HDCP";
            kLabel7.Location = new Point(3, 38);
            kLabel7.Name = "kLabel7";
            kLabel7.Size = new Size(154, 15);
            kLabel7.TabIndex = 226;
            kLabel7.Vertical = false;
            // 
            // kLabel5
            // 
            kLabel5.BackColor = Color.White;
            kLabel5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kLabel5.ForeColor = Color.Black;
            kLabel5.LabelText = "Output Settings";
            kLabel5.Location = new Point(3, 10);
            kLabel5.Name = "kLabel5";
            kLabel5.Size = new Size(180, 20);
            kLabel5.TabIndex = 221;
            kLabel5.Vertical = false;
            // 
            // kLabel65
            // 
            kLabel65.BackColor = Color.White;
            kLabel65.ForeColor = Color.DimGray;
            kLabel65.LabelText = "";
            kLabel65.Location = new Point(86, -105);
            kLabel65.Name = "kLabel65";
            kLabel65.Size = new Size(92, 15);
            kLabel65.TabIndex = 244;
            kLabel65.Vertical = false;
            // 
            // kLabel64
            // 
            kLabel64.BackColor = Color.White;
            kLabel64.ForeColor = Color.DimGray;
            kLabel64.LabelText = "";
            kLabel64.Location = new Point(86, -84);
            kLabel64.Name = "kLabel64";
            kLabel64.Size = new Size(92, 15);
            kLabel64.TabIndex = 243;
            kLabel64.Vertical = false;
            // 
            // kLabel66
            // 
            kLabel66.BackColor = Color.White;
            kLabel66.ForeColor = Color.DimGray;
            kLabel66.LabelText = "";
            kLabel66.Location = new Point(86, -65);
            kLabel66.Name = "kLabel66";
            kLabel66.Size = new Size(92, 15);
            kLabel66.TabIndex = 245;
            kLabel66.Vertical = false;
            // 
            // kLabel63
            // 
            kLabel63.BackColor = Color.White;
            kLabel63.ForeColor = Color.DimGray;
            kLabel63.LabelText = "";
            kLabel63.Location = new Point(300, -2);
            kLabel63.Name = "kLabel63";
            kLabel63.Size = new Size(92, 15);
            kLabel63.TabIndex = 232;
            kLabel63.Vertical = false;
            // 
            // kLabel62
            // 
            kLabel62.BackColor = Color.White;
            kLabel62.ForeColor = Color.DimGray;
            kLabel62.LabelText = "";
            kLabel62.Location = new Point(300, -23);
            kLabel62.Name = "kLabel62";
            kLabel62.Size = new Size(92, 15);
            kLabel62.TabIndex = 231;
            kLabel62.Vertical = false;
            // 
            // kLabel67
            // 
            kLabel67.BackColor = Color.White;
            kLabel67.ForeColor = Color.DimGray;
            kLabel67.LabelText = "";
            kLabel67.Location = new Point(86, -44);
            kLabel67.Name = "kLabel67";
            kLabel67.Size = new Size(92, 15);
            kLabel67.TabIndex = 248;
            kLabel67.Vertical = false;
            // 
            // kLabel49
            // 
            kLabel49.BackColor = Color.White;
            kLabel49.ForeColor = Color.DimGray;
            kLabel49.LabelText = "";
            kLabel49.Location = new Point(300, -44);
            kLabel49.Name = "kLabel49";
            kLabel49.Size = new Size(92, 15);
            kLabel49.TabIndex = 230;
            kLabel49.Vertical = false;
            // 
            // kLabel48
            // 
            kLabel48.BackColor = Color.White;
            kLabel48.ForeColor = Color.DimGray;
            kLabel48.LabelText = "";
            kLabel48.Location = new Point(300, -105);
            kLabel48.Name = "kLabel48";
            kLabel48.Size = new Size(92, 15);
            kLabel48.TabIndex = 227;
            kLabel48.Vertical = false;
            // 
            // kLabel47
            // 
            kLabel47.BackColor = Color.White;
            kLabel47.ForeColor = Color.DimGray;
            kLabel47.LabelText = "";
            kLabel47.Location = new Point(300, -65);
            kLabel47.Name = "kLabel47";
            kLabel47.Size = new Size(92, 15);
            kLabel47.TabIndex = 229;
            kLabel47.Vertical = false;
            // 
            // kLabel46
            // 
            kLabel46.BackColor = Color.White;
            kLabel46.ForeColor = Color.DimGray;
            kLabel46.LabelText = "";
            kLabel46.Location = new Point(300, -86);
            kLabel46.Name = "kLabel46";
            kLabel46.Size = new Size(92, 15);
            kLabel46.TabIndex = 228;
            kLabel46.Vertical = false;
            // 
            // kLine2
            // 
            kLine2.Direction = KLine.DrawDirection.Horizontal;
            kLine2.Dock = DockStyle.Top;
            kLine2.Location = new Point(0, 0);
            kLine2.Name = "kLine2";
            kLine2.Size = new Size(1002, 10);
            kLine2.TabIndex = 255;
            kLine2.Thickness = 1;
            // 
            // panelStatus
            // 
            panelStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panelStatus.BackColor = Color.Transparent;
            panelStatus.Controls.Add(pnlEdidData);
            panelStatus.Controls.Add(kLabel15);
            panelStatus.Controls.Add(kLblDevMaxPixelClock);
            panelStatus.Controls.Add(kLabel25);
            panelStatus.Controls.Add(kLblOutColorSpace);
            panelStatus.Controls.Add(kLblDevLoadStatus);
            panelStatus.Controls.Add(kLblDevDeepColor);
            panelStatus.Controls.Add(kLblDevHDCP);
            panelStatus.Controls.Add(kLblDevColorSpace);
            panelStatus.Controls.Add(kLabel45);
            panelStatus.Controls.Add(kLblOutDeepColor);
            panelStatus.Controls.Add(kLabel44);
            panelStatus.Controls.Add(kLblOutTraining);
            panelStatus.Controls.Add(kLabel43);
            panelStatus.Controls.Add(kLblOutAudFreq);
            panelStatus.Controls.Add(kLabel42);
            panelStatus.Controls.Add(kLblOutHDCP);
            panelStatus.Controls.Add(kLabel40);
            panelStatus.Controls.Add(kLabel41);
            panelStatus.Controls.Add(kLabel39);
            panelStatus.Controls.Add(kLabel36);
            panelStatus.Controls.Add(kLabel38);
            panelStatus.Controls.Add(kLabel37);
            panelStatus.Controls.Add(kLabel51);
            panelStatus.Controls.Add(kLabel52);
            panelStatus.Controls.Add(kLabel53);
            panelStatus.Controls.Add(kLabel54);
            panelStatus.Controls.Add(kLabel56);
            panelStatus.Controls.Add(kLabel57);
            panelStatus.Controls.Add(kLabel58);
            panelStatus.Controls.Add(kLabel59);
            panelStatus.Controls.Add(kLabel60);
            panelStatus.Controls.Add(kLabel61);
            panelStatus.Controls.Add(kLine2);
            panelStatus.Controls.Add(kLabel46);
            panelStatus.Controls.Add(kLabel47);
            panelStatus.Controls.Add(kLabel48);
            panelStatus.Controls.Add(kLabel49);
            panelStatus.Controls.Add(kLabel67);
            panelStatus.Controls.Add(kLabel62);
            panelStatus.Controls.Add(kLabel63);
            panelStatus.Controls.Add(kLabel66);
            panelStatus.Controls.Add(kLabel64);
            panelStatus.Controls.Add(kLabel65);
            panelStatus.Location = new Point(10, 611);
            panelStatus.Name = "panelStatus";
            panelStatus.Size = new Size(1002, 157);
            panelStatus.TabIndex = 253;
            // 
            // pnlEdidData
            // 
            pnlEdidData.Controls.Add(kLabel24);
            pnlEdidData.Controls.Add(lblModelNameCaption);
            pnlEdidData.Controls.Add(lblNativeResolutionData);
            pnlEdidData.Controls.Add(lblModelNameData);
            pnlEdidData.Controls.Add(lblNativeResolutionCaption);
            pnlEdidData.Controls.Add(lblManufacturerCaption);
            pnlEdidData.Controls.Add(lblInputSignalData);
            pnlEdidData.Controls.Add(lblManufacturerData);
            pnlEdidData.Controls.Add(lblInputSignalCaption);
            pnlEdidData.Controls.Add(lblProductCodeCaption);
            pnlEdidData.Controls.Add(lblSerialNumberData);
            pnlEdidData.Controls.Add(lblProductCodeData);
            pnlEdidData.Controls.Add(lblSerialNumberCaption);
            pnlEdidData.Location = new Point(468, 10);
            pnlEdidData.Name = "pnlEdidData";
            pnlEdidData.Size = new Size(346, 142);
            pnlEdidData.TabIndex = 318;
            pnlEdidData.Visible = false;
            // 
            // kLabel24
            // 
            kLabel24.BackColor = Color.White;
            kLabel24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kLabel24.ForeColor = Color.Black;
            kLabel24.LabelText = "EDID Info";
            kLabel24.Location = new Point(3, 5);
            kLabel24.Name = "kLabel24";
            kLabel24.Size = new Size(180, 16);
            kLabel24.TabIndex = 294;
            kLabel24.Vertical = false;
            // 
            // lblModelNameCaption
            // 
            lblModelNameCaption.BackColor = Color.White;
            lblModelNameCaption.ForeColor = Color.Black;
            lblModelNameCaption.LabelText = "Model Name:";
            lblModelNameCaption.Location = new Point(3, 24);
            lblModelNameCaption.Name = "lblModelNameCaption";
            lblModelNameCaption.Size = new Size(68, 15);
            lblModelNameCaption.TabIndex = 282;
            lblModelNameCaption.Vertical = false;
            // 
            // lblNativeResolutionData
            // 
            lblNativeResolutionData.BackColor = Color.White;
            lblNativeResolutionData.ForeColor = Color.DimGray;
            lblNativeResolutionData.LabelText = "";
            lblNativeResolutionData.Location = new Point(101, 118);
            lblNativeResolutionData.Name = "lblNativeResolutionData";
            lblNativeResolutionData.Size = new Size(200, 15);
            lblNativeResolutionData.TabIndex = 293;
            lblNativeResolutionData.Vertical = false;
            // 
            // lblModelNameData
            // 
            lblModelNameData.BackColor = Color.White;
            lblModelNameData.ForeColor = Color.DimGray;
            lblModelNameData.LabelText = "";
            lblModelNameData.Location = new Point(101, 24);
            lblModelNameData.Name = "lblModelNameData";
            lblModelNameData.Size = new Size(200, 15);
            lblModelNameData.TabIndex = 283;
            lblModelNameData.Vertical = false;
            // 
            // lblNativeResolutionCaption
            // 
            lblNativeResolutionCaption.BackColor = Color.White;
            lblNativeResolutionCaption.ForeColor = Color.Black;
            lblNativeResolutionCaption.LabelText = "Native Resolution:";
            lblNativeResolutionCaption.Location = new Point(3, 118);
            lblNativeResolutionCaption.Name = "lblNativeResolutionCaption";
            lblNativeResolutionCaption.Size = new Size(95, 15);
            lblNativeResolutionCaption.TabIndex = 292;
            lblNativeResolutionCaption.Vertical = false;
            // 
            // lblManufacturerCaption
            // 
            lblManufacturerCaption.BackColor = Color.White;
            lblManufacturerCaption.ForeColor = Color.Black;
            lblManufacturerCaption.LabelText = "Manufacturer:";
            lblManufacturerCaption.Location = new Point(3, 43);
            lblManufacturerCaption.Name = "lblManufacturerCaption";
            lblManufacturerCaption.Size = new Size(68, 15);
            lblManufacturerCaption.TabIndex = 284;
            lblManufacturerCaption.Vertical = false;
            // 
            // lblInputSignalData
            // 
            lblInputSignalData.BackColor = Color.White;
            lblInputSignalData.ForeColor = Color.DimGray;
            lblInputSignalData.LabelText = "";
            lblInputSignalData.Location = new Point(101, 99);
            lblInputSignalData.Name = "lblInputSignalData";
            lblInputSignalData.Size = new Size(200, 15);
            lblInputSignalData.TabIndex = 291;
            lblInputSignalData.Vertical = false;
            // 
            // lblManufacturerData
            // 
            lblManufacturerData.BackColor = Color.White;
            lblManufacturerData.ForeColor = Color.DimGray;
            lblManufacturerData.LabelText = "";
            lblManufacturerData.Location = new Point(101, 43);
            lblManufacturerData.Name = "lblManufacturerData";
            lblManufacturerData.Size = new Size(200, 15);
            lblManufacturerData.TabIndex = 285;
            lblManufacturerData.Vertical = false;
            // 
            // lblInputSignalCaption
            // 
            lblInputSignalCaption.BackColor = Color.White;
            lblInputSignalCaption.ForeColor = Color.Black;
            lblInputSignalCaption.LabelText = "Input Signal Type:";
            lblInputSignalCaption.Location = new Point(3, 99);
            lblInputSignalCaption.Name = "lblInputSignalCaption";
            lblInputSignalCaption.Size = new Size(90, 15);
            lblInputSignalCaption.TabIndex = 290;
            lblInputSignalCaption.Vertical = false;
            // 
            // lblProductCodeCaption
            // 
            lblProductCodeCaption.BackColor = Color.White;
            lblProductCodeCaption.ForeColor = Color.Black;
            lblProductCodeCaption.LabelText = "Plug and Play ID:";
            lblProductCodeCaption.Location = new Point(3, 62);
            lblProductCodeCaption.Name = "lblProductCodeCaption";
            lblProductCodeCaption.Size = new Size(90, 15);
            lblProductCodeCaption.TabIndex = 286;
            lblProductCodeCaption.Vertical = false;
            // 
            // lblSerialNumberData
            // 
            lblSerialNumberData.BackColor = Color.White;
            lblSerialNumberData.ForeColor = Color.DimGray;
            lblSerialNumberData.LabelText = "";
            lblSerialNumberData.Location = new Point(101, 81);
            lblSerialNumberData.Name = "lblSerialNumberData";
            lblSerialNumberData.Size = new Size(200, 15);
            lblSerialNumberData.TabIndex = 289;
            lblSerialNumberData.Vertical = false;
            // 
            // lblProductCodeData
            // 
            lblProductCodeData.BackColor = Color.White;
            lblProductCodeData.ForeColor = Color.DimGray;
            lblProductCodeData.LabelText = "";
            lblProductCodeData.Location = new Point(101, 62);
            lblProductCodeData.Name = "lblProductCodeData";
            lblProductCodeData.Size = new Size(200, 15);
            lblProductCodeData.TabIndex = 287;
            lblProductCodeData.Vertical = false;
            // 
            // lblSerialNumberCaption
            // 
            lblSerialNumberCaption.BackColor = Color.White;
            lblSerialNumberCaption.ForeColor = Color.Black;
            lblSerialNumberCaption.LabelText = "Serial Number:";
            lblSerialNumberCaption.Location = new Point(3, 81);
            lblSerialNumberCaption.Name = "lblSerialNumberCaption";
            lblSerialNumberCaption.Size = new Size(90, 15);
            lblSerialNumberCaption.TabIndex = 288;
            lblSerialNumberCaption.Vertical = false;
            // 
            // kLabel15
            // 
            kLabel15.BackColor = Color.White;
            kLabel15.ForeColor = Color.Black;
            kLabel15.LabelText = "Max Pixel Clock:";
            kLabel15.Location = new Point(5, 117);
            kLabel15.Name = "kLabel15";
            kLabel15.Size = new Size(81, 15);
            kLabel15.TabIndex = 316;
            kLabel15.Vertical = false;
            // 
            // kLblDevMaxPixelClock
            // 
            kLblDevMaxPixelClock.BackColor = Color.White;
            kLblDevMaxPixelClock.ForeColor = Color.DimGray;
            kLblDevMaxPixelClock.LabelText = "";
            kLblDevMaxPixelClock.Location = new Point(93, 117);
            kLblDevMaxPixelClock.Name = "kLblDevMaxPixelClock";
            kLblDevMaxPixelClock.Size = new Size(92, 15);
            kLblDevMaxPixelClock.TabIndex = 317;
            kLblDevMaxPixelClock.Vertical = false;
            // 
            // kLabel25
            // 
            kLabel25.BackColor = Color.White;
            kLabel25.ForeColor = Color.Black;
            kLabel25.LabelText = "Load Status:";
            kLabel25.Location = new Point(5, 97);
            kLabel25.Name = "kLabel25";
            kLabel25.Size = new Size(68, 15);
            kLabel25.TabIndex = 296;
            kLabel25.Vertical = false;
            // 
            // kLblOutColorSpace
            // 
            kLblOutColorSpace.BackColor = Color.White;
            kLblOutColorSpace.ForeColor = Color.DimGray;
            kLblOutColorSpace.LabelText = "";
            kLblOutColorSpace.Location = new Point(295, 77);
            kLblOutColorSpace.Name = "kLblOutColorSpace";
            kLblOutColorSpace.Size = new Size(92, 15);
            kLblOutColorSpace.TabIndex = 315;
            kLblOutColorSpace.Vertical = false;
            // 
            // kLblDevLoadStatus
            // 
            kLblDevLoadStatus.BackColor = Color.White;
            kLblDevLoadStatus.ForeColor = Color.DimGray;
            kLblDevLoadStatus.LabelText = "";
            kLblDevLoadStatus.Location = new Point(93, 97);
            kLblDevLoadStatus.Name = "kLblDevLoadStatus";
            kLblDevLoadStatus.Size = new Size(92, 15);
            kLblDevLoadStatus.TabIndex = 313;
            kLblDevLoadStatus.Vertical = false;
            // 
            // kLblDevDeepColor
            // 
            kLblDevDeepColor.BackColor = Color.White;
            kLblDevDeepColor.ForeColor = Color.DimGray;
            kLblDevDeepColor.LabelText = "";
            kLblDevDeepColor.Location = new Point(93, 57);
            kLblDevDeepColor.Name = "kLblDevDeepColor";
            kLblDevDeepColor.Size = new Size(92, 15);
            kLblDevDeepColor.TabIndex = 311;
            kLblDevDeepColor.Vertical = false;
            // 
            // kLblDevHDCP
            // 
            kLblDevHDCP.BackColor = Color.White;
            kLblDevHDCP.ForeColor = Color.DimGray;
            kLblDevHDCP.LabelText = "";
            kLblDevHDCP.Location = new Point(93, 37);
            kLblDevHDCP.Name = "kLblDevHDCP";
            kLblDevHDCP.Size = new Size(92, 15);
            kLblDevHDCP.TabIndex = 309;
            kLblDevHDCP.Vertical = false;
            // 
            // kLblDevColorSpace
            // 
            kLblDevColorSpace.BackColor = Color.White;
            kLblDevColorSpace.ForeColor = Color.DimGray;
            kLblDevColorSpace.LabelText = "";
            kLblDevColorSpace.Location = new Point(93, 77);
            kLblDevColorSpace.Name = "kLblDevColorSpace";
            kLblDevColorSpace.Size = new Size(92, 15);
            kLblDevColorSpace.TabIndex = 307;
            kLblDevColorSpace.Vertical = false;
            // 
            // kLabel45
            // 
            kLabel45.BackColor = Color.White;
            kLabel45.ForeColor = Color.DimGray;
            kLabel45.LabelText = "";
            kLabel45.Location = new Point(81, 93);
            kLabel45.Name = "kLabel45";
            kLabel45.Size = new Size(92, 15);
            kLabel45.TabIndex = 314;
            kLabel45.Vertical = false;
            // 
            // kLblOutDeepColor
            // 
            kLblOutDeepColor.BackColor = Color.White;
            kLblOutDeepColor.ForeColor = Color.DimGray;
            kLblOutDeepColor.LabelText = "";
            kLblOutDeepColor.Location = new Point(295, 57);
            kLblOutDeepColor.Name = "kLblOutDeepColor";
            kLblOutDeepColor.Size = new Size(92, 15);
            kLblOutDeepColor.TabIndex = 306;
            kLblOutDeepColor.Vertical = false;
            // 
            // kLabel44
            // 
            kLabel44.BackColor = Color.White;
            kLabel44.ForeColor = Color.DimGray;
            kLabel44.LabelText = "";
            kLabel44.Location = new Point(81, 72);
            kLabel44.Name = "kLabel44";
            kLabel44.Size = new Size(92, 15);
            kLabel44.TabIndex = 312;
            kLabel44.Vertical = false;
            // 
            // kLblOutTraining
            // 
            kLblOutTraining.BackColor = Color.White;
            kLblOutTraining.ForeColor = Color.DimGray;
            kLblOutTraining.LabelText = "";
            kLblOutTraining.Location = new Point(294, 117);
            kLblOutTraining.Name = "kLblOutTraining";
            kLblOutTraining.Size = new Size(92, 15);
            kLblOutTraining.TabIndex = 303;
            kLblOutTraining.Vertical = false;
            // 
            // kLabel43
            // 
            kLabel43.BackColor = Color.White;
            kLabel43.ForeColor = Color.DimGray;
            kLabel43.LabelText = "";
            kLabel43.Location = new Point(81, 32);
            kLabel43.Name = "kLabel43";
            kLabel43.Size = new Size(92, 15);
            kLabel43.TabIndex = 310;
            kLabel43.Vertical = false;
            // 
            // kLblOutAudFreq
            // 
            kLblOutAudFreq.BackColor = Color.White;
            kLblOutAudFreq.ForeColor = Color.DimGray;
            kLblOutAudFreq.LabelText = "";
            kLblOutAudFreq.Location = new Point(295, 97);
            kLblOutAudFreq.Name = "kLblOutAudFreq";
            kLblOutAudFreq.Size = new Size(92, 15);
            kLblOutAudFreq.TabIndex = 301;
            kLblOutAudFreq.Vertical = false;
            // 
            // kLabel42
            // 
            kLabel42.BackColor = Color.White;
            kLabel42.ForeColor = Color.DimGray;
            kLabel42.LabelText = "";
            kLabel42.Location = new Point(81, 53);
            kLabel42.Name = "kLabel42";
            kLabel42.Size = new Size(92, 15);
            kLabel42.TabIndex = 308;
            kLabel42.Vertical = false;
            // 
            // kLblOutHDCP
            // 
            kLblOutHDCP.BackColor = Color.White;
            kLblOutHDCP.ForeColor = Color.DimGray;
            kLblOutHDCP.LabelText = "";
            kLblOutHDCP.Location = new Point(295, 37);
            kLblOutHDCP.Name = "kLblOutHDCP";
            kLblOutHDCP.Size = new Size(92, 15);
            kLblOutHDCP.TabIndex = 298;
            kLblOutHDCP.Vertical = false;
            // 
            // kLabel40
            // 
            kLabel40.BackColor = Color.White;
            kLabel40.ForeColor = Color.DimGray;
            kLabel40.LabelText = "";
            kLabel40.Location = new Point(295, 119);
            kLabel40.Name = "kLabel40";
            kLabel40.Size = new Size(92, 15);
            kLabel40.TabIndex = 305;
            kLabel40.Vertical = false;
            // 
            // kLabel41
            // 
            kLabel41.BackColor = Color.White;
            kLabel41.ForeColor = Color.DimGray;
            kLabel41.LabelText = "";
            kLabel41.Location = new Point(295, 135);
            kLabel41.Name = "kLabel41";
            kLabel41.Size = new Size(92, 15);
            kLabel41.TabIndex = 284;
            kLabel41.Vertical = false;
            // 
            // kLabel39
            // 
            kLabel39.BackColor = Color.White;
            kLabel39.ForeColor = Color.DimGray;
            kLabel39.LabelText = "";
            kLabel39.Location = new Point(295, 93);
            kLabel39.Name = "kLabel39";
            kLabel39.Size = new Size(92, 15);
            kLabel39.TabIndex = 304;
            kLabel39.Vertical = false;
            // 
            // kLabel36
            // 
            kLabel36.BackColor = Color.White;
            kLabel36.ForeColor = Color.DimGray;
            kLabel36.LabelText = "";
            kLabel36.Location = new Point(295, 32);
            kLabel36.Name = "kLabel36";
            kLabel36.Size = new Size(92, 15);
            kLabel36.TabIndex = 297;
            kLabel36.Vertical = false;
            // 
            // kLabel38
            // 
            kLabel38.BackColor = Color.White;
            kLabel38.ForeColor = Color.DimGray;
            kLabel38.LabelText = "";
            kLabel38.Location = new Point(295, 72);
            kLabel38.Name = "kLabel38";
            kLabel38.Size = new Size(92, 15);
            kLabel38.TabIndex = 302;
            kLabel38.Vertical = false;
            // 
            // kLabel37
            // 
            kLabel37.BackColor = Color.White;
            kLabel37.ForeColor = Color.DimGray;
            kLabel37.LabelText = "";
            kLabel37.Location = new Point(295, 51);
            kLabel37.Name = "kLabel37";
            kLabel37.Size = new Size(92, 15);
            kLabel37.TabIndex = 300;
            kLabel37.Vertical = false;
            // 
            // kLabel51
            // 
            kLabel51.BackColor = Color.White;
            kLabel51.ForeColor = Color.Black;
            kLabel51.LabelText = "Color Space:";
            kLabel51.Location = new Point(220, 77);
            kLabel51.Name = "kLabel51";
            kLabel51.Size = new Size(68, 15);
            kLabel51.TabIndex = 295;
            kLabel51.Vertical = false;
            // 
            // kLabel52
            // 
            kLabel52.BackColor = Color.White;
            kLabel52.ForeColor = Color.Black;
            kLabel52.LabelText = "Color Depth:";
            kLabel52.Location = new Point(220, 57);
            kLabel52.Name = "kLabel52";
            kLabel52.Size = new Size(68, 15);
            kLabel52.TabIndex = 294;
            kLabel52.Vertical = false;
            // 
            // kLabel53
            // 
            kLabel53.BackColor = Color.White;
            kLabel53.ForeColor = Color.Black;
            kLabel53.LabelText = "Training:";
            kLabel53.Location = new Point(220, 117);
            kLabel53.Name = "kLabel53";
            kLabel53.Size = new Size(68, 15);
            kLabel53.TabIndex = 293;
            kLabel53.Vertical = false;
            // 
            // kLabel54
            // 
            kLabel54.BackColor = Color.White;
            kLabel54.ForeColor = Color.Black;
            kLabel54.LabelText = "Audio Freq:";
            kLabel54.Location = new Point(220, 97);
            kLabel54.Name = "kLabel54";
            kLabel54.Size = new Size(68, 15);
            kLabel54.TabIndex = 292;
            kLabel54.Vertical = false;
            // 
            // kLabel56
            // 
            kLabel56.BackColor = Color.White;
            kLabel56.ForeColor = Color.Black;
            kLabel56.LabelText = "HDCP:";
            kLabel56.Location = new Point(221, 37);
            kLabel56.Name = "kLabel56";
            kLabel56.Size = new Size(68, 15);
            kLabel56.TabIndex = 290;
            kLabel56.Vertical = false;
            // 
            // kLabel57
            // 
            kLabel57.BackColor = Color.White;
            kLabel57.ForeColor = Color.Black;
            kLabel57.LabelText = "DeepColor:";
            kLabel57.Location = new Point(5, 57);
            kLabel57.Name = "kLabel57";
            kLabel57.Size = new Size(68, 15);
            kLabel57.TabIndex = 289;
            kLabel57.Vertical = false;
            // 
            // kLabel58
            // 
            kLabel58.BackColor = Color.White;
            kLabel58.ForeColor = Color.Black;
            kLabel58.LabelText = "HDCP:";
            kLabel58.Location = new Point(5, 37);
            kLabel58.Name = "kLabel58";
            kLabel58.Size = new Size(68, 15);
            kLabel58.TabIndex = 288;
            kLabel58.Vertical = false;
            // 
            // kLabel59
            // 
            kLabel59.BackColor = Color.White;
            kLabel59.ForeColor = Color.Black;
            kLabel59.LabelText = "Color Space:";
            kLabel59.Location = new Point(5, 77);
            kLabel59.Name = "kLabel59";
            kLabel59.Size = new Size(68, 15);
            kLabel59.TabIndex = 287;
            kLabel59.Vertical = false;
            // 
            // kLabel60
            // 
            kLabel60.BackColor = Color.White;
            kLabel60.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kLabel60.ForeColor = Color.Black;
            kLabel60.LabelText = "Status Of Output";
            kLabel60.Location = new Point(220, 15);
            kLabel60.Name = "kLabel60";
            kLabel60.Size = new Size(180, 20);
            kLabel60.TabIndex = 286;
            kLabel60.Vertical = false;
            // 
            // kLabel61
            // 
            kLabel61.BackColor = Color.White;
            kLabel61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            kLabel61.ForeColor = Color.Black;
            kLabel61.LabelText = "Status Of Connected Device";
            kLabel61.Location = new Point(5, 15);
            kLabel61.Name = "kLabel61";
            kLabel61.Size = new Size(180, 20);
            kLabel61.TabIndex = 285;
            kLabel61.Vertical = false;
            // 
            // repaintTimer
            // 
            repaintTimer.Tick += new EventHandler(repaintTimer_Tick);
            // 
            // panelTest
            // 
            panelTest.BackColor = Color.Transparent;
            panelTest.Controls.Add(btnCancelTimeout);
            panelTest.Controls.Add(chkBoxResendCommands);
            panelTest.Controls.Add(btnUpdateTimeout);
            panelTest.Controls.Add(kLabel10);
            panelTest.Controls.Add(txtTimeOut);
            panelTest.Location = new Point(245, 57);
            panelTest.Name = "panelTest";
            panelTest.Size = new Size(498, 36);
            panelTest.TabIndex = 265;
            // 
            // btnCancelTimeout
            // 
            btnCancelTimeout.AutoSize = true;
            btnCancelTimeout.BackColor = Color.Transparent;
            btnCancelTimeout.Location = new Point(393, 12);
            btnCancelTimeout.Name = "btnCancelTimeout";
            btnCancelTimeout.Size = new Size(100, 17);
            btnCancelTimeout.TabIndex = 273;
            btnCancelTimeout.Text = "Cancel Timeout";
            btnCancelTimeout.UseVisualStyleBackColor = false;
            // 
            // chkBoxResendCommands
            // 
            chkBoxResendCommands.AutoSize = true;
            chkBoxResendCommands.BackColor = Color.Transparent;
            chkBoxResendCommands.Location = new Point(268, 12);
            chkBoxResendCommands.Name = "chkBoxResendCommands";
            chkBoxResendCommands.Size = new Size(118, 17);
            chkBoxResendCommands.TabIndex = 272;
            chkBoxResendCommands.Text = "Resend Commands";
            chkBoxResendCommands.UseVisualStyleBackColor = false;
            // 
            // btnUpdateTimeout
            // 
            btnUpdateTimeout.ActualColor = Color.FromArgb(148, 149, 153);
            btnUpdateTimeout.BackColor = Color.White;
            btnUpdateTimeout.BorderRadius = 5;
            btnUpdateTimeout.ButtonBorderColor = Color.White;
            btnUpdateTimeout.ButtonEnabled = true;
            btnUpdateTimeout.ButtonText = "Update Timeout";
            btnUpdateTimeout.DisabledImage = null;
            btnUpdateTimeout.DrawImage = false;
            btnUpdateTimeout.FontSize = 9;
            btnUpdateTimeout.Image = null;
            btnUpdateTimeout.ImagePosition = new Point(0, 0);
            btnUpdateTimeout.Location = new Point(149, 7);
            btnUpdateTimeout.Name = "btnUpdateTimeout";
            btnUpdateTimeout.OverImage = null;
            btnUpdateTimeout.Seleceted = false;
            btnUpdateTimeout.SelecetedImage = null;
            btnUpdateTimeout.SelectOnClick = false;
            btnUpdateTimeout.Size = new Size(102, 24);
            btnUpdateTimeout.TabIndex = 271;
            btnUpdateTimeout.Click += new EventHandler(btnUpdateTimeout_Click);
            btnUpdateTimeout.TextHorizontalAnlignment = StringAlignment.Center;
            // 
            // kLabel10
            // 
            kLabel10.BackColor = Color.White;
            kLabel10.ForeColor = Color.Black;
            kLabel10.LabelText = "Time out (sec/4):";
            kLabel10.Location = new Point(16, 13);
            kLabel10.Name = "kLabel10";
            kLabel10.Size = new Size(85, 16);
            kLabel10.TabIndex = 270;
            kLabel10.Vertical = false;
            // 
            // txtTimeOut
            // 
            txtTimeOut.ControlEnable = true;
            txtTimeOut.EditText = "4";
            txtTimeOut.Location = new Point(104, 8);
            txtTimeOut.MarkOnEdit = false;
            txtTimeOut.MaxLength = 32767;
            txtTimeOut.MultiLine = false;
            txtTimeOut.Name = "txtTimeOut";
            txtTimeOut.NumericOnly = false;
            txtTimeOut.OldString = "4";
            txtTimeOut.SelectionStart = 0;
            txtTimeOut.Size = new Size(38, 23);
            txtTimeOut.TabIndex = 269;
            txtTimeOut.TextAligemet = HorizontalAlignment.Center;
            txtTimeOut.TextWasChanged = false;
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            checkForUpdatesToolStripMenuItem.ForeColor = Color.Gray;
            checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            checkForUpdatesToolStripMenuItem.Size = new Size(115, 20);
            checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            checkForUpdatesToolStripMenuItem.Click += new EventHandler(checkForUpdatesToolStripMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(panelTest);
            this.Controls.Add(panelOutputSettings);
            this.Controls.Add(panelPatterns);
            this.Controls.Add(panelResolutions);
            this.Controls.Add(kLine3);
            this.Controls.Add(kLine1);
            this.Controls.Add(kMenuStrip1);
            this.Controls.Add(kBtnConnect);
            this.Controls.Add(panelStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(1680, 1010);
            this.MinimumSize = new Size(1024, 768);
            this.Name = "FrmMain";
            this.Text = "Telvilor 850 Controller";
            this.FormClosing += new FormClosingEventHandler(FrmMain_FormClosing);
            this.Load += new EventHandler(FrmMain_Load);
            this.SizeChanged += new EventHandler(FrmMain_SizeChanged);
            this.Resize += new EventHandler(FrmMain_Resize);
            this.Controls.SetChildIndex(panelStatus, 0);
            this.Controls.SetChildIndex(kBtnConnect, 0);
            this.Controls.SetChildIndex(kMenuStrip1, 0);
            this.Controls.SetChildIndex(kLine1, 0);
            this.Controls.SetChildIndex(kLine3, 0);
            this.Controls.SetChildIndex(panelResolutions, 0);
            this.Controls.SetChildIndex(panelPatterns, 0);
            this.Controls.SetChildIndex(panelOutputSettings, 0);
            this.Controls.SetChildIndex(panelTest, 0);
            kMenuStrip1.ResumeLayout(false);
            kMenuStrip1.PerformLayout();
            panelPatterns.ResumeLayout(false);
            panelResolutions.ResumeLayout(false);
            panelOutputSettings.ResumeLayout(false);
            panelStatus.ResumeLayout(false);
            pnlEdidData.ResumeLayout(false);
            panelTest.ResumeLayout(false);
            panelTest.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
