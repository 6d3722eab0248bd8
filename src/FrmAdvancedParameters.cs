/*
 * Shows a dialog where the user picks one option in each of four groups (link bit rate, lane
 * count, enhanced framing mode and audio channel count) and passes the picks to subscribers of
 * ChangeAdvancedParameters. The constructor takes the current byte code for each group, builds the
 * toggles, maps every toggle to its code in one dictionary, and then selects the toggle that
 * matches each code. Each group keeps its selected toggle and its code in paired fields, which
 * change only through that group's changeSelected method, so at most one toggle per group shows as
 * selected. A click marks its group as changed. Ok freezes the controls and raises the event with
 * all four codes and flags, while Cancel closes the dialog with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KMain.KControls;
using KMain;

namespace _850HXL_Controller
{
    public class FrmAdvancedParameters : KDialog
    {
        private KToggle kTogBitrateAuto;
        private KToggle kTogBitrate27;
        private KToggle kTogBitrate162;
        private KLabel kLabel6;
        private KToggle kTogLaneAuto;
        private KToggle kTogLane4;
        private KToggle kTogLane2;
        private KToggle kTogLane1;
        private KLabel kLabel12;
        private KLabel kLabel1;
        private KLabel kLabel2;
        private KButton kBtnOk;
        private KButton kBtnCancel;
        private KToggle kTogEnhancedFrmAuto;
        private KToggle kTogEnhancedFrmEnable;
        private KToggle kTogEnhancedFrmDisable;
        private KToggle kTogAudChannels6;
        private KToggle kTogAudChannels4;
        private KToggle kTogAudChannels2;
        private KToggle kTogAudChannelsAuto;
        private KToggle kTogAudChannelsOff;
        private KToggle kTogAudChannels8;
        private KLabel kLabel4;
        private KLabel kLabel3;
        private KLabel kLabel5;
        private PictureBox pictureBox1;

        /// <summary>
        /// Subscribers receive the four selected codes and the four changed flags in one
        /// ChangeAdvParametersArgs.
        /// </summary>
        public delegate void ChangeAdvParametersHandler(object sender, ChangeAdvParametersArgs advParamArgs);
        public event ChangeAdvParametersHandler ChangeAdvancedParameters;


        /// <summary>
        /// The toggle currently shown as selected in each group, or null when the code given to the
        /// constructor matched no toggle.
        /// </summary>
        private KToggle selectedBitrate = null;
        private KToggle selectedLane = null;
        private KToggle selectedEnhancedFraming = null;
        private KToggle selectedNumAudChannels = null;

        /// <summary>
        /// Marks a group with no selection. 255 lies outside every code stored in dictControls,
        /// whose values run from 0 to 8.
        /// </summary>
        private const byte NOTHING = 255;
        private byte selectedBitrateIndex = NOTHING;
        private byte selectedLaneIndex = NOTHING;
        private byte selectedEnhancedFramingIndex = NOTHING;
        private byte selectedNumAudChannelsIndex = NOTHING;

        KForm mainForm;
        /// <summary>
        /// Keys are the distinct toggles of all four groups, but the values repeat across groups (0
        /// is "Auto" in each). The code alone therefore does not tell which group it came from; the
        /// group is known only from which changeSelected method did the lookup.
        /// </summary>
        private Dictionary<KToggle, byte> dictControls = new Dictionary<KToggle, byte>();
        /// <summary>
        /// Set by a click on any toggle in the group, even one that was already selected. Each flag
        /// records that the user touched the group, not that its code differs from the initial one.
        /// The initial selection made in the constructor never sets them.
        /// </summary>
        bool bitrateChanged = false;
        bool laneChanged = false;
        bool enhancedFramingChanged = false;
        bool numAudChannelsChanged = false;

        private IContainer components = null;

        /// <summary>
        /// Order matters here. The toggle fields are null until InitializeComponent runs, so the
        /// dictionary must be filled after it, and selectControls must run after the dictionary is
        /// filled because changeSelected looks codes up in it.
        /// </summary>
        public FrmAdvancedParameters(KForm mainForm, byte bitrate, byte lane, byte enhancedFraming, byte numAudioChannels)
        {
            KStyle.SetStyle(KStyle.K_STYLES.CATEGORY5_2, KStyle.K_CATEGORY.CATEGORY5);
            InitializeComponent();
            InitializeAppearance();
     
            InitializeControlsDict();

            this.mainForm = mainForm;

            selectControls(bitrate, lane, enhancedFraming, numAudioChannels);
        }

        /// <summary>
        /// Returns NOTHING (255) when no toggle in the group is selected.
        /// </summary>
        public byte SelectedBitrateIndex
        {
            get
            {
                return selectedBitrateIndex;
            }
        }

        public byte SelectedLaneIndex
        {
            get
            {
                return selectedLaneIndex;
            }
        }

        public byte SelectedEnhancedFramingIndex
        {
            get
            {
                return selectedEnhancedFramingIndex;
            }
        }

        public byte SelectedNumAudChannelsIndex
        {
            get
            {
                return selectedNumAudChannelsIndex;
            }
        }

        /// <summary>
        /// Translates incoming codes into toggles. A code with no matching case, for example
        /// bitrate 3 or lane 3, selects nothing and leaves that group's index at NOTHING. Bit rate
        /// code 1 maps to the 1.62G toggle and code 2 to the 2.7G toggle, the same values
        /// InitializeControlsDict assigns, so the index read back equals the code passed in.
        /// </summary>
        private void selectControls(byte bitrate, byte lane, byte enhancedFraming, byte numAudioChannels)
        {
            switch(bitrate)
            {
                case 0:
                    changeSelectedBitrate(kTogBitrateAuto);
                    break;
                case 1:
                    changeSelectedBitrate(kTogBitrate162);
                    break;
                case 2:
                    changeSelectedBitrate(kTogBitrate27);
                    break;
            }

            switch(lane)
            {
                case 0:
                    changeSelectedLane(kTogLaneAuto);
                    break;
                case 1:
                    changeSelectedLane(kTogLane1);
                    break;
                case 2:
                    changeSelectedLane(kTogLane2);
                    break;
                case 4:
                    changeSelectedLane(kTogLane4);
                    break;
            }

            switch(enhancedFraming)
            {
                case 0:
                    changeSelectedEnhancedFrm(kTogEnhancedFrmAuto);
                    break;
                case 1:
                    changeSelectedEnhancedFrm(kTogEnhancedFrmDisable);
                    break;
                case 2:
                    changeSelectedEnhancedFrm(kTogEnhancedFrmEnable);
                    break;
            }

            switch(numAudioChannels)
            {
                case 0:
                    changeSelectedNumAudChannels(kTogAudChannelsAuto);
                    break;
                case 1:
                    changeSelectedNumAudChannels(kTogAudChannelsOff);
                    break;
                case 2:
                    changeSelectedNumAudChannels(kTogAudChannels2);
                    break;
                case 4:
                    changeSelectedNumAudChannels(kTogAudChannels4);
                    break;
                case 6:
                    changeSelectedNumAudChannels(kTogAudChannels6);
                    break;
                case 8:
                    changeSelectedNumAudChannels(kTogAudChannels8);
                    break;
            }
        }

        private void changeSelectedBitrate(KToggle tog)
        {
            // Reselecting the current toggle returns before the index is touched. The previous
            // toggle is deselected before the new one is stored, which keeps at most one toggle
            // lit per group.
            if (tog == selectedBitrate)
                return;

            if (selectedBitrate != null)
            {
                selectedBitrate.Selected = false;
            }

            selectedBitrate = tog;

            // Passing null clears the group. The selection becomes none and the index becomes
            // NOTHING rather than a dictionary lookup, which would throw on a null key.
            if (tog != null)
            {
                selectedBitrateIndex = dictControls[tog];
                selectedBitrate.Selected = true;
            }
            else
                selectedBitrateIndex = NOTHING;
        }

        /// <summary>
        /// Same single-selection logic as changeSelectedBitrate, applied to the lane group. A lane
        /// toggle maps to 0, 1, 2 or 4.
        /// </summary>
        private void changeSelectedLane(KToggle tog)
        {
            if (tog == selectedLane)
                return;

            if (selectedLane != null)
            {
                selectedLane.Selected = false;
            }

            selectedLane = tog;

            if (tog != null)
            {
                selectedLaneIndex = dictControls[tog];
                selectedLane.Selected = true;
            }
            else
                selectedLaneIndex = NOTHING;
        }

        /// <summary>
        /// Same single-selection logic for enhanced framing. Disabled maps to 1 and Enabled to 2,
        /// the reverse of the on-screen left-to-right order.
        /// </summary>
        private void changeSelectedEnhancedFrm(KToggle tog)
        {
            if (tog == selectedEnhancedFraming)
                return;

            if (selectedEnhancedFraming != null)
            {
                selectedEnhancedFraming.Selected = false;
            }

            selectedEnhancedFraming = tog;

            if (tog != null)
            {
                selectedEnhancedFramingIndex = dictControls[tog];
                selectedEnhancedFraming.Selected = true;
            }
            else
                selectedEnhancedFramingIndex = NOTHING;
        }

        /// <summary>
        /// Same single-selection logic for audio channels. Off maps to 1, and each channel count
        /// maps to its own number (2, 4, 6 or 8).
        /// </summary>
        private void changeSelectedNumAudChannels(KToggle tog)
        {
            if (tog == selectedNumAudChannels)
                return;

            if (selectedNumAudChannels != null)
            {
                selectedNumAudChannels.Selected = false;
            }

            selectedNumAudChannels = tog;

            if (tog != null)
            {
                selectedNumAudChannelsIndex = dictControls[tog];
                selectedNumAudChannels.Selected = true;
            }
            else
                selectedNumAudChannelsIndex = NOTHING;
        }

        /// <summary>
        /// Each toggle must be added exactly once. Dictionary.Add throws on a duplicate key, so
        /// adding a toggle to a second group would fail here.
        /// </summary>
        private void InitializeControlsDict()
        {
            dictControls.Add(kTogBitrateAuto, 0);
            dictControls.Add(kTogBitrate162, 1);
            dictControls.Add(kTogBitrate27, 2);
   
            dictControls.Add(kTogLaneAuto, 0);
            dictControls.Add(kTogLane1, 1);
            dictControls.Add(kTogLane2, 2);
            dictControls.Add(kTogLane4, 4);

            dictControls.Add(kTogEnhancedFrmAuto, 0);
            dictControls.Add(kTogEnhancedFrmDisable, 1);
            dictControls.Add(kTogEnhancedFrmEnable, 2);

            dictControls.Add(kTogAudChannelsAuto, 0);
            dictControls.Add(kTogAudChannelsOff, 1);
            dictControls.Add(kTogAudChannels2, 2);
            dictControls.Add(kTogAudChannels4, 4);
            dictControls.Add(kTogAudChannels6, 6);
            dictControls.Add(kTogAudChannels8, 8);
        }

        private void InitializeAppearance()
        {
            kTogBitrate162.addLabel("1.62G", StringAlignment.Center, StringAlignment.Center, false);
            kTogBitrate27.addLabel("2.7G", StringAlignment.Center, StringAlignment.Center, false);
            kTogBitrateAuto.addLabel("Auto", StringAlignment.Center, StringAlignment.Center, false);

            kTogLane1.addLabel("1", StringAlignment.Center, StringAlignment.Center, false);
            kTogLane2.addLabel("2", StringAlignment.Center, StringAlignment.Center, false);
            kTogLane4.addLabel("4", StringAlignment.Center, StringAlignment.Center, false);
            kTogLaneAuto.addLabel("Auto", StringAlignment.Center, StringAlignment.Center, false);

            kTogEnhancedFrmDisable.addLabel("Disabled", StringAlignment.Center, StringAlignment.Center, false);
            kTogEnhancedFrmEnable.addLabel("Enabled", StringAlignment.Center, StringAlignment.Center, false);
            kTogEnhancedFrmAuto.addLabel("Auto", StringAlignment.Center, StringAlignment.Center, false);

            kTogAudChannelsOff.addLabel("Off", StringAlignment.Center, StringAlignment.Center, false);
            kTogAudChannels2.addLabel("2 Channels", StringAlignment.Center, StringAlignment.Center, false);
            kTogAudChannels4.addLabel("4 Channels", StringAlignment.Center, StringAlignment.Center, false);
            kTogAudChannels6.addLabel("6 Channels", StringAlignment.Center, StringAlignment.Center, false);
            kTogAudChannels8.addLabel("8 Channels", StringAlignment.Center, StringAlignment.Center, false);
            kTogAudChannelsAuto.addLabel("Auto", StringAlignment.Center, StringAlignment.Center, false);
        }

        private void AdvancedSettingsDlg_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every toggle in the bit rate row is wired to this handler, so the sender is always a bit
        /// rate toggle and the cast holds. Example: if the dialog opened with code 1 and the user
        /// clicks 1.62G, the index stays 1 but bitrateChanged becomes true.
        /// </summary>
        private void kTogBitrate_Click(object sender, EventArgs e)
        {
            changeSelectedBitrate((KToggle)sender);
            bitrateChanged = true;
        }

        private void kTogLane_Click(object sender, EventArgs e)
        {
            changeSelectedLane((KToggle)sender);
            laneChanged = true;
        }

        private void kTogEnhancedFrm_Click(object sender, EventArgs e)
        {
            changeSelectedEnhancedFrm((KToggle)sender);
            enhancedFramingChanged = true;
        }

        private void kTogAudChannels_Click(object sender, EventArgs e)
        {
            changeSelectedNumAudChannels((KToggle)sender);
            numAudChannelsChanged = true;
        }
        /// <summary>
        /// Holds the last arguments sent by Ok.
        /// </summary>
        ChangeAdvParametersArgs advParametersArgs;
        private void kBtnOk_Click(object sender, EventArgs e)
        {
            // The controls are disabled first, so the selections cannot change while subscribers
            // handle the event. Nothing in this class enables them again or closes the dialog
            // after the event is raised.
            disableControls();

            advParametersArgs = new ChangeAdvParametersArgs(this.selectedBitrateIndex, this.selectedLaneIndex, this.selectedEnhancedFramingIndex, this.selectedNumAudChannelsIndex,
                this.bitrateChanged, this.laneChanged, this.enhancedFramingChanged, this.numAudChannelsChanged);

            ChangeAdvancedParameters(this, advParametersArgs);
        }

        /// <summary>
        /// Closing this way raises no ChangeAdvancedParameters event, so the caller sees no codes
        /// or flags.
        /// </summary>
        private void kBtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Sets the wait cursor and disables every toggle and both buttons. Cancel is turned off
        /// through its ButtonEnabled property, while Ok is turned off through Enabled.
        /// </summary>
        private void disableControls()
        {
            this.Cursor = Cursors.WaitCursor;

            kTogBitrate162.Enabled = false;
            kTogBitrate27.Enabled = false;
            kTogBitrateAuto.Enabled = false;
            kTogLane1.Enabled = false;
            kTogLane2.Enabled = false;
            kTogLane4.Enabled = false;
            kTogLaneAuto.Enabled = false;
            kTogEnhancedFrmEnable.Enabled = false;
            kTogEnhancedFrmDisable.Enabled = false;
            kTogEnhancedFrmAuto.Enabled = false;
            kTogAudChannelsOff.Enabled = false;
            kTogAudChannels2.Enabled = false;
            kTogAudChannels4.Enabled = false;
            kTogAudChannels6.Enabled = false;
            kTogAudChannels8.Enabled = false;
            kTogAudChannelsAuto.Enabled = false;

            kBtnCancel.ButtonEnabled = false;
            kBtnOk.Enabled = false;
        }

        /// <summary>
        /// Disposes the components container only when disposing from code and the container
        /// exists, then lets the base dialog dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, the toggles for each group and the two buttons. Each group sits in
        /// its own row, and each toggle's Click is attached to its group's shared handler, which is
        /// how each handler knows its group. Every toggle's Index property is set to 0 here; that
        /// property is separate from the codes in dictControls. The Load event is attached to
        /// AdvancedSettingsDlg_Load. Each control is moved to child index 0 in turn, so the last
        /// one moved ends up first in the Controls collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.kTogBitrateAuto = new KMain.KControls.KToggle();
            this.kTogBitrate27 = new KMain.KControls.KToggle();
            this.kTogBitrate162 = new KMain.KControls.KToggle();
            this.kLabel6 = new KMain.KControls.KLabel();
            this.kTogLaneAuto = new KMain.KControls.KToggle();
            this.kTogLane4 = new KMain.KControls.KToggle();
            this.kTogLane2 = new KMain.KControls.KToggle();
            this.kTogLane1 = new KMain.KControls.KToggle();
            this.kLabel12 = new KMain.KControls.KLabel();
            this.kLabel1 = new KMain.KControls.KLabel();
            this.kLabel2 = new KMain.KControls.KLabel();
            this.kBtnOk = new KMain.KControls.KButton();
            this.kBtnCancel = new KMain.KControls.KButton();
            this.kTogEnhancedFrmAuto = new KMain.KControls.KToggle();
            this.kTogEnhancedFrmEnable = new KMain.KControls.KToggle();
            this.kTogEnhancedFrmDisable = new KMain.KControls.KToggle();
            this.kTogAudChannels6 = new KMain.KControls.KToggle();
            this.kTogAudChannels4 = new KMain.KControls.KToggle();
            this.kTogAudChannels2 = new KMain.KControls.KToggle();
            this.kTogAudChannelsAuto = new KMain.KControls.KToggle();
            this.kTogAudChannelsOff = new KMain.KControls.KToggle();
            this.kTogAudChannels8 = new KMain.KControls.KToggle();
            this.kLabel4 = new KMain.KControls.KLabel();
            this.kLabel3 = new KMain.KControls.KLabel();
            this.kLabel5 = new KMain.KControls.KLabel();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kTogBitrateAuto
            // 
            this.kTogBitrateAuto.Dragable = false;
            this.kTogBitrateAuto.IconBitmap = null;
            this.kTogBitrateAuto.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogBitrateAuto.Index = ((byte)(0));
            this.kTogBitrateAuto.Location = new System.Drawing.Point(197, 68);
            this.kTogBitrateAuto.Name = "kTogBitrateAuto";
            this.kTogBitrateAuto.Selected = false;
            this.kTogBitrateAuto.SelectedStateIconBitmap = null;
            this.kTogBitrateAuto.ShowImage = false;
            this.kTogBitrateAuto.Size = new System.Drawing.Size(76, 24);
            this.kTogBitrateAuto.TabIndex = 3;
            this.kTogBitrateAuto.Click += new System.EventHandler(this.kTogBitrate_Click);
            // 
            // kTogBitrate27
            // 
            this.kTogBitrate27.Dragable = false;
            this.kTogBitrate27.IconBitmap = null;
            this.kTogBitrate27.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogBitrate27.Index = ((byte)(0));
            this.kTogBitrate27.Location = new System.Drawing.Point(122, 68);
            this.kTogBitrate27.Name = "kTogBitrate27";
            this.kTogBitrate27.Selected = false;
            this.kTogBitrate27.SelectedStateIconBitmap = null;
            this.kTogBitrate27.ShowImage = false;
            this.kTogBitrate27.Size = new System.Drawing.Size(76, 24);
            this.kTogBitrate27.TabIndex = 2;
            this.kTogBitrate27.Click += new System.EventHandler(this.kTogBitrate_Click);
            // 
            // kTogBitrate162
            // 
            this.kTogBitrate162.Dragable = false;
            this.kTogBitrate162.IconBitmap = null;
            this.kTogBitrate162.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogBitrate162.Index = ((byte)(0));
            this.kTogBitrate162.Location = new System.Drawing.Point(47, 68);
            this.kTogBitrate162.Name = "kTogBitrate162";
            this.kTogBitrate162.Selected = false;
            this.kTogBitrate162.SelectedStateIconBitmap = null;
            this.kTogBitrate162.ShowImage = false;
            this.kTogBitrate162.Size = new System.Drawing.Size(76, 24);
            this.kTogBitrate162.TabIndex = 1;
            this.kTogBitrate162.Click += new System.EventHandler(this.kTogBitrate_Click);
            // 
            // kLabel6
            // 
            this.kLabel6.BackColor = System.Drawing.Color.White;
            this.kLabel6.ForeColor = System.Drawing.Color.Black;
            this.kLabel6.LabelText = "Link Bit Rate";
            this.kLabel6.Location = new System.Drawing.Point(47, 48);
            this.kLabel6.Name = "kLabel6";
            this.kLabel6.Size = new System.Drawing.Size(154, 15);
            this.kLabel6.TabIndex = 0;
            this.kLabel6.Vertical = false;
            // 
            // kTogLaneAuto
            // 
            this.kTogLaneAuto.Dragable = false;
            this.kTogLaneAuto.IconBitmap = null;
            this.kTogLaneAuto.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogLaneAuto.Index = ((byte)(0));
            this.kTogLaneAuto.Location = new System.Drawing.Point(215, 125);
            this.kTogLaneAuto.Name = "kTogLaneAuto";
            this.kTogLaneAuto.Selected = false;
            this.kTogLaneAuto.SelectedStateIconBitmap = null;
            this.kTogLaneAuto.ShowImage = false;
            this.kTogLaneAuto.Size = new System.Drawing.Size(57, 24);
            this.kTogLaneAuto.TabIndex = 8;
            this.kTogLaneAuto.Click += new System.EventHandler(this.kTogLane_Click);
            // 
            // kTogLane4
            // 
            this.kTogLane4.Dragable = false;
            this.kTogLane4.IconBitmap = null;
            this.kTogLane4.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogLane4.Index = ((byte)(0));
            this.kTogLane4.Location = new System.Drawing.Point(159, 125);
            this.kTogLane4.Name = "kTogLane4";
            this.kTogLane4.Selected = false;
            this.kTogLane4.SelectedStateIconBitmap = null;
            this.kTogLane4.ShowImage = false;
            this.kTogLane4.Size = new System.Drawing.Size(57, 24);
            this.kTogLane4.TabIndex = 7;
            this.kTogLane4.Click += new System.EventHandler(this.kTogLane_Click);
            // 
            // kTogLane2
            // 
            this.kTogLane2.Dragable = false;
            this.kTogLane2.IconBitmap = null;
            this.kTogLane2.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogLane2.Index = ((byte)(0));
            this.kTogLane2.Location = new System.Drawing.Point(103, 125);
            this.kTogLane2.Name = "kTogLane2";
            this.kTogLane2.Selected = false;
            this.kTogLane2.SelectedStateIconBitmap = null;
            this.kTogLane2.ShowImage = false;
            this.kTogLane2.Size = new System.Drawing.Size(57, 24);
            this.kTogLane2.TabIndex = 6;
            this.kTogLane2.Click += new System.EventHandler(this.kTogLane_Click);
            // 
            // kTogLane1
            // 
            this.kTogLane1.Dragable = false;
            this.kTogLane1.IconBitmap = null;
            this.kTogLane1.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogLane1.Index = ((byte)(0));
            this.kTogLane1.Location = new System.Drawing.Point(47, 125);
            this.kTogLane1.Name = "kTogLane1";
            this.kTogLane1.Selected = false;
            this.kTogLane1.SelectedStateIconBitmap = null;
            this.kTogLane1.ShowImage = false;
            this.kTogLane1.Size = new System.Drawing.Size(57, 24);
            this.kTogLane1.TabIndex = 5;
            this.kTogLane1.Click += new System.EventHandler(this.kTogLane_Click);
            // 
            // kLabel12
            // 
            this.kLabel12.BackColor = System.Drawing.Color.White;
            this.kLabel12.ForeColor = System.Drawing.Color.Black;
            this.kLabel12.LabelText = "Lane Number";
            this.kLabel12.Location = new System.Drawing.Point(47, 105);
            this.kLabel12.Name = "kLabel12";
            this.kLabel12.Size = new System.Drawing.Size(154, 15);
            this.kLabel12.TabIndex = 4;
            this.kLabel12.Vertical = false;
            // 
            // kLabel1
            // 
            this.kLabel1.BackColor = System.Drawing.Color.White;
            this.kLabel1.ForeColor = System.Drawing.Color.Black;
            this.kLabel1.LabelText = "Enhanced Framing mode";
            this.kLabel1.Location = new System.Drawing.Point(47, 164);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(154, 15);
            this.kLabel1.TabIndex = 9;
            this.kLabel1.Vertical = false;
            // 
            // kLabel2
            // 
            this.kLabel2.BackColor = System.Drawing.Color.White;
            this.kLabel2.ForeColor = System.Drawing.Color.Black;
            this.kLabel2.LabelText = "Number of Audio Channels";
            this.kLabel2.Location = new System.Drawing.Point(47, 222);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(154, 15);
            this.kLabel2.TabIndex = 13;
            this.kLabel2.Vertical = false;
            // 
            // kBtnOk
            // 
            this.kBtnOk.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kBtnOk.BackColor = System.Drawing.Color.White;
            this.kBtnOk.ButtonBorderColor = System.Drawing.Color.White;
            this.kBtnOk.ButtonEnabled = true;
            this.kBtnOk.ButtonText = "Ok";
            this.kBtnOk.DrawImage = false;
            this.kBtnOk.Image = null;
            this.kBtnOk.ImagePosition = new System.Drawing.Point(0, 0);
            this.kBtnOk.Location = new System.Drawing.Point(67, 435);
            this.kBtnOk.Name = "kBtnOk";
            this.kBtnOk.Seleceted = true;
            this.kBtnOk.SelecetedImage = null;
            this.kBtnOk.Size = new System.Drawing.Size(76, 24);
            this.kBtnOk.TabIndex = 24;
            this.kBtnOk.Click += new System.EventHandler(this.kBtnOk_Click);
            // 
            // kBtnCancel
            // 
            this.kBtnCancel.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kBtnCancel.BackColor = System.Drawing.Color.White;
            this.kBtnCancel.ButtonBorderColor = System.Drawing.Color.White;
            this.kBtnCancel.ButtonEnabled = true;
            this.kBtnCancel.ButtonText = "Cancel";
            this.kBtnCancel.DrawImage = false;
            this.kBtnCancel.Image = null;
            this.kBtnCancel.ImagePosition = new System.Drawing.Point(0, 0);
            this.kBtnCancel.Location = new System.Drawing.Point(179, 435);
            this.kBtnCancel.Name = "kBtnCancel";
            this.kBtnCancel.Seleceted = false;
            this.kBtnCancel.SelecetedImage = null;
            this.kBtnCancel.Size = new System.Drawing.Size(76, 24);
            this.kBtnCancel.TabIndex = 25;
            this.kBtnCancel.Click += new System.EventHandler(this.kBtnCancel_Click);
            // 
            // kTogEnhancedFrmAuto
            // 
            this.kTogEnhancedFrmAuto.Dragable = false;
            this.kTogEnhancedFrmAuto.IconBitmap = null;
            this.kTogEnhancedFrmAuto.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogEnhancedFrmAuto.Index = ((byte)(0));
            this.kTogEnhancedFrmAuto.Location = new System.Drawing.Point(197, 184);
            this.kTogEnhancedFrmAuto.Name = "kTogEnhancedFrmAuto";
            this.kTogEnhancedFrmAuto.Selected = false;
            this.kTogEnhancedFrmAuto.SelectedStateIconBitmap = null;
            this.kTogEnhancedFrmAuto.ShowImage = false;
            this.kTogEnhancedFrmAuto.Size = new System.Drawing.Size(76, 24);
            this.kTogEnhancedFrmAuto.TabIndex = 12;
            this.kTogEnhancedFrmAuto.Click += new System.EventHandler(this.kTogEnhancedFrm_Click);
            // 
            // kTogEnhancedFrmEnable
            // 
            this.kTogEnhancedFrmEnable.Dragable = false;
            this.kTogEnhancedFrmEnable.IconBitmap = null;
            this.kTogEnhancedFrmEnable.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogEnhancedFrmEnable.Index = ((byte)(0));
            this.kTogEnhancedFrmEnable.Location = new System.Drawing.Point(122, 184);
            this.kTogEnhancedFrmEnable.Name = "kTogEnhancedFrmEnable";
            this.kTogEnhancedFrmEnable.Selected = false;
            this.kTogEnhancedFrmEnable.SelectedStateIconBitmap = null;
            this.kTogEnhancedFrmEnable.ShowImage = false;
            this.kTogEnhancedFrmEnable.Size = new System.Drawing.Size(76, 24);
            this.kTogEnhancedFrmEnable.TabIndex = 11;
            this.kTogEnhancedFrmEnable.Click += new System.EventHandler(this.kTogEnhancedFrm_Click);
            // 
            // kTogEnhancedFrmDisable
            // 
            this.kTogEnhancedFrmDisable.Dragable = false;
            this.kTogEnhancedFrmDisable.IconBitmap = null;
            this.kTogEnhancedFrmDisable.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogEnhancedFrmDisable.Index = ((byte)(0));
            this.kTogEnhancedFrmDisable.Location = new System.Drawing.Point(47, 184);
            this.kTogEnhancedFrmDisable.Name = "kTogEnhancedFrmDisable";
            this.kTogEnhancedFrmDisable.Selected = false;
            this.kTogEnhancedFrmDisable.SelectedStateIconBitmap = null;
            this.kTogEnhancedFrmDisable.ShowImage = false;
            this.kTogEnhancedFrmDisable.Size = new System.Drawing.Size(76, 24);
            this.kTogEnhancedFrmDisable.TabIndex = 10;
            this.kTogEnhancedFrmDisable.Click += new System.EventHandler(this.kTogEnhancedFrm_Click);
            // 
            // kTogAudChannels6
            // 
            this.kTogAudChannels6.Dragable = false;
            this.kTogAudChannels6.IconBitmap = null;
            this.kTogAudChannels6.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogAudChannels6.Index = ((byte)(0));
            this.kTogAudChannels6.Location = new System.Drawing.Point(197, 243);
            this.kTogAudChannels6.Name = "kTogAudChannels6";
            this.kTogAudChannels6.Selected = false;
            this.kTogAudChannels6.SelectedStateIconBitmap = null;
            this.kTogAudChannels6.ShowImage = false;
            this.kTogAudChannels6.Size = new System.Drawing.Size(76, 24);
            this.kTogAudChannels6.TabIndex = 16;
            this.kTogAudChannels6.Click += new System.EventHandler(this.kTogAudChannels_Click);
            // 
            // kTogAudChannels4
            // 
            this.kTogAudChannels4.Dragable = false;
            this.kTogAudChannels4.IconBitmap = null;
            this.kTogAudChannels4.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogAudChannels4.Index = ((byte)(0));
            this.kTogAudChannels4.Location = new System.Drawing.Point(122, 243);
            this.kTogAudChannels4.Name = "kTogAudChannels4";
            this.kTogAudChannels4.Selected = false;
            this.kTogAudChannels4.SelectedStateIconBitmap = null;
            this.kTogAudChannels4.ShowImage = false;
            this.kTogAudChannels4.Size = new System.Drawing.Size(76, 24);
            this.kTogAudChannels4.TabIndex = 15;
            this.kTogAudChannels4.Click += new System.EventHandler(this.kTogAudChannels_Click);
            // 
            // kTogAudChannels2
            // 
            this.kTogAudChannels2.Dragable = false;
            this.kTogAudChannels2.IconBitmap = null;
            this.kTogAudChannels2.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogAudChannels2.Index = ((byte)(0));
            this.kTogAudChannels2.Location = new System.Drawing.Point(47, 243);
            this.kTogAudChannels2.Name = "kTogAudChannels2";
            this.kTogAudChannels2.Selected = false;
            this.kTogAudChannels2.SelectedStateIconBitmap = null;
            this.kTogAudChannels2.ShowImage = false;
            this.kTogAudChannels2.Size = new System.Drawing.Size(76, 24);
            this.kTogAudChannels2.TabIndex = 14;
            this.kTogAudChannels2.Click += new System.EventHandler(this.kTogAudChannels_Click);
            // 
            // kTogAudChannelsAuto
            // 
            this.kTogAudChannelsAuto.Dragable = false;
            this.kTogAudChannelsAuto.IconBitmap = null;
            this.kTogAudChannelsAuto.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogAudChannelsAuto.Index = ((byte)(0));
            this.kTogAudChannelsAuto.Location = new System.Drawing.Point(197, 266);
            this.kTogAudChannelsAuto.Name = "kTogAudChannelsAuto";
            this.kTogAudChannelsAuto.Selected = false;
            this.kTogAudChannelsAuto.SelectedStateIconBitmap = null;
            this.kTogAudChannelsAuto.ShowImage = false;
            this.kTogAudChannelsAuto.Size = new System.Drawing.Size(76, 24);
            this.kTogAudChannelsAuto.TabIndex = 19;
            this.kTogAudChannelsAuto.Click += new System.EventHandler(this.kTogAudChannels_Click);
            // 
            // kTogAudChannelsOff
            // 
            this.kTogAudChannelsOff.Dragable = false;
            this.kTogAudChannelsOff.IconBitmap = null;
            this.kTogAudChannelsOff.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogAudChannelsOff.Index = ((byte)(0));
            this.kTogAudChannelsOff.Location = new System.Drawing.Point(122, 266);
            this.kTogAudChannelsOff.Name = "kTogAudChannelsOff";
            this.kTogAudChannelsOff.Selected = false;
            this.kTogAudChannelsOff.SelectedStateIconBitmap = null;
            this.kTogAudChannelsOff.ShowImage = false;
            this.kTogAudChannelsOff.Size = new System.Drawing.Size(76, 24);
            this.kTogAudChannelsOff.TabIndex = 18;
            this.kTogAudChannelsOff.Click += new System.EventHandler(this.kTogAudChannels_Click);
            // 
            // kTogAudChannels8
            // 
            this.kTogAudChannels8.Dragable = false;
            this.kTogAudChannels8.IconBitmap = null;
            this.kTogAudChannels8.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogAudChannels8.Index = ((byte)(0));
            this.kTogAudChannels8.Location = new System.Drawing.Point(47, 266);
            this.kTogAudChannels8.Name = "kTogAudChannels8";
            this.kTogAudChannels8.Selected = false;
            this.kTogAudChannels8.SelectedStateIconBitmap = null;
            this.kTogAudChannels8.ShowImage = false;
            this.kTogAudChannels8.Size = new System.Drawing.Size(76, 24);
            this.kTogAudChannels8.TabIndex = 17;
            this.kTogAudChannels8.Click += new System.EventHandler(this.kTogAudChannels_Click);
            // 
            // kLabel4
            // 
            this.kLabel4.BackColor = System.Drawing.Color.White;
            this.kLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.kLabel4.LabelText = "in the failure of the device to generate a signal !";
            this.kLabel4.Location = new System.Drawing.Point(47, 376);
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Size = new System.Drawing.Size(234, 16);
            this.kLabel4.TabIndex = 23;
            this.kLabel4.Vertical = false;
            // 
            // kLabel3
            // 
            this.kLabel3.BackColor = System.Drawing.Color.White;
            this.kLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.kLabel3.LabelText = "Changing the following parameters may result";
            this.kLabel3.Location = new System.Drawing.Point(47, 353);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Size = new System.Drawing.Size(228, 17);
            this.kLabel3.TabIndex = 21;
            this.kLabel3.Vertical = false;
            // 
            // kLabel5
            // 
            this.kLabel5.BackColor = System.Drawing.Color.White;
            this.kLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.kLabel5.LabelText = "Warning:";
            this.kLabel5.Location = new System.Drawing.Point(69, 332);
            this.kLabel5.Name = "kLabel5";
            this.kLabel5.Size = new System.Drawing.Size(48, 15);
            this.kLabel5.TabIndex = 26;
            this.kLabel5.Vertical = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = global::_850HXL_Controller.Properties.Resources.ratio_Warning_16x161;
            this.pictureBox1.Location = new System.Drawing.Point(47, 325);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Size = new System.Drawing.Size(24, 25);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // FrmAdvancedParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 475);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.kLabel5);
            this.Controls.Add(this.kLabel4);
            this.Controls.Add(this.kLabel3);
            this.Controls.Add(this.kTogAudChannelsAuto);
            this.Controls.Add(this.kTogAudChannelsOff);
            this.Controls.Add(this.kTogAudChannels8);
            this.Controls.Add(this.kTogAudChannels6);
            this.Controls.Add(this.kTogAudChannels4);
            this.Controls.Add(this.kTogAudChannels2);
            this.Controls.Add(this.kTogEnhancedFrmAuto);
            this.Controls.Add(this.kTogEnhancedFrmEnable);
            this.Controls.Add(this.kTogEnhancedFrmDisable);
            this.Controls.Add(this.kBtnCancel);
            this.Controls.Add(this.kBtnOk);
            this.Controls.Add(this.kLabel2);
            this.Controls.Add(this.kLabel1);
            this.Controls.Add(this.kTogLaneAuto);
            this.Controls.Add(this.kTogLane4);
            this.Controls.Add(this.kTogLane2);
            this.Controls.Add(this.kTogLane1);
            this.Controls.Add(this.kLabel12);
            this.Controls.Add(this.kTogBitrateAuto);
            this.Controls.Add(this.kTogBitrate27);
            this.Controls.Add(this.kTogBitrate162);
            this.Controls.Add(this.kLabel6);
            this.Name = "FrmAdvancedParameters";
            this.ShowIcon = false;          
            this.ShowTitleIcon = false;
            this.Text = "Advanced Parameters";
            this.Load += new System.EventHandler(this.AdvancedSettingsDlg_Load);
            this.Controls.SetChildIndex(this.kLabel6, 0);
            this.Controls.SetChildIndex(this.kTogBitrate162, 0);
            this.Controls.SetChildIndex(this.kTogBitrate27, 0);
            this.Controls.SetChildIndex(this.kTogBitrateAuto, 0);
            this.Controls.SetChildIndex(this.kLabel12, 0);
            this.Controls.SetChildIndex(this.kTogLane1, 0);
            this.Controls.SetChildIndex(this.kTogLane2, 0);
            this.Controls.SetChildIndex(this.kTogLane4, 0);
            this.Controls.SetChildIndex(this.kTogLaneAuto, 0);
            this.Controls.SetChildIndex(this.kLabel1, 0);
            this.Controls.SetChildIndex(this.kLabel2, 0);
            this.Controls.SetChildIndex(this.kBtnOk, 0);
            this.Controls.SetChildIndex(this.kBtnCancel, 0);
            this.Controls.SetChildIndex(this.kTogEnhancedFrmDisable, 0);
            this.Controls.SetChildIndex(this.kTogEnhancedFrmEnable, 0);
            this.Controls.SetChildIndex(this.kTogEnhancedFrmAuto, 0);
            this.Controls.SetChildIndex(this.kTogAudChannels2, 0);
            this.Controls.SetChildIndex(this.kTogAudChannels4, 0);
            this.Controls.SetChildIndex(this.kTogAudChannels6, 0);
            this.Controls.SetChildIndex(this.kTogAudChannels8, 0);
            this.Controls.SetChildIndex(this.kTogAudChannelsOff, 0);
            this.Controls.SetChildIndex(this.kTogAudChannelsAuto, 0);
            this.Controls.SetChildIndex(this.kLabel3, 0);
            this.Controls.SetChildIndex(this.kLabel4, 0);
            this.Controls.SetChildIndex(this.kLabel5, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
