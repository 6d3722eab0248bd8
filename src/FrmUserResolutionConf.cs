using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMain;
using KMain.KControls;
using System.Linq;

namespace _850HXL_Controller
{
    /// <summary>
    /// Dialog that lets the user pick a display resolution in one of three ways. A CEA 861 row
    /// gives an index. An additional preset gives an 18-byte detailed timing built here. The
    /// Advanced dialog gives its own bytes. After closing, callers read ChooseMethod to know which
    /// of SelectedCEA861ResIndex or DetailedTimingBytes applies, plus SelectedResLabel.
    /// </summary>
    public class FrmUserResolutionConf : KMain.KForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kLabel1 = new KMain.KControls.KLabel();
            this.kEditLabel = new KMain.KControls.KEdit();
            this.kLabel2 = new KMain.KControls.KLabel();
            this.kBtnAdvancedConf = new KMain.KControls.KButton();
            this.kBtnCancelConf = new KMain.KControls.KButton();
            this.kBtnConfirmConf = new KMain.KControls.KButton();
            this.kBorder1 = new KMain.KControls.KBorder();
            this.imageListHack = new System.Windows.Forms.ImageList(this.components);
            this.kTogTabCEA861Res = new KMain.KControls.KToggle();
            this.kTogTabAdditionalRes = new KMain.KControls.KToggle();
            this.panelAdditionalRes = new System.Windows.Forms.Panel();
            this.chkBoxReduceBlanking = new System.Windows.Forms.CheckBox();
            this.kPanel1 = new KMain.KControls.KPanel();
            this.dgvAdditionalRes = new System.Windows.Forms.DataGridView();
            this.kLabel3 = new KMain.KControls.KLabel();
            this.kTog_16_10 = new KMain.KControls.KToggle();
            this.kTog_16_9 = new KMain.KControls.KToggle();
            this.kTog_5_4 = new KMain.KControls.KToggle();
            this.kTog_4_3 = new KMain.KControls.KToggle();
            this.panelCEA861Res = new System.Windows.Forms.Panel();
            this.dgvCEA861Res = new System.Windows.Forms.DataGridView();
            this.panelAdditionalRes.SuspendLayout();
            this.kPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdditionalRes)).BeginInit();
            this.panelCEA861Res.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCEA861Res)).BeginInit();
            this.SuspendLayout();
            // 
            // kLabel1
            // 
            this.kLabel1.BackColor = System.Drawing.Color.White;
            this.kLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.kLabel1.ForeColor = System.Drawing.Color.Black;
            this.kLabel1.LabelText = "Label";
            this.kLabel1.Location = new System.Drawing.Point(13, 57);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(42, 16);
            this.kLabel1.TabIndex = 12;
            this.kLabel1.Vertical = false;
            // 
            // kEditLabel
            // 
            this.kEditLabel.ControlEnable = true;
            this.kEditLabel.EditText = "";
            this.kEditLabel.Location = new System.Drawing.Point(133, 48);
            this.kEditLabel.MarkOnEdit = false;
            this.kEditLabel.MaxLength = 32767;
            this.kEditLabel.MultiLine = false;
            this.kEditLabel.Name = "kEditLabel";
            this.kEditLabel.NumericOnly = false;
            this.kEditLabel.Size = new System.Drawing.Size(258, 28);
            this.kEditLabel.TabIndex = 13;
            this.kEditLabel.TextAligemet = System.Windows.Forms.HorizontalAlignment.Left;
            this.kEditLabel.TextWasChanged = false;
            // 
            // kLabel2
            // 
            this.kLabel2.BackColor = System.Drawing.Color.White;
            this.kLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.kLabel2.ForeColor = System.Drawing.Color.Black;
            this.kLabel2.LabelText = "More Resolutions:";
            this.kLabel2.Location = new System.Drawing.Point(13, 106);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(103, 16);
            this.kLabel2.TabIndex = 14;
            this.kLabel2.Vertical = false;
            // 
            // kBtnAdvancedConf
            // 
            this.kBtnAdvancedConf.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kBtnAdvancedConf.BackColor = System.Drawing.Color.White;
            this.kBtnAdvancedConf.ButtonBorderColor = System.Drawing.Color.White;
            this.kBtnAdvancedConf.ButtonEnabled = true;
            this.kBtnAdvancedConf.ButtonText = "Advanced...";
            this.kBtnAdvancedConf.DrawImage = false;
            this.kBtnAdvancedConf.Image = null;
            this.kBtnAdvancedConf.ImagePosition = new System.Drawing.Point(0, 0);
            this.kBtnAdvancedConf.Location = new System.Drawing.Point(303, 489);
            this.kBtnAdvancedConf.Name = "kBtnAdvancedConf";
            this.kBtnAdvancedConf.Seleceted = false;
            this.kBtnAdvancedConf.SelecetedImage = null;
            this.kBtnAdvancedConf.SelectOnClick = false;
            this.kBtnAdvancedConf.Size = new System.Drawing.Size(85, 24);
            this.kBtnAdvancedConf.TabIndex = 193;
            this.kBtnAdvancedConf.Click += new System.EventHandler(this.kBtnAdvancedConf_Click);
            // 
            // kBtnCancelConf
            // 
            this.kBtnCancelConf.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kBtnCancelConf.BackColor = System.Drawing.Color.White;
            this.kBtnCancelConf.ButtonBorderColor = System.Drawing.Color.White;
            this.kBtnCancelConf.ButtonEnabled = true;
            this.kBtnCancelConf.ButtonText = "Cancel";
            this.kBtnCancelConf.DrawImage = false;
            this.kBtnCancelConf.Image = null;
            this.kBtnCancelConf.ImagePosition = new System.Drawing.Point(0, 0);
            this.kBtnCancelConf.Location = new System.Drawing.Point(303, 540);
            this.kBtnCancelConf.Name = "kBtnCancelConf";
            this.kBtnCancelConf.Seleceted = false;
            this.kBtnCancelConf.SelecetedImage = null;
            this.kBtnCancelConf.SelectOnClick = false;
            this.kBtnCancelConf.Size = new System.Drawing.Size(85, 24);
            this.kBtnCancelConf.TabIndex = 194;
            this.kBtnCancelConf.Click += new System.EventHandler(this.kBtnCancelConf_Click);
            // 
            // kBtnConfirmConf
            // 
            this.kBtnConfirmConf.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kBtnConfirmConf.BackColor = System.Drawing.Color.White;
            this.kBtnConfirmConf.ButtonBorderColor = System.Drawing.Color.White;
            this.kBtnConfirmConf.ButtonEnabled = true;
            this.kBtnConfirmConf.ButtonText = "OK";
            this.kBtnConfirmConf.DrawImage = false;
            this.kBtnConfirmConf.Image = null;
            this.kBtnConfirmConf.ImagePosition = new System.Drawing.Point(0, 0);
            this.kBtnConfirmConf.Location = new System.Drawing.Point(203, 540);
            this.kBtnConfirmConf.Name = "kBtnConfirmConf";
            this.kBtnConfirmConf.Seleceted = false;
            this.kBtnConfirmConf.SelecetedImage = null;
            this.kBtnConfirmConf.SelectOnClick = false;
            this.kBtnConfirmConf.Size = new System.Drawing.Size(85, 24);
            this.kBtnConfirmConf.TabIndex = 195;
            this.kBtnConfirmConf.Click += new System.EventHandler(this.kBtnConfirmConf_Click);
            // 
            // kBorder1
            // 
            this.kBorder1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kBorder1.Location = new System.Drawing.Point(11, 154);
            this.kBorder1.Name = "kBorder1";
            this.kBorder1.Size = new System.Drawing.Size(380, 319);
            this.kBorder1.TabIndex = 201;
            // 
            // imageListHack
            // 
            this.imageListHack.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListHack.ImageSize = new System.Drawing.Size(32, 32);
            this.imageListHack.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // kTogTabCEA861Res
            // 
            this.kTogTabCEA861Res.Dragable = false;
            this.kTogTabCEA861Res.IconBitmap = null;
            this.kTogTabCEA861Res.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogTabCEA861Res.Index = 0;
            this.kTogTabCEA861Res.Location = new System.Drawing.Point(13, 128);
            this.kTogTabCEA861Res.Name = "kTogTabCEA861Res";
            this.kTogTabCEA861Res.Selected = false;
            this.kTogTabCEA861Res.SelectedStateIconBitmap = null;
            this.kTogTabCEA861Res.ShowImage = false;
            this.kTogTabCEA861Res.Size = new System.Drawing.Size(127, 30);
            this.kTogTabCEA861Res.TabIndex = 204;
            this.kTogTabCEA861Res.selectedClick += new KMain.KControls.KToggle.selectedClickHandler(this.kTogTab_selectedClick);
            this.kTogTabCEA861Res.Load += new System.EventHandler(this.kTogTabCEA861Res_Load);
            // 
            // kTogTabAdditionalRes
            // 
            this.kTogTabAdditionalRes.Dragable = false;
            this.kTogTabAdditionalRes.IconBitmap = null;
            this.kTogTabAdditionalRes.IconPosition = new System.Drawing.Point(5, 5);
            this.kTogTabAdditionalRes.Index = 0;
            this.kTogTabAdditionalRes.Location = new System.Drawing.Point(138, 128);
            this.kTogTabAdditionalRes.Name = "kTogTabAdditionalRes";
            this.kTogTabAdditionalRes.Selected = false;
            this.kTogTabAdditionalRes.SelectedStateIconBitmap = null;
            this.kTogTabAdditionalRes.ShowImage = false;
            this.kTogTabAdditionalRes.Size = new System.Drawing.Size(127, 30);
            this.kTogTabAdditionalRes.TabIndex = 205;
            this.kTogTabAdditionalRes.selectedClick += new KMain.KControls.KToggle.selectedClickHandler(this.kTogTab_selectedClick);
            this.kTogTabAdditionalRes.Load += new System.EventHandler(this.kTogTabAdditionalRes_Load);
            // 
            // panelAdditionalRes
            // 
            this.panelAdditionalRes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelAdditionalRes.BackColor = System.Drawing.Color.Transparent;
            this.panelAdditionalRes.Controls.Add(this.chkBoxReduceBlanking);
            this.panelAdditionalRes.Controls.Add(this.kPanel1);
            this.panelAdditionalRes.Controls.Add(this.kLabel3);
            this.panelAdditionalRes.Controls.Add(this.kTog_16_10);
            this.panelAdditionalRes.Controls.Add(this.kTog_16_9);
            this.panelAdditionalRes.Controls.Add(this.kTog_5_4);
            this.panelAdditionalRes.Controls.Add(this.kTog_4_3);
            this.panelAdditionalRes.Location = new System.Drawing.Point(18, 161);
            this.panelAdditionalRes.Name = "panelAdditionalRes";
            this.panelAdditionalRes.Size = new System.Drawing.Size(369, 306);
            this.panelAdditionalRes.TabIndex = 206;
            // 
            // chkBoxReduceBlanking
            // 
            this.chkBoxReduceBlanking.AutoSize = true;
            this.chkBoxReduceBlanking.Location = new System.Drawing.Point(13, 81);
            this.chkBoxReduceBlanking.Name = "chkBoxReduceBlanking";
            this.chkBoxReduceBlanking.Size = new System.Drawing.Size(297, 17);
            this.chkBoxReduceBlanking.TabIndex = 211;
            this.chkBoxReduceBlanking.Text = "Display resolutions with a reduced number of blank pixels.";
            this.chkBoxReduceBlanking.UseVisualStyleBackColor = true;
            this.chkBoxReduceBlanking.CheckedChanged += new System.EventHandler(this.chkBoxReduceBlanking_CheckedChanged);
            // 
            // kPanel1
            // 
            this.kPanel1.BackgroundColor = System.Drawing.Color.White;
            this.kPanel1.Controls.Add(this.dgvAdditionalRes);
            this.kPanel1.Location = new System.Drawing.Point(2, 103);
            this.kPanel1.Name = "kPanel1";
            this.kPanel1.ShowBorder = true;
            this.kPanel1.Size = new System.Drawing.Size(364, 201);
            this.kPanel1.TabIndex = 210;
            // 
            // dgvAdditionalRes
            // 
            this.dgvAdditionalRes.AllowUserToAddRows = false;
            this.dgvAdditionalRes.AllowUserToDeleteRows = false;
            this.dgvAdditionalRes.AllowUserToResizeColumns = false;
            this.dgvAdditionalRes.AllowUserToResizeRows = false;
            this.dgvAdditionalRes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvAdditionalRes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAdditionalRes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAdditionalRes.BackgroundColor = System.Drawing.Color.White;
            this.dgvAdditionalRes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdditionalRes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdditionalRes.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdditionalRes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAdditionalRes.Location = new System.Drawing.Point(7, 7);
            this.dgvAdditionalRes.MultiSelect = false;
            this.dgvAdditionalRes.Name = "dgvAdditionalRes";
            this.dgvAdditionalRes.ReadOnly = true;
            this.dgvAdditionalRes.RowHeadersVisible = false;
            this.dgvAdditionalRes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAdditionalRes.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvAdditionalRes.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
            this.dgvAdditionalRes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdditionalRes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAdditionalRes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdditionalRes.ShowCellErrors = false;
            this.dgvAdditionalRes.ShowCellToolTips = false;
            this.dgvAdditionalRes.ShowEditingIcon = false;
            this.dgvAdditionalRes.ShowRowErrors = false;
            this.dgvAdditionalRes.Size = new System.Drawing.Size(352, 188);
            this.dgvAdditionalRes.TabIndex = 205;
            this.dgvAdditionalRes.CellEnter += new DataGridViewCellEventHandler(this.dgvAdditionalRes_CellEnter);
            this.dgvAdditionalRes.CellMouseEnter += new DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvAdditionalRes.CellMouseLeave += new DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            // 
            // kLabel3
            // 
            this.kLabel3.BackColor = System.Drawing.Color.White;
            this.kLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.kLabel3.ForeColor = System.Drawing.Color.Black;
            this.kLabel3.LabelText = "Aspect Ratio:";
            this.kLabel3.Location = new System.Drawing.Point(13, 9);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Size = new System.Drawing.Size(88, 16);
            this.kLabel3.TabIndex = 209;
            this.kLabel3.Vertical = false;
            // 
            // kTog_16_10
            // 
            this.kTog_16_10.Dragable = false;
            this.kTog_16_10.IconBitmap = null;
            this.kTog_16_10.IconPosition = new System.Drawing.Point(5, 5);
            this.kTog_16_10.Index = 0;
            this.kTog_16_10.Location = new System.Drawing.Point(277, 31);
            this.kTog_16_10.Name = "kTog_16_10";
            this.kTog_16_10.Selected = false;
            this.kTog_16_10.SelectedStateIconBitmap = null;
            this.kTog_16_10.ShowImage = false;
            this.kTog_16_10.Size = new System.Drawing.Size(73, 28);
            this.kTog_16_10.TabIndex = 208;
            this.kTog_16_10.selectedClick += new KMain.KControls.KToggle.selectedClickHandler(this.kTog_Ratio_selectedClick);
            // 
            // kTog_16_9
            // 
            this.kTog_16_9.Dragable = false;
            this.kTog_16_9.IconBitmap = null;
            this.kTog_16_9.IconPosition = new System.Drawing.Point(5, 5);
            this.kTog_16_9.Index = 0;
            this.kTog_16_9.Location = new System.Drawing.Point(192, 31);
            this.kTog_16_9.Name = "kTog_16_9";
            this.kTog_16_9.Selected = false;
            this.kTog_16_9.SelectedStateIconBitmap = null;
            this.kTog_16_9.ShowImage = false;
            this.kTog_16_9.Size = new System.Drawing.Size(73, 28);
            this.kTog_16_9.TabIndex = 207;
            this.kTog_16_9.selectedClick += new KMain.KControls.KToggle.selectedClickHandler(this.kTog_Ratio_selectedClick);
            // 
            // kTog_5_4
            // 
            this.kTog_5_4.Dragable = false;
            this.kTog_5_4.IconBitmap = null;
            this.kTog_5_4.IconPosition = new System.Drawing.Point(5, 5);
            this.kTog_5_4.Index = 0;
            this.kTog_5_4.Location = new System.Drawing.Point(108, 31);
            this.kTog_5_4.Name = "kTog_5_4";
            this.kTog_5_4.Selected = false;
            this.kTog_5_4.SelectedStateIconBitmap = null;
            this.kTog_5_4.ShowImage = false;
            this.kTog_5_4.Size = new System.Drawing.Size(73, 28);
            this.kTog_5_4.TabIndex = 206;
            this.kTog_5_4.selectedClick += new KMain.KControls.KToggle.selectedClickHandler(this.kTog_Ratio_selectedClick);
            // 
            // kTog_4_3
            // 
            this.kTog_4_3.Dragable = false;
            this.kTog_4_3.IconBitmap = null;
            this.kTog_4_3.IconPosition = new System.Drawing.Point(5, 5);
            this.kTog_4_3.Index = 0;
            this.kTog_4_3.Location = new System.Drawing.Point(24, 31);
            this.kTog_4_3.Name = "kTog_4_3";
            this.kTog_4_3.Selected = false;
            this.kTog_4_3.SelectedStateIconBitmap = null;
            this.kTog_4_3.ShowImage = false;
            this.kTog_4_3.Size = new System.Drawing.Size(73, 28);
            this.kTog_4_3.TabIndex = 205;
            this.kTog_4_3.selectedClick += new KMain.KControls.KToggle.selectedClickHandler(this.kTog_Ratio_selectedClick);
            // 
            // panelCEA861Res
            // 
            this.panelCEA861Res.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelCEA861Res.BackColor = System.Drawing.Color.Transparent;
            this.panelCEA861Res.Controls.Add(this.dgvCEA861Res);
            this.panelCEA861Res.Location = new System.Drawing.Point(17, 160);
            this.panelCEA861Res.Name = "panelCEA861Res";
            this.panelCEA861Res.Size = new System.Drawing.Size(371, 308);
            this.panelCEA861Res.TabIndex = 207;
            // 
            // dgvCEA861Res
            // 
            this.dgvCEA861Res.AllowUserToAddRows = false;
            this.dgvCEA861Res.AllowUserToDeleteRows = false;
            this.dgvCEA861Res.AllowUserToResizeColumns = false;
            this.dgvCEA861Res.AllowUserToResizeRows = false;
            this.dgvCEA861Res.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvCEA861Res.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCEA861Res.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCEA861Res.BackgroundColor = System.Drawing.Color.White;
            this.dgvCEA861Res.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCEA861Res.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCEA861Res.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCEA861Res.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCEA861Res.Location = new System.Drawing.Point(0, 4);
            this.dgvCEA861Res.MultiSelect = false;
            this.dgvCEA861Res.Name = "dgvCEA861Res";
            this.dgvCEA861Res.ReadOnly = true;
            this.dgvCEA861Res.RowHeadersVisible = false;
            this.dgvCEA861Res.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCEA861Res.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvCEA861Res.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
            this.dgvCEA861Res.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCEA861Res.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCEA861Res.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCEA861Res.ShowCellErrors = false;
            this.dgvCEA861Res.ShowCellToolTips = false;
            this.dgvCEA861Res.ShowEditingIcon = false;
            this.dgvCEA861Res.ShowRowErrors = false;
            this.dgvCEA861Res.Size = new System.Drawing.Size(367, 302);
            this.dgvCEA861Res.TabIndex = 206;
            this.dgvCEA861Res.CellEnter += new DataGridViewCellEventHandler(this.dgvCEA861Res_CellEnter);
            this.dgvCEA861Res.CellMouseEnter += new DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvCEA861Res.CellMouseLeave += new DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            // 
            // FrmUserResolutionConf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 576);
            this.Controls.Add(this.panelAdditionalRes);
            this.Controls.Add(this.panelCEA861Res);
            this.Controls.Add(this.kBtnConfirmConf);
            this.Controls.Add(this.kBtnCancelConf);
            this.Controls.Add(this.kBtnAdvancedConf);
            this.Controls.Add(this.kLabel2);
            this.Controls.Add(this.kLabel1);
            this.Controls.Add(this.kEditLabel);
            this.Controls.Add(this.kBorder1);
            this.Controls.Add(this.kTogTabAdditionalRes);
            this.Controls.Add(this.kTogTabCEA861Res);
            this.Name = "FrmUserResolutionConf";
            this.Resizable = false;
            this.ShowBackImage = false;
            this.ShowInTaskbar = false;
            this.ShowMaximize = false;
            this.ShowMinimize = false;
            this.ShowTitleIcon = false;
            this.Text = "FrmUserResolutionConf";
            this.Load += new System.EventHandler(this.FrmUserResolutionConf_Load);
            this.Controls.SetChildIndex(this.kTogTabCEA861Res, 0);
            this.Controls.SetChildIndex(this.kTogTabAdditionalRes, 0);
            this.Controls.SetChildIndex(this.kBorder1, 0);
            this.Controls.SetChildIndex(this.kEditLabel, 0);
            this.Controls.SetChildIndex(this.kLabel1, 0);
            this.Controls.SetChildIndex(this.kLabel2, 0);
            this.Controls.SetChildIndex(this.kBtnAdvancedConf, 0);
            this.Controls.SetChildIndex(this.kBtnCancelConf, 0);
            this.Controls.SetChildIndex(this.kBtnConfirmConf, 0);
            this.Controls.SetChildIndex(this.panelCEA861Res, 0);
            this.Controls.SetChildIndex(this.panelAdditionalRes, 0);
            this.panelAdditionalRes.ResumeLayout(false);
            this.panelAdditionalRes.PerformLayout();
            this.kPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdditionalRes)).EndInit();
            this.panelCEA861Res.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCEA861Res)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
		
		private KMain.KControls.KLabel kLabel1;
		private KMain.KControls.KEdit kEditLabel;
		private KMain.KControls.KLabel kLabel2;
		private KMain.KControls.KButton kBtnAdvancedConf;
		private KMain.KControls.KButton kBtnCancelConf;
		private KMain.KControls.KButton kBtnConfirmConf;
		private KMain.KControls.KBorder kBorder1;
		private ImageList imageListHack;
		private KMain.KControls.KToggle kTogTabCEA861Res;
		private KMain.KControls.KToggle kTogTabAdditionalRes;
		private Panel panelAdditionalRes;
		private KMain.KControls.KLabel kLabel3;
		private KMain.KControls.KToggle kTog_16_10;
		private KMain.KControls.KToggle kTog_16_9;
		private KMain.KControls.KToggle kTog_5_4;
		private KMain.KControls.KToggle kTog_4_3;
		private KMain.KControls.KPanel kPanel1;
		private DataGridView dgvAdditionalRes;
		private CheckBox chkBoxReduceBlanking;
		private Panel panelCEA861Res;
		private DataGridView dgvCEA861Res;

		#region User Edited Code

        private KToggle selectedTogRatio = null;
        /// <summary>
        /// Enum values 0..3 are relied on by dictControls. Do not insert values in the middle.
        /// </summary>
        private enum Ratios : int { ratio_4_3, ratio_5_4, ratio_16_9, ratio_16_10 }
        /// <summary>
        /// Nothing means no resolution was chosen, either after Cancel or after OK with no selected
        /// row.
        /// </summary>
        public enum ChoosedBy : int {Ratio, CEA861, Advanced, Nothing}
        private Ratios selectedRatio;
        private string resLabel;
        public string SelectedResLabel { get { return resLabel; } private set { resLabel = value; } } 
        private string title;
        private ChoosedBy chooseMethod;
        public ChoosedBy ChooseMethod { get { return chooseMethod; } }
        private byte[] bytes;
        public byte[] DetailedTimingBytes { get { return bytes; } private set { bytes = value; } }
        /// <summary>
        /// 255 marks "no CEA row". The constructor overwrites it with the caller's index, so it
        /// only matters if that assignment is removed.
        /// </summary>
        private byte resIndex = NOTHING;
        public byte SelectedCEA861ResIndex { get { return resIndex; } }
        private const byte NOTHING = 255;

        /// <summary>
        /// Maps each ratio toggle to 0..3, the same order as the Ratios enum values.
        /// </summary>
        private Dictionary<KToggle, byte> dictControls = new Dictionary<KToggle, byte>();
        private bool toDrawHoverEffect = false;

        public FrmUserResolutionConf(byte resIndex, string resLabel, string title, byte[] detailed_timing)
        {
            this.title = title;

            this.resIndex = resIndex;
            this.resLabel = resLabel;            

            // Runs before the controls are built and before the KStyle colors below are read.
            KStyle.SetStyle(KStyle.K_STYLES.Excel, KStyle.K_CATEGORY.WINDOWS);            

            InitializeComponent();

            // Overrides the designer's selection colour. This has to come after
            // InitializeComponent or the designer value would win.
            dgvAdditionalRes.DefaultCellStyle.SelectionBackColor = KStyle.K_STYE_BUTTON_NORMAL;
            dgvAdditionalRes.GridColor = KStyle.K_USER_AREA_COLOR;

            dgvCEA861Res.DefaultCellStyle.SelectionBackColor = KStyle.K_STYE_BUTTON_NORMAL;
            dgvCEA861Res.GridColor = KStyle.K_USER_AREA_COLOR;
            
            // Both calls use controls created by InitializeComponent and must stay after it.
            InitializeControlsDict();
            InitializeAppearance();     

                        
            // Cloned so edits made here never reach the caller's array. The caller gets new data
            // only through DetailedTimingBytes. A null detailed_timing throws here.
            bytes = (byte[])detailed_timing.Clone();
        }
        /// <summary>
        /// Returns the first toggle mapped to index, or null when no toggle has it.
        /// </summary>
        private KToggle getControlByIndex(byte index)
        {
            foreach (KeyValuePair<KToggle, byte> kvp in dictControls)
            {
                if (kvp.Value == index)
                    return kvp.Key;
            }
            return null;
        }
        private void FrmUserResolutionConf_Load(object sender, EventArgs e)
        {
            Text = title + " - User Defined";

            if (resLabel != "") kEditLabel.EditText = resLabel;

            // selectedTogRatio is still null here, so the equality check cannot short-circuit and
            // the 4:3 table is bound. This also sets the method to Ratio until something else is
            // chosen.
            changeSelectedRatio(kTog_4_3);
            
            // The table must be bound before the tab is shown, because showing it clears the
            // selection that binding may create.
            dgvCEA861Res.DataSource = fillCEA861Resolutions();

            // The CEA tab is the one visible on open. This call also turns on the hover effect for
            // both grids.
            showCEA861ResTab();
        }
        private void clearCEA861ResTabSelection ()
        {
            // Only selected rows are cleared here. Hover colour on other rows is reset by the
            // mouse-leave handler.
            foreach (DataGridViewRow row in dgvCEA861Res.SelectedRows)
            {
                row.Selected = false;
                // Hover writes a per-cell back colour. Resetting it keeps a stale hover colour
                // from sticking to the row.
                row.Cells[0].Style.BackColor = KStyle.K_NORMAL_BACK_COLOR;
            }
            // This is the only place the hover flag is set, and it is never reset. Hover colouring
            // stays off until the CEA tab has been shown once.
            toDrawHoverEffect = true;
        }
        private void clearAdditionalResTabSelection()
        {
            // Every row is reset, not just selected ones, so no hover colour survives a rebind or
            // tab switch.
            foreach (DataGridViewRow row in dgvAdditionalRes.Rows)
            {
                row.Selected = false;
                row.Cells[0].Style.BackColor = KStyle.K_NORMAL_BACK_COLOR;
            }
        }
        private void InitializeAppearance()
        {
            #region Controls initialization

            kTog_4_3.addLabel("4:3", StringAlignment.Far, StringAlignment.Center, true, 8);
            kTog_4_3.ShowImage = true;
            kTog_4_3.IconBitmap = Properties.Resources.ratio_4_3_green;
            kTog_4_3.SelectedStateIconBitmap = Properties.Resources.ratio_4_3_white;
            kTog_4_3.IconPosition = new Point(7, 6);

            kTog_5_4.addLabel("5:4", StringAlignment.Far, StringAlignment.Center, true, 8);
            kTog_5_4.ShowImage = true;
            kTog_5_4.IconBitmap = Properties.Resources.ratio_5_4_green;
            kTog_5_4.SelectedStateIconBitmap = Properties.Resources.ratio_5_4_white;
            kTog_5_4.IconPosition = new Point(7, 6);

            kTog_16_9.addLabel("16:9", StringAlignment.Far, StringAlignment.Center, true, 8);
            kTog_16_9.ShowImage = true;
            kTog_16_9.IconBitmap = Properties.Resources.ratio_16_9_green;
            kTog_16_9.SelectedStateIconBitmap = Properties.Resources.ratio_16_9_white;
            kTog_16_9.IconPosition = new Point(7, 6);

            kTog_16_10.addLabel("16:10", StringAlignment.Far, StringAlignment.Center, true, 8);
            kTog_16_10.ShowImage = true;
            kTog_16_10.IconBitmap = Properties.Resources.ratio_16_10_green;
            kTog_16_10.SelectedStateIconBitmap = Properties.Resources.ratio_16_10_white;
            kTog_16_10.IconPosition = new Point(7, 6);

            kTogTabCEA861Res.addLabel("CEA 861 Standard", StringAlignment.Center, StringAlignment.Center, true);
            kTogTabAdditionalRes.addLabel("Aditional", StringAlignment.Center, StringAlignment.Center, true);
            #endregion

        }     
        private void InitializeControlsDict()
        {
            // These numbers must stay aligned with Ratios: ratio_4_3 is 0 through ratio_16_10 is
            // 3.
            dictControls.Add(kTog_4_3, 0);
            dictControls.Add(kTog_5_4, 1);
            dictControls.Add(kTog_16_9,	2);
            dictControls.Add(kTog_16_10, 3);
        }
        private void changeSelectedRatio(KToggle tog)
        {
            //Ratio will be chosen, even if there's none selected in any of the ratio resolutions grid view
            chooseMethod = ChoosedBy.Ratio;

            // Re-selecting the current toggle must not rebind the grid, which would lose the
            // user's row.
            if (tog == selectedTogRatio) return;

            if (selectedTogRatio != null)
            {
                selectedTogRatio.Selected = false;
            }
            // Assigned before the null check. Passing null deselects the old toggle and leaves the
            // grid bound to the previous ratio.
            selectedTogRatio = tog;            

            if (tog != null)
            {
                selectedTogRatio.Selected = true;
                
                if (tog == kTog_4_3)
                {
                    selectedRatio = Ratios.ratio_4_3;
                    dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_4_3, chkBoxReduceBlanking.Checked);
                }
                else if (tog == kTog_5_4)
                {
                    dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_5_4, chkBoxReduceBlanking.Checked);
                    selectedRatio = Ratios.ratio_5_4;
                }
                else if (tog == kTog_16_9)
                {
                    dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_16_9, chkBoxReduceBlanking.Checked);
                    selectedRatio = Ratios.ratio_16_9;
                }
                else if (tog == kTog_16_10)
                {
                    dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_16_10, chkBoxReduceBlanking.Checked);
                    selectedRatio = Ratios.ratio_16_10;
                }

                // Rebinding can leave a row selected. Clearing it keeps OK from taking a row the
                // user never picked, since confirm accepts any selected row.
                clearAdditionalResTabSelection();
            }
        }       
        private void kBtnCancelConf_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Set after DialogResult. Callers reading ChooseMethod after Cancel see Nothing
            // whatever was picked before.
            chooseMethod = ChoosedBy.Nothing;
            this.Close();
        }
        private void kBtnConfirmConf_Click(object sender, EventArgs e)
        {
            // The label is taken on every OK, even when no resolution was chosen.
            resLabel = kEditLabel.EditText;

            //If Advanced resolutions selected, do not change the bytes
            if (chooseMethod != ChoosedBy.Advanced)
            {                
                //Check whether user selected either additional or CEA 861 resolutions and checks which has been chosen
                if (panelAdditionalRes.Visible && dgvAdditionalRes.SelectedRows.Count > 0)
                {
                    // The additional tab is tested first. A selection in a hidden panel is
                    // ignored, so only the visible tab's row can win.
                    chooseMethod = ChoosedBy.Ratio;
                    // The row index is only meaningful together with the ratio and blanking flag
                    // the table was filled with. The checkbox handler rebinds the grid on every
                    // change, so the checkbox state read now matches the rows shown.
                    bytes = getPreDefinedDetailedTiming(dgvAdditionalRes.SelectedRows[0].Index, selectedRatio, chkBoxReduceBlanking.Checked);
                }
                else if (panelCEA861Res.Visible && dgvCEA861Res.SelectedRows.Count > 0)
                {
                    chooseMethod = ChoosedBy.CEA861;
                    // The cast to byte is in range because the CEA table has 29 rows, indexes
                    // 0..28. The value is the row position in fillCEA861Resolutions, so reordering
                    // those rows changes what the caller receives. The bytes array is left as it
                    // was.
                    resIndex = (byte)dgvCEA861Res.SelectedRows[0].Index;
                }
                else
                    chooseMethod = ChoosedBy.Nothing;
            }
            
            // OK is returned even when the method ends as Nothing. Callers must check ChooseMethod
            // and not only DialogResult.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void kBtnAdvancedConf_Click(object sender, EventArgs e)
        {
           // The dialog gets this form's current bytes. Bytes are replaced only if it returns OK.
           FrmUserResolutionConfAdv fr = new FrmUserResolutionConfAdv(title, bytes);

           //If user accepted the selection, chooseMethod will be set to Advanced and tabs should reset their selected index to choose new rows if click OK button 
           if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
           {
               this.bytes = fr.getBytes();
               chooseMethod = ChoosedBy.Advanced;
               // Advanced makes confirm skip the grids, and clearing them shows the user that no
               // row is the active choice anymore.
               clearAdditionalResTabSelection();
               clearCEA861ResTabSelection();
           }
           //Otherwise, nothing should be changed: timings accepted before stay chosen
           else if (chooseMethod != ChoosedBy.Advanced)
               chooseMethod = ChoosedBy.Nothing;
           // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
           // explicitly.
           fr.Dispose();
        }
        /// <summary>
        /// Builds one 18-byte detailed timing descriptor for a preset. Index must be the row
        /// position in the table that fillAdditionalResolutions returns for the same ratio and
        /// blanking flag. Each case here matches one row there, in the same order. For example, 4:3
        /// without reduced blanking has rows 0..6 and cases 0..6, with row 0 "1600*1200 75Hz"
        /// matching case 0. Adding, removing or reordering a row without doing the same here
        /// silently returns another resolution's timing.
        /// </summary>
        private byte[] getPreDefinedDetailedTiming (int index, Ratios ratio, bool reducedBlanking)
        {
            // No switch has a default. An index or ratio with no matching case leaves every field
            // at zero, and a descriptor is still built from those zeros.
            double pixelClock = 0, hAddVid = 0, hBlanking = 0, vAddVid = 0, vBlanking = 0, hSyncPulse = 0, hFrontPorch = 0;

            const double DEFAULT_VERTICAL_PORCH = 3;
            // One detailed timing descriptor is 18 bytes. This is the whole return value.
            byte[] result = new byte[18];

            if (ratio == Ratios.ratio_4_3)
            {
                if (reducedBlanking)
                {
                    switch (index)
                    {
                        #region 640x480, CVT=22.75, CVT_RB=23.88
                        // Horizontal back porch is never set on its own; it is whatever is left of
                        // blanking after front porch and sync. Here 128 - 32 - 32 = 64 pixels.
                        // Total line is 640 + 128 = 768 pixels. Total frame is 768 * (480 + 14) =
                        // 379392 pixels, so 22750000 / 379392 gives about 59.96 Hz, matching the
                        // 60Hz row label.
                        case 0:
                            // In the reduced-blanking cases the clock taken is the CVT figure from
                            // the region title, not the CVT_RB one. Here that is 22.750 rather
                            // than 23.88.
                            pixelClock = 22.750D;
                            hAddVid = 640D;
                            hBlanking = 128D;
                            vAddVid = 480D;
                            vBlanking = 14D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 800x600, CVT=34.375, CVT_RB=35.50
                        case 1:
                            pixelClock = 34.375D;
                            hAddVid = 800D;
                            hBlanking = 128D;
                            vAddVid = 600D;
                            vBlanking = 18D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1024x768, CVT=54.50, CVT_RB=55.52
                        case 2:
                            pixelClock = 54.500D;
                            hAddVid = 1024D;
                            hBlanking = 128D;
                            vAddVid = 768D;
                            vBlanking = 22D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1280x960, CVT=83.375, CVT_RB=84.48
                        case 3:
                            pixelClock = 83.375D;
                            hAddVid = 1280D;
                            hBlanking = 128D;
                            vAddVid = 960D;
                            vBlanking = 28D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1400x1050, CVT=99.00, CVT_RB=100.11
                        case 4:
                            pixelClock = 99.000D;
                            hAddVid = 1400D;
                            hBlanking = 128D;
                            vAddVid = 1050D;
                            vBlanking = 30D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1600x1200, CVT=128.00, CVT_RB=129.13
                        case 5:
                            pixelClock = 128.000D;
                            hAddVid = 1600D;
                            hBlanking = 128D;
                            vAddVid = 1200D;
                            vBlanking = 35D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1800x1350, CVT=160.625, CVT_RB=161.75
                        case 6:
                            pixelClock = 160.625D;
                            hAddVid = 1800D;
                            hBlanking = 128D;
                            vAddVid = 1350D;
                            vBlanking = 39D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 2048x1536, CVT=206.250, CVT_RB=207.38
                        case 7:
                            pixelClock = 206.250D;
                            hAddVid = 2048D;
                            hBlanking = 128D;
                            vAddVid = 1536D;
                            vBlanking = 44D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                    }
                }
                else
                {
                    switch (index)
                    {
                        #region 1600x1200, CVT=205.875, CVT_RB=N/A
                        case 0:
                            pixelClock = 205.875D;
                            hAddVid = 1600D;
                            hBlanking = 592D;
                            vAddVid = 1200D;
                            vBlanking = 53D;
                            hFrontPorch = 120D;
                            hSyncPulse = 176D;
                            break;
                        #endregion
                        #region 1600x1200, CVT=234.625, CVT_RB=N/A
                        case 1:
                            pixelClock = 234.625D;
                            hAddVid = 1600D;
                            hBlanking = 592D;
                            vAddVid = 1200D;
                            vBlanking = 60D;
                            hFrontPorch = 120D;
                            hSyncPulse = 176D;
                            break;
                        #endregion
                        #region 1800x1350, CVT=168.25, CVT_RB=N/A
                        case 2:
                            pixelClock = 168.25D;
                            hAddVid = 1800D;
                            hBlanking = 624D;
                            vAddVid = 1350D;
                            vBlanking = 39D;
                            hFrontPorch = 120D;
                            hSyncPulse = 192D;
                            break;
                        #endregion
                        #region 1800x1350, CVT=204.5, CVT_RB=N/A
                        case 3:
                            pixelClock = 204.50D;
                            hAddVid = 1800D;
                            hBlanking = 640D;
                            vAddVid = 1350D;
                            vBlanking = 47D;
                            hFrontPorch = 128D;
                            hSyncPulse = 192D;
                            break;
                        #endregion
                        #region 1800x1350, CVT=261.25, CVT_RB=N/A
                        case 4:
                            pixelClock = 261.25D;
                            hAddVid = 1800D;
                            hBlanking = 672D;
                            vAddVid = 1350D;
                            vBlanking = 59D;
                            hFrontPorch = 136D;
                            hSyncPulse = 200D;
                            break;
                        #endregion
                        #region 2048x1536, CVT=218.625, CVT_RB=N/A
                        case 5:
                            pixelClock = 218.625D;
                            hAddVid = 2048D;
                            hBlanking = 720D;
                            vAddVid = 1536D;
                            vBlanking = 44D;
                            hFrontPorch = 136D;
                            hSyncPulse = 224D;
                            break;
                        #endregion
                        #region 2048x1536, CVT=267.00, CVT_RB=N/A
                        case 6:
                            pixelClock = 267.000D;
                            hAddVid = 2048D;
                            hBlanking = 752D;
                            vAddVid = 1536D;
                            vBlanking = 53D;
                            hFrontPorch = 152D;
                            hSyncPulse = 224D;
                            break;
                            #endregion
                    }
                        
                }
            }
            else if (ratio == Ratios.ratio_5_4)
            {
                if (reducedBlanking)
                {
                    switch (index)
                    {
                        #region 1280x1024, CVT=89.00, CVT_RB=90.11
                        case 0:
                            pixelClock = 89.000D;
                            hAddVid = 1280D;
                            hBlanking = 128D;
                            vAddVid = 1024D;
                            vBlanking = 30D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                    }
                }
                else
                {
                    switch (index)
                    {
                        #region 1280x1024, CVT=159.375, CVT_RB=N/A
                        case 0:
                            pixelClock = 159.375D;
                            hAddVid = 1280D;
                            hBlanking = 464D;
                            vAddVid = 1024D;
                            vBlanking = 51D;
                            hFrontPorch = 96D;
                            hSyncPulse = 136D;
                            break;
                        #endregion
                    }
                }
            }
            else if (ratio == Ratios.ratio_16_9)
            {
                if (reducedBlanking)
                {
                    switch (index)
                    {
                        #region 640x360, CVT=17.00, CVT_RB=17.97
                        case 0:
                            pixelClock = 17.000D;
                            hAddVid = 640D;
                            hBlanking = 128D;
                            vAddVid = 360D;
                            vBlanking = 11D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 848x480, CVT=28.875, CVT_RB=29.90
                        case 1:
                            pixelClock = 28.875D;
                            hAddVid = 848D;
                            hBlanking = 128D;
                            vAddVid = 480D;
                            vBlanking = 14D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1024x576, CVT=40.875, CVT_RB=41.87
                        case 2:
                            pixelClock = 40.875D;
                            hAddVid = 1024D;
                            hBlanking = 128D;
                            vAddVid = 576D;
                            vBlanking = 17D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1280x720, CVT=62.500, CVT_RB=63.52
                        case 3:
                            pixelClock = 62.500D;
                            hAddVid = 1280D;
                            hBlanking = 128D;
                            vAddVid = 720D;
                            vBlanking = 21D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1600x900, CVT=96.00, CVT_RB=97.10
                        case 4:
                            pixelClock = 96.000D;
                            hAddVid = 1600D;
                            hBlanking = 128D;
                            vAddVid = 900D;
                            vBlanking = 26D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1920x1080, CVT=136.50, CVT_RB=137.62
                        case 5:
                            pixelClock = 136.500D;
                            hAddVid = 1920D;
                            hBlanking = 128D;
                            vAddVid = 1080D;
                            vBlanking = 31D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 2048x1152, CVT=154.625, CVT_RB=155.75
                        case 6:
                            pixelClock = 154.625D;
                            hAddVid = 2048D;
                            hBlanking = 128D;
                            vAddVid = 1152D;
                            vBlanking = 33D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 2560x1440, CVT=238.75, CVT_RB=239.88
                        case 7:
                            pixelClock = 238.750D;
                            hAddVid = 2560D;
                            hBlanking = 128D;
                            vAddVid = 1440D;
                            vBlanking = 41D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                    }
                }
                else
                {
                    switch (index)
                    {
                        #region 640x360, CVT=17.875, CVT_RB=N/A
                        case 0:
                            pixelClock = 17.875D;
                            hAddVid = 640D;
                            hBlanking = 160D;
                            vAddVid = 360D;
                            vBlanking = 13D;
                            hFrontPorch = 16D;
                            hSyncPulse = 64D;
                            break;
                        #endregion
                        #region 848x480, CVT=31.500, CVT_RB=N/A
                        case 1:
                            pixelClock = 31.500D;
                            hAddVid = 848D;
                            hBlanking = 208D;
                            vAddVid = 480D;
                            vBlanking = 17D;
                            hFrontPorch = 16D;
                            hSyncPulse = 88D;
                            break;
                        #endregion
                        #region 1024x576, CVT=46.875, CVT_RB=N/A
                        case 2:
                            pixelClock = 46.875D;
                            hAddVid = 1024D;
                            hBlanking = 288D;
                            vAddVid = 576D;
                            vBlanking = 21D;
                            hFrontPorch = 40D;
                            hSyncPulse = 104D;
                            break;
                        #endregion
                        #region 1920x1080, CVT=172.75, CVT_RB=N/A
                        case 3:
                            pixelClock = 172.75D;
                            hAddVid = 1920D;
                            hBlanking = 656D;
                            vAddVid = 1080D;
                            vBlanking = 38D;
                            hFrontPorch = 120D;
                            hSyncPulse = 208D;
                            break;
                        #endregion
                        #region 1920x1080, CVT=220.500, CVT_RB=N/A
                        case 4:
                            pixelClock = 220.500D;
                            hAddVid = 1920D;
                            hBlanking = 688D;
                            vAddVid = 1080D;
                            vBlanking = 48D;
                            hFrontPorch = 136D;
                            hSyncPulse = 208D;
                            break;
                        #endregion
                        #region 2048x1152, CVT=198.00, CVT_RB=N/A
                        case 5:
                            pixelClock = 198.00D;
                            hAddVid = 2048D;
                            hBlanking = 720D;
                            vAddVid = 1152D;
                            vBlanking = 40D;
                            hFrontPorch = 136D;
                            hSyncPulse = 224D;
                            break;
                        #endregion
                        #region 2048x1152, CVT=252.50, CVT_RB=N/A
                        case 6:
                            pixelClock = 252.50D;
                            hAddVid = 2048D;
                            hBlanking = 752D;
                            vAddVid = 1152D;
                            vBlanking = 51D;
                            hFrontPorch = 152D;
                            hSyncPulse = 224D;
                            break;
                        #endregion
                        #region 2560x1440, CVT= 256.000, CVT_RB=N/A
                        case 7:
                            pixelClock = 256.00D;
                            hAddVid = 2560D;
                            hBlanking = 896D;
                            vAddVid = 1440D;
                            vBlanking = 42D;
                            hFrontPorch = 168D;
                            hSyncPulse = 280D;
                            break;
                        #endregion
                    }

                }
            }
            else if (ratio == Ratios.ratio_16_10)
            {
                if (reducedBlanking)
                {
                    switch (index)
                    {
                        #region 640x400, CVT=18.875, CVT_RB=19.91
                        case 0:
                            pixelClock = 18.875D;
                            hAddVid = 640D;
                            hBlanking = 128D;
                            vAddVid = 400D;
                            vBlanking = 12D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 768x480, CVT=26.50, CVT_RB=27.54
                        case 1:
                            pixelClock = 26.50D;
                            hAddVid = 768D;
                            hBlanking = 128D;
                            vAddVid = 480D;
                            vBlanking = 14D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1024x640, CVT=45.50, CVT_RB=46.51
                        case 2:
                            pixelClock = 45.500D;
                            hAddVid = 1024D;
                            hBlanking = 128D;
                            vAddVid = 640D;
                            vBlanking = 19D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1280x800, CVT=69.50, CVT_RB=70.53
                        case 3:
                            pixelClock = 69.500D;
                            hAddVid = 1280D;
                            hBlanking = 128D;
                            vAddVid = 800D;
                            vBlanking = 23D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1600x1000, CVT=106.625, CVT_RB=107.76
                        case 4:
                            pixelClock = 106.625D;
                            hAddVid = 1600D;
                            hBlanking = 128D;
                            vAddVid = 1000D;
                            vBlanking = 29D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 1920x1200, CVT=151.750, CVT_RB=152.89
                        case 5:
                            pixelClock = 151.750D;
                            hAddVid = 1920D;
                            hBlanking = 128D;
                            vAddVid = 1200D;
                            vBlanking = 35D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 2048x1280, CVT=171.875, CVT_RB=173.02
                        case 6:
                            pixelClock = 171.875D;
                            hAddVid = 2048D;
                            hBlanking = 128D;
                            vAddVid = 1280D;
                            vBlanking = 37D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                        #region 2560x1600, CVT=265.375, CVT_RB=266.51
                        case 7:
                            pixelClock = 265.375D;
                            hAddVid = 2560D;
                            hBlanking = 128D;
                            vAddVid = 1600D;
                            vBlanking = 46D;
                            hFrontPorch = 32D;
                            hSyncPulse = 32D;
                            break;
                        #endregion
                    }
                }
                else
                {
                    switch (index)
                    {
                        #region 768x480, CVT=28.625, CVT_RB=N/A
                        case 0:
                            pixelClock = 28.625D;
                            hAddVid = 768D;
                            hBlanking = 192D;
                            vAddVid = 480D;
                            vBlanking = 17D;
                            hFrontPorch = 16D;
                            hSyncPulse = 80D;
                            break;
                        #endregion
                        #region 1024x640, CVT=52.75, CVT_RB=N/A
                        case 1:
                            pixelClock = 52.75D;
                            hAddVid = 1024D;
                            hBlanking = 304D;
                            vAddVid = 640D;
                            vBlanking = 23D;
                            hFrontPorch = 48D;
                            hSyncPulse = 104D;
                            break;
                        #endregion
                        #region 1280x800, CVT=83.375, CVT_RB=N/A
                        case 2:
                            pixelClock = 83.375D;
                            hAddVid = 1280D;
                            hBlanking = 400D;
                            vAddVid = 800D;
                            vBlanking = 28D;
                            hFrontPorch = 64D;
                            hSyncPulse = 136D;
                            break;
                        #endregion
                        #region 1600x1000, CVT=133.125, CVT_RB=N/A
                        case 3:
                            pixelClock = 133.125D;
                            hAddVid = 1600D;
                            hBlanking = 544D;
                            vAddVid = 1000D;
                            vBlanking = 35D;
                            hFrontPorch = 104D;
                            hSyncPulse = 168D;
                            break;
                        #endregion
                        #region 1920x1200, CVT=193.125, CVT_RB=N/A
                        case 4:
                            pixelClock = 193.125D;
                            hAddVid = 1920D;
                            hBlanking = 672D;
                            vAddVid = 1200D;
                            vBlanking = 42D;
                            hFrontPorch = 128D;
                            hSyncPulse = 208D;
                            break;
                        #endregion
                        #region 2048x1280, CVT=221.250, CVT_RB=N/A
                        case 5:
                            pixelClock = 221.25D;
                            hAddVid = 2048D;
                            hBlanking = 736D;
                            vAddVid = 1280D;
                            vBlanking = 45D;
                            hFrontPorch = 144D;
                            hSyncPulse = 224D;
                            break;
                        #endregion
                    }

                }
            }

            // The tables hold the clock with three decimals. Scaling by 1000 turns it into a whole
            // number before it is passed as text, e.g. 22.750 becomes 22750 and 83.375 becomes
            // 83375.
            pixelClock *= 1000D;

            // The descriptor object is seeded from the form's current bytes at offset 0, not from
            // result. The setters below then overwrite the timing fields before anything is
            // written into result.
            EDIDManager.CEA_Editor.Detailed_Timing dt = new EDIDManager.CEA_Editor.Detailed_Timing(bytes, 0);

            //Pixel clock
            dt.SetPixelClock(pixelClock.ToString());


            //Receiving WORD and WORD information
            dt.SetHorizontalFrontPorch(hFrontPorch.ToString());
            // Every preset uses the same 3 lines for vertical front porch and, below, for vertical
            // sync pulse. Vertical back porch is therefore vBlanking - 6, e.g. 14 - 6 = 8 lines
            // for 640x480.
            dt.SetVerticalFrontPorch(DEFAULT_VERTICAL_PORCH.ToString());

            dt.SetHorizontalBlanking(hBlanking.ToString());
            dt.SetVerticalBlanking(vBlanking.ToString());

            dt.SetHorizontalSyncPulse(hSyncPulse.ToString());
            // This reuses the porch constant as the sync width, so changing DEFAULT_VERTICAL_PORCH
            // moves both values together.
            dt.SetVerticalSyncPulse(DEFAULT_VERTICAL_PORCH.ToString());

            dt.SetHorizontalAddressableVideo(hAddVid.ToString());
            dt.SetVerticalAddressableVideo(vAddVid.ToString());

            //Colocar 0 nessas 2 variáveis abaixo
            dt.SetRightHorizontalBorder(0.ToString());
            dt.SetTopVerticalBorder(0.ToString());

            //Sincronization Options
            dt.SetInterlaced(false);
            // The same sync definition value is written for every preset, whatever the ratio or
            // blanking mode.
            dt.SetSyncSignalDefinitions(0x18);

            int i = 0;

            // Writing starts at position 0 of result. The array's 18 bytes hold exactly one
            // detailed timing descriptor.
            dt.SetDetailedTiming(ref result, ref i);

            return result;
        }
        private void scrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            dgvAdditionalRes.CurrentCell = dgvAdditionalRes[0, ((ScrollBar)sender).Value];
            dgvAdditionalRes.Rows[((ScrollBar)sender).Value].Selected = true;
        }
        /// <summary>
        /// Row order is part of the contract: SelectedCEA861ResIndex returns the position of the
        /// chosen row here. New rows go at the end unless every consumer of the index changes too.
        /// </summary>
        private DataTable fillCEA861Resolutions()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Resolution Names", typeof(string));

            dt.Rows.Add("640*480 60Hz");
            dt.Rows.Add("720*480 60Hz");
            dt.Rows.Add("720*480 120Hz");
            dt.Rows.Add("720*480 240Hz");
            dt.Rows.Add("720*576 50Hz");
            dt.Rows.Add("720*576 100Hz");
            dt.Rows.Add("720*576 200Hz");            
            dt.Rows.Add("1280*720 50Hz");
            dt.Rows.Add("1280*720 60Hz");
            dt.Rows.Add("1280*720 100Hz");
            dt.Rows.Add("1280*720 120Hz");
            dt.Rows.Add("1440*288 50Hz");
            dt.Rows.Add("1440*480 60Hz");
            dt.Rows.Add("1440*576 50Hz");
            dt.Rows.Add("1440*576i 50Hz");
            dt.Rows.Add("1920*1080 25Hz");
            dt.Rows.Add("1920*1080 30Hz");
            dt.Rows.Add("1920*1080 50Hz");
            dt.Rows.Add("1920*1080i 50Hz");
            dt.Rows.Add("1920*1080 60Hz");
            dt.Rows.Add("1920*1080i 60Hz");
            dt.Rows.Add("1920*1080i 100Hz");
            dt.Rows.Add("1920*1080i 120Hz");
            dt.Rows.Add("2880*240 60Hz");
            dt.Rows.Add("2880*288 50Hz");
            dt.Rows.Add("2880*480 60Hz");
            dt.Rows.Add("2880*480i 60Hz");
            dt.Rows.Add("2880*576 50Hz");
            dt.Rows.Add("2880*576i 50Hz");
            
            return dt;
        }
        /// <summary>
        /// The rows and their order must mirror the cases in getPreDefinedDetailedTiming for the
        /// same ratio and blanking flag. Row counts are 8/7 for 4:3, 1/1 for 5:4, 8/8 for 16:9 and
        /// 8/6 for 16:10 (reduced/normal). A ratio with no case yields an empty table.
        /// </summary>
        private DataTable fillAdditionalResolutions(Ratios ratio, bool reducedBlanking)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Resolution Names", typeof(string));

            switch (ratio)
            {
                case Ratios.ratio_4_3:
                    if (reducedBlanking)
                    {                        
                        dt.Rows.Add("640*480 60Hz");
                        dt.Rows.Add("800*600 60Hz");
                        dt.Rows.Add("1024*768 60Hz");
                        dt.Rows.Add("1280*960 60Hz");
                        dt.Rows.Add("1400*1050 60Hz");
                        dt.Rows.Add("1600*1200 60Hz");
                        dt.Rows.Add("1800*1350 60Hz");
                        dt.Rows.Add("2048*1536 60Hz");
                    }
                    else
                    {
                        dt.Rows.Add("1600*1200 75Hz");
                        dt.Rows.Add("1600*1200 85Hz");
                        dt.Rows.Add("1800*1350 50Hz");
                        dt.Rows.Add("1800*1350 60Hz");
                        dt.Rows.Add("1800*1350 75Hz");
                        dt.Rows.Add("2048*1536 50Hz");
                        dt.Rows.Add("2048*1536 60Hz");
                    }
                    break;
                case Ratios.ratio_5_4:
                    if (reducedBlanking)
                    {
                        dt.Rows.Add("1280*1024 60Hz");
                    }
                    else
                    {
                        dt.Rows.Add("1280*1024 85Hz");
                    }
                    break;
                case Ratios.ratio_16_9:
                    if (reducedBlanking)
                    {
                        dt.Rows.Add("640*360 60Hz");
                        dt.Rows.Add("848*480 60Hz");
                        dt.Rows.Add("1024*576 60Hz");
                        dt.Rows.Add("1280*720 60Hz");
                        dt.Rows.Add("1600*900 60Hz");
                        dt.Rows.Add("1920*1080 60Hz");
                        dt.Rows.Add("2048*1152 60Hz");
                        dt.Rows.Add("2560*1440 60Hz");
                    }
                    else
                    {
                        dt.Rows.Add("640*360 60Hz");
                        dt.Rows.Add("848*480 60Hz");
                        dt.Rows.Add("1024*576 60Hz");
                        dt.Rows.Add("1920*1080 60Hz");
                        dt.Rows.Add("1920*1080 75Hz");
                        dt.Rows.Add("2048*1152 60Hz");
                        dt.Rows.Add("2048*1152 75Hz");
                        dt.Rows.Add("2560*1440 50Hz");
                    }
                    break;
                case Ratios.ratio_16_10:
                    if (reducedBlanking)
                    {
                        dt.Rows.Add("640*400 60Hz");
                        dt.Rows.Add("768*480 60Hz");
                        dt.Rows.Add("1024*640 60Hz");
                        dt.Rows.Add("1280*800 60Hz");
                        dt.Rows.Add("1600*1000 60Hz");
                        dt.Rows.Add("1920*1200 60Hz");
                        dt.Rows.Add("2048*1280 60Hz");
                        dt.Rows.Add("2560*1600 60Hz");
                    }
                    else
                    {
                        dt.Rows.Add("768*480 60Hz");
                        dt.Rows.Add("1024*640 60Hz");
                        dt.Rows.Add("1280*800 60Hz");
                        dt.Rows.Add("1600*1000 60Hz");
                        dt.Rows.Add("1920*1200 60Hz");
                        dt.Rows.Add("2048*1280 60Hz");
                    }
                    break;
            }

            return dt;
        }

        /// <summary>
        /// Wired only to the four ratio toggles, so the cast always succeeds.
        /// </summary>
        private void kTog_Ratio_selectedClick(object sender)
        {
            changeSelectedRatio((KToggle)sender);
        }
        private void chkBoxReduceBlanking_CheckedChanged(object sender, EventArgs e)
        {
            // After Load a ratio toggle is always selected, so one of these branches rebinds the
            // grid. Before any ratio is selected, nothing is rebound.
            if (selectedTogRatio == kTog_4_3)
                dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_4_3, chkBoxReduceBlanking.Checked);
            else if (selectedTogRatio == kTog_5_4)
                dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_5_4, chkBoxReduceBlanking.Checked);
            else if (selectedTogRatio == kTog_16_9)
                dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_16_9, chkBoxReduceBlanking.Checked);
            else if (selectedTogRatio == kTog_16_10)
                dgvAdditionalRes.DataSource = fillAdditionalResolutions(Ratios.ratio_16_10, chkBoxReduceBlanking.Checked);

            // The method becomes Ratio even if the CEA tab is the one showing. On confirm, the
            // visible panel and its selection decide the final method anyway.
            chooseMethod = ChoosedBy.Ratio;
        }

        /// <summary>
        /// Switching tabs clears that grid's selection but does not change the method. A pick must
        /// be made again on the newly shown tab.
        /// </summary>
        private void showCEA861ResTab()
        {
            kTogTabAdditionalRes.Selected = false;
            kTogTabCEA861Res.Selected = true;

            panelAdditionalRes.Visible = false;
            panelCEA861Res.Visible = true;

            clearCEA861ResTabSelection();
        }
        private void showAdditionalResTab()
        {
            kTogTabAdditionalRes.Selected = true;
            kTogTabCEA861Res.Selected = false;

            panelAdditionalRes.Visible = true;
            panelCEA861Res.Visible = false;            

            clearAdditionalResTabSelection();
        }

        /// <summary>
        /// Only the two tab toggles are wired here; any other sender does nothing.
        /// </summary>
        private void kTogTab_selectedClick(object sender)
        {
            if (sender == kTogTabCEA861Res)
                showCEA861ResTab();
            else if (sender == kTogTabAdditionalRes)
                showAdditionalResTab();            
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column and row headers are hidden, so RowIndex always refers to a data row. Only the
            // first column is coloured because the grid has a single column.
            if (toDrawHoverEffect)
                ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Style.BackColor = KStyle.K_STYE_BUTTON_OVER;
        }
        /// <summary>
        /// Restores the normal colour unconditionally, even when hover drawing was off. This also
        /// wipes hover colour from a row that is still selected.
        /// </summary>
        private void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Style.BackColor = KStyle.K_NORMAL_BACK_COLOR;
        }

        #endregion

        private void kTogTabCEA861Res_Load(object sender, EventArgs e)
        {

        }

        private void kTogTabAdditionalRes_Load(object sender, EventArgs e)
        {

        }

        private void dgvCEA861Res_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell replaces the current method, including Advanced. A grid click
            // after an accepted Advanced dialog means OK takes the grid row instead of the
            // Advanced bytes.
            chooseMethod = ChoosedBy.CEA861;
        }

        private void dgvAdditionalRes_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // As with the CEA grid, this overrides an earlier Advanced choice.
            chooseMethod = ChoosedBy.Ratio;
        }
    }
}
