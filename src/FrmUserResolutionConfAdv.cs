/*
 * Edits one 18-byte detailed timing descriptor in two views: a timing tab of decimal fields and
 * combo boxes, and a descriptor tab with one hexadecimal box per byte. The byte array given to the
 * constructor is the shared state. Detailed_Timing sits between that array and the timing fields:
 * showTimingTab fills it from the array, and saveDetailedTimingToBytesArray writes it back. Each
 * timing field is checked when it loses focus and, if rejected, restored from detailed_timing,
 * while each hex box writes straight into the array when it loses focus. Switching tabs converts
 * one way, fields to bytes or bytes to fields, and OK runs the same save only while the timing tab
 * is showing, after which getBytes returns the array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KMain;
using KMain.KControls;
using EDIDManager.CEA_Editor;

namespace _850HXL_Controller
{
    public partial class FrmUserResolutionConfAdv : KForm
    {
        #region Private Types Region

        /// <summary>
        /// Names the timing values one by one so resetField can restore a single field; the numeric
        /// values play no part.
        /// </summary>
        private enum FieldTypes
        {
            PIXEL_CLK = 0,
            H_FRONT_PORCH,
            V_FRONT_PORCH,
            H_BLANK,
            V_BLANK,
            H_SYNC_WIDTH,
            V_SYNC_WIDTH,
            H_ACTIVE,
            V_ACTIVE,
            H_BORDER,
            V_BORDER
        };

        #endregion

        #region Private Fields Region

        /// <summary>
        /// Set by the constructor and read by the Load handler, which builds the window caption
        /// from it.
        /// </summary>
        string title;
        /// <summary>
        /// The 18 descriptor bytes at offsets 0 through 17. fillTextBoxes and the hex-box handler
        /// index it without a length check, so it needs at least 18 entries.
        /// </summary>
        byte[] bytes;
        /// <summary>
        /// Parsed view of bytes: showTimingTab loads it from the array, the save path sets it and
        /// writes it back, and resetField reads the last loaded or saved value from it.
        /// </summary>
        Detailed_Timing detailed_timing;

        /// <summary>
        /// Offset-to-box map, used to fill the hex boxes in offset order.
        /// </summary>
        Dictionary<byte, KEdit> dictControlsByValues = new Dictionary<byte, KEdit>();
        /// <summary>
        /// Box-to-offset map, the reverse of the one above, so one shared Leave handler can find
        /// which byte its sender edits.
        /// </summary>
        Dictionary<KEdit, byte> dictValuesByControls = new Dictionary<KEdit, byte>();

        #region Main Parameters Values Fileds
        Panel panelTiming;
        KBorder kBorder1;
        KLabel kLabel14;
        KLabel kLabel13;
        KEdit kEditPixelClock;
        KLabel kLabel12;
        KLabel kLabel11;
        KLabel kLabel10;
        KLabel kLabel9;
        KLabel kLabel8;
        KLabel kLabel7;
        KLabel kLabel6;
        KLabel kLabel5;
        KLabel kLabel4;
        KLabel kLabel3;
        KLabel kLabel2;
        KLabel kLabel1;
        KEdit kEditVerSyncWidth;
        KEdit kEditHorSyncWidth;
        KEdit kEditVerPorch;
        KEdit kEditHorPorch;
        KEdit kEditVerBorder;
        KEdit kEditHorBorder;
        KEdit kEditVerBlank;
        KEdit kEditHorBlank;
        KEdit kEditVerActive;
        KEdit kEditHorActive;

        /// <summary>
        /// Working copies of the timing fields, set by resetField and by each accepted entry;
        /// detailed_timing only sees them when the timing is saved. pixelClock holds the entered
        /// value times 1000, so 148.5 typed is stored as 148500.
        /// </summary>
        float pixelClock;
        float horFrontPorch;
        float verFrontPorch;
        float horBlank;
        float verBlank;
        float horSyncWidth;
        float verSyncWidth;
        float horActive;
        float verActive;
        float verBorder;
        float horBorder;
        /// <summary>
        /// Derived by fillFreqAndTotal and only shown in the total and frequency labels; none of
        /// these four is written to the descriptor.
        /// </summary>
        float verTotal;
        float horTotal;
        float verRefreshRate;
        float horRefreshRate;

        private KToggle kTogTabTimming;
        private KToggle kTogTabEdid;
        private KButton kBtnCancel;
        private KButton kBtnOk;
        KCombo kComboSerrations;
        KCombo kComboDigitalSync;
        KCombo kComboScanType;
        KCombo kComboVerSyncPolar;
        KCombo kComboHorSyncPolar;
        KLabel kLblVerFrequency;
        KLabel kLblVerTotal;
        KLabel kLblHorFrequency;
        KLabel kLblHorTotal;
        #endregion

        #region Detailed Parameters Fileds
        Panel panelEdid;
        KEdit kEditDetailedTim0;
        KBorder kBorder2;
        KEdit kEditDetailedTim17;
        KEdit kEditDetailedTim16;
        KEdit kEditDetailedTim15;
        KEdit kEditDetailedTim14;
        KEdit kEditDetailedTim13;
        KEdit kEditDetailedTim12;
        KEdit kEditDetailedTim11;
        KEdit kEditDetailedTim10;
        KEdit kEditDetailedTim9;
        KEdit kEditDetailedTim8;
        KEdit kEditDetailedTim7;
        KEdit kEditDetailedTim6;
        KEdit kEditDetailedTim5;
        KEdit kEditDetailedTim4;
        KEdit kEditDetailedTim3;
        KEdit kEditDetailedTim2;
        KEdit kEditDetailedTim1;
        KLabel kLabel36;
        KLabel kLabel35;
        KLabel kLabel34;
        KLabel kLabel28;
        KLabel kLabel27;
        KLabel kLabel29;
        KLabel kLabel30;
        KLabel kLabel31;
        KLabel kLabel32;
        KLabel kLabel33;
        KLabel kLabel21;
        KLabel kLabel22;
        KLabel kLabel23;
        KLabel kLabel24;
        KLabel kLabel25;
        KLabel kLabel26;
        KLabel kLabel20;
        KLabel kLabel19;
        KLabel kLabel18;
        KLabel kLabel17;
        KLabel kLabel16;
        KLabel kLabel15;
        #endregion

        #endregion

        #region C'Tor & Initialization Region

        /// <summary>
        /// Order matters here. Controls exist only after InitializeComponent, so the Leave handlers
        /// are attached after it. The maps must be filled before fillTextBoxes indexes them.
        /// detailed_timing must exist before InitializeAppearance, which ends by calling
        /// showTimingTab.
        /// </summary>
        public FrmUserResolutionConfAdv(string title, Byte[] bytes)
        {
            this.title = title;
            this.bytes = bytes;

            InitializeComponent();

            // Each handler validates one timing field; those whose value enters the totals also
            // refresh the total and frequency labels.
            kEditPixelClock.Leave += new KEdit.LeaveHandler(kEditPixelClock_Leave);
            kEditHorPorch.Leave += new KEdit.LeaveHandler(kEditHorPorch_Leave);
            kEditVerPorch.Leave += new KEdit.LeaveHandler(kEditVerPorch_Leave);
            kEditHorBlank.Leave += new KEdit.LeaveHandler(kEditHorBlank_Leave);
            kEditVerBlank.Leave += new KEdit.LeaveHandler(kEditVerBlank_Leave);
            kEditHorSyncWidth.Leave += new KEdit.LeaveHandler(kEditHorSyncWidth_Leave);
            kEditVerSyncWidth.Leave += new KEdit.LeaveHandler(kEditVerSyncWidth_Leave);
            kEditHorActive.Leave += new KEdit.LeaveHandler(kEditHorActive_Leave);
            kEditVerActive.Leave += new KEdit.LeaveHandler(kEditVerActive_Leave);
            kEditHorBorder.Leave += new KEdit.LeaveHandler(kEditHorBorder_Leave);
            kEditVerBorder.Leave += new KEdit.LeaveHandler(kEditVerBorder_Leave);

            InitializeDicts();

            // Built over the same array the hex boxes edit, starting at offset 0.
            detailed_timing = new Detailed_Timing(bytes, 0);
            
            InitializeAppearance();
            fillTextBoxes();
            // Selects the timing tab and reloads its fields from bytes; InitializeAppearance has
            // already done this once.
            showTimingTab();
        }

        #endregion

        #region Event Handlers Region

        // Event Handlers
        private void kEditVerBorder_Leave(object sender, EventArgs args)
        {
            // Text that int.Parse rejects, an empty box included, lands in the catch, and a value
            // above 0xFF (255) fails the check. In both cases the field reverts through resetField
            // to the value last loaded into or saved to detailed_timing, not to the last accepted
            // entry.
            try
            {
                int enteredValue = int.Parse(kEditVerBorder.EditText);
                if (enteredValue > 0xFF)
                {
                    ErrorDialog error = new ErrorDialog("Vertical Border must be between 0 to 255", true);
                    error.ShowDialog();
                    resetField(FieldTypes.V_BORDER);
                }
                else
                {
                    verBorder = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Vertical Border must be between 0 to 255", true);
                error.ShowDialog();
                resetField(FieldTypes.V_BORDER);
            }
            // Runs after accepted and rejected input alike, because a reset also changes
            // verBorder.
            fillFreqAndTotal();
        }
        private void kEditHorBorder_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditHorBorder.EditText);
                if (enteredValue > 0xFF)
                {
                    ErrorDialog error = new ErrorDialog("Horizontal Border must be between 0 to 255", true);
                    error.ShowDialog();
                    resetField(FieldTypes.H_BORDER);
                }
                else
                {
                    horBorder = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Horizontal Border must be between 0 to 255", true);
                error.ShowDialog();
                resetField(FieldTypes.H_BORDER);
            }
            fillFreqAndTotal();
        }
        private void kEditVerActive_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditVerActive.EditText);
                // 0xFFF is 4095, the largest 12-bit value; the horizontal active and both blanking
                // handlers use the same limit.
                if (enteredValue > 0xFFF)
                {
                    ErrorDialog error = new ErrorDialog("Vertical lines must be between 0 to 4095", true);
                    error.ShowDialog();
                    resetField(FieldTypes.V_ACTIVE);
                }
                else
                {
                    verActive = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Vertical lines must be between 0 to 4095", true);
                error.ShowDialog();
                resetField(FieldTypes.V_ACTIVE);
            }
            fillFreqAndTotal();
        }
        private void kEditHorActive_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditHorActive.EditText);
                if (enteredValue > 0xFFF)
                {
                    ErrorDialog error = new ErrorDialog("Horizontal Active Pixels must be between 0 to 4095", true);
                    error.ShowDialog();
                    resetField(FieldTypes.H_ACTIVE);
                }
                else
                {
                    horActive = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Horizontal Active Pixels must be between 0 to 4095", true);
                error.ShowDialog();
                resetField(FieldTypes.H_ACTIVE);
            }
            fillFreqAndTotal();
        }
        /// <summary>
        /// The sync width and front porch handlers end without fillFreqAndTotal, because none of
        /// those values enters the totals or frequencies.
        /// </summary>
        private void kEditVerSyncWidth_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditVerSyncWidth.EditText);
                // 0x3F is 63, the largest 6-bit value; the vertical front porch handler uses the
                // same limit.
                if (enteredValue > 0x3F)
                {
                    ErrorDialog error = new ErrorDialog("Vertical Sync must be between 0 to 63 lines", true);
                    error.ShowDialog();
                    resetField(FieldTypes.V_SYNC_WIDTH);
                }
                else
                {
                    verSyncWidth = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Vertical Sync must be between 0 to 63 lines", true);
                error.ShowDialog();
                resetField(FieldTypes.V_SYNC_WIDTH);
            }
        }
        private void kEditHorSyncWidth_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditHorSyncWidth.EditText);
                // 0x3FF is 1023, the largest 10-bit value; the horizontal front porch handler uses
                // the same limit.
                if (enteredValue > 0x3FF)
                {
                    ErrorDialog error = new ErrorDialog("Horizontal Sync pulse must be between 0 to 1023 pixels", true);
                    error.ShowDialog();
                    resetField(FieldTypes.H_SYNC_WIDTH);
                }
                else
                {
                    horSyncWidth = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Horizontal Sync pulse must be between 0 to 1023 pixels", true);
                error.ShowDialog();
                resetField(FieldTypes.H_SYNC_WIDTH);
            }
        }
        private void kEditVerBlank_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditVerBlank.EditText);
                if (enteredValue > 0xFFF)
                {
                    ErrorDialog error = new ErrorDialog("Vertical Blanked lines must be between 0 to 4095", true);
                    error.ShowDialog();
                    resetField(FieldTypes.V_BLANK);
                }
                else
                {
                    verBlank = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Vertical Blanked lines must be between 0 to 4095", true);
                error.ShowDialog();
                resetField(FieldTypes.V_BLANK);
            }
            fillFreqAndTotal();
        }
        private void kEditHorBlank_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditHorBlank.EditText);
                if (enteredValue > 0xFFF)
                {
                    ErrorDialog error = new ErrorDialog("Horizontal Blanking Pixels must be between 0 to 4095", true);
                    error.ShowDialog();
                    resetField(FieldTypes.H_BLANK);
                }
                else
                {
                    horBlank = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Horizontal Blanking Pixels must be between 0 to 4095", true);
                error.ShowDialog();
                resetField(FieldTypes.H_BLANK);
            }
            fillFreqAndTotal();
        }
        private void kEditVerPorch_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditVerPorch.EditText);
                if (enteredValue > 0x3F)
                {
                    ErrorDialog error = new ErrorDialog("Vertical Front Porch must be between 0 to 63 lines", true);
                    error.ShowDialog();
                    resetField(FieldTypes.V_FRONT_PORCH);
                }
                else
                {
                    verFrontPorch = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Vertical Front Porch must be between 0 to 63 lines", true);
                error.ShowDialog();
                resetField(FieldTypes.V_FRONT_PORCH);
            }
        }
        private void kEditHorPorch_Leave(object sender, EventArgs args)
        {
            try
            {
                int enteredValue = int.Parse(kEditHorPorch.EditText);
                if (enteredValue > 0x3FF)
                {
                    ErrorDialog error = new ErrorDialog("Horizontal Front Porch must be between 0 to 1023 pixels", true);
                    error.ShowDialog();
                    resetField(FieldTypes.H_FRONT_PORCH);
                }
                else
                {
                    horFrontPorch = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Horizontal Front Porch must be between 0 to 1023 pixels", true);
                error.ShowDialog();
                resetField(FieldTypes.H_FRONT_PORCH);
            }
        }
        private void kEditPixelClock_Leave(object sender, EventArgs args)
        {
            try
            {
                // The entry is multiplied by 1000 before the range check, so the bounds 10 and
                // 655350 correspond to 0.01 and 655.35 as typed. For example, 25.175 becomes 25175
                // and passes, while 0.005 becomes 5 and is rejected.
                float enteredValue = float.Parse(kEditPixelClock.EditText) * 1000;
                if(enteredValue < 10 || enteredValue > 655350)
                {
                    ErrorDialog error = new ErrorDialog("value must be between 0.01 to 655.35", true);
                    error.ShowDialog();
                    resetField(FieldTypes.PIXEL_CLK);
                }
                else
                {
                    // Only an accepted value replaces pixelClock; rejected input is reloaded by
                    // resetField instead.
                    pixelClock = enteredValue;
                }
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("value must be between 10 to 655350", true);
                error.ShowDialog();
                resetField(FieldTypes.PIXEL_CLK);
            }
            // pixelClock is the numerator of the vertical rate, so the labels are refreshed here.
            fillFreqAndTotal();
        }

        #endregion

        #region Public Region

        /// <summary>
        /// Returns the array the dialog edited; after OK it holds the descriptor bytes, whichever
        /// tab was showing.
        /// </summary>
        public byte[] getBytes()
        {
            return bytes;
        }
        #endregion

        #region Private Region

        /// <summary>
        /// Box kEditDetailedTimN maps to offset N in both directions. In the layout each box sits
        /// under the label 54 + N, so offset 0 is shown as byte 54 and offset 17 as byte 71.
        /// </summary>
        private void InitializeDicts()
        {
            dictValuesByControls.Add(kEditDetailedTim0, 0);
            dictValuesByControls.Add(kEditDetailedTim1, 1);
            dictValuesByControls.Add(kEditDetailedTim2, 2);
            dictValuesByControls.Add(kEditDetailedTim3, 3);
            dictValuesByControls.Add(kEditDetailedTim4, 4);
            dictValuesByControls.Add(kEditDetailedTim5, 5);
            dictValuesByControls.Add(kEditDetailedTim6, 6);
            dictValuesByControls.Add(kEditDetailedTim7, 7);
            dictValuesByControls.Add(kEditDetailedTim8, 8);
            dictValuesByControls.Add(kEditDetailedTim9, 9);
            dictValuesByControls.Add(kEditDetailedTim10, 10);
            dictValuesByControls.Add(kEditDetailedTim11, 11);
            dictValuesByControls.Add(kEditDetailedTim12, 12);
            dictValuesByControls.Add(kEditDetailedTim13, 13);
            dictValuesByControls.Add(kEditDetailedTim14, 14);
            dictValuesByControls.Add(kEditDetailedTim15, 15);
            dictValuesByControls.Add(kEditDetailedTim16, 16);
            dictValuesByControls.Add(kEditDetailedTim17, 17);

            dictControlsByValues.Add(0, kEditDetailedTim0);
            dictControlsByValues.Add(1, kEditDetailedTim1);
            dictControlsByValues.Add(2, kEditDetailedTim2);
            dictControlsByValues.Add(3, kEditDetailedTim3);
            dictControlsByValues.Add(4, kEditDetailedTim4);
            dictControlsByValues.Add(5, kEditDetailedTim5);
            dictControlsByValues.Add(6, kEditDetailedTim6);
            dictControlsByValues.Add(7, kEditDetailedTim7);
            dictControlsByValues.Add(8, kEditDetailedTim8);
            dictControlsByValues.Add(9, kEditDetailedTim9);
            dictControlsByValues.Add(10, kEditDetailedTim10);
            dictControlsByValues.Add(11, kEditDetailedTim11);
            dictControlsByValues.Add(12, kEditDetailedTim12);
            dictControlsByValues.Add(13, kEditDetailedTim13);
            dictControlsByValues.Add(14, kEditDetailedTim14);
            dictControlsByValues.Add(15, kEditDetailedTim15);
            dictControlsByValues.Add(16, kEditDetailedTim16);
            dictControlsByValues.Add(17, kEditDetailedTim17);
        }

        /// <summary>
        /// Shows each byte as two uppercase hex digits, so 10 becomes 0A and 255 becomes FF.
        /// </summary>
        private void fillTextBoxes()
        {
            for (byte i = 0; i < 18; i++)
            {
                dictControlsByValues[i].EditText = bytes[i].ToString("X2");
            }
        }

        /// <summary>
        /// Parses each box as base-16 text back into the array. A box that fails to parse throws
        /// out of the loop, and the offsets before it have already been written.
        /// </summary>
        private void fillDetailedTimingArray()
        {
            for (byte i = 0; i < 18; i++)
            {
                bytes[i] = Convert.ToByte(dictControlsByValues[i].EditText, 16);
            }
        }

        /// <summary>
        /// Each total adds twice the border, one per side, to blank plus active. The vertical rate
        /// divides pixelClock × 1000 by the product of the horizontal and vertical
        /// blank-plus-active sums, without borders. The horizontal rate is that rate times the
        /// vertical total over 1000. For 1920+280 by 1080+45 at 148500: 148500000 / (2200 × 1125) =
        /// 60, and 60 × 1125 / 1000 = 67.5.
        /// </summary>
        private void fillFreqAndTotal()
        {
            verTotal = verBlank + verActive + (verBorder * 2);
            horTotal = horBlank + horActive + (horBorder * 2);
            // Every operand is a float, so zero sums produce Infinity or NaN in the label rather
            // than an exception.
            verRefreshRate = (pixelClock * 1000 / ((horBlank + horActive) * (verBlank + verActive)));
            horRefreshRate = (verRefreshRate * verTotal) / 1000;

            kLblHorTotal.LabelText = horTotal.ToString();
            kLblVerTotal.LabelText = verTotal.ToString();
            kLblVerFrequency.LabelText = verRefreshRate.ToString();
            kLblHorFrequency.LabelText = horRefreshRate.ToString();
        }

        /// <summary>
        /// Each resetField call copies one value from detailed_timing into its float and its box;
        /// the totals are computed only after all eleven are in.
        /// </summary>
        private void loadDetailedTimingData()
        {
            resetField(FieldTypes.PIXEL_CLK);
            resetField(FieldTypes.V_ACTIVE);
            resetField(FieldTypes.V_BLANK);
            resetField(FieldTypes.V_BORDER);
            resetField(FieldTypes.V_FRONT_PORCH);
            resetField(FieldTypes.V_SYNC_WIDTH);
            resetField(FieldTypes.H_ACTIVE);
            resetField(FieldTypes.H_BLANK);
            resetField(FieldTypes.H_BORDER);
            resetField(FieldTypes.H_FRONT_PORCH);
            resetField(FieldTypes.H_SYNC_WIDTH);
            fillFreqAndTotal();

            // Scan type comes from detailed_timing's interlace flag, which SetInterlaced writes
            // back on save.
            if (detailed_timing.IsInterlaced() == true)
                kComboScanType.setText("Interlaced");
            else
                kComboScanType.setText("Not Interlaced");

            // Bits 4 and 3 of the sync byte pick the sync type, 0 to 3. Bit 2 means serrations for
            // the first three types, and bit 1 is horizontal polarity for the two digital types. A
            // combo that a branch leaves alone keeps its previous text. Example: 0x1E & 0x18 =
            // 0x18, shifted right by 3 gives 3, Digital Separate, with bits 2 and 1 both set, so
            // both polarities are +.
            switch ((detailed_timing.GetSyncSignalDefinitions() & 0x18) >> 3)
            {
                case 0:
                    {
                        kComboDigitalSync.setText("Analog");
                        if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                            kComboSerrations.setText("Serrations");
                        else
                            kComboSerrations.setText("No Serrations");
                        break;
                    }
                case 1:
                    {
                        kComboDigitalSync.setText("Analog Bipolar");
                        if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                            kComboSerrations.setText("Serrations");
                        else
                            kComboSerrations.setText("No Serrations");
                        break;
                    }
                case 2:
                    {
                        kComboDigitalSync.setText("Digital Composite");
                        if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                            kComboSerrations.setText("Serrations");
                        else
                            kComboSerrations.setText("No Serrations");
                        if ((detailed_timing.GetSyncSignalDefinitions() & 0x02) == 0x02)
                            kComboHorSyncPolar.setText("+");
                        else
                            kComboHorSyncPolar.setText("-");
                        break;
                    }
                case 3:
                    {
                        kComboDigitalSync.setText("Digital Separate");
                        if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                            kComboVerSyncPolar.setText("+");
                        else
                            kComboVerSyncPolar.setText("-");

                        if ((detailed_timing.GetSyncSignalDefinitions() & 0x02) == 0x02)
                            kComboHorSyncPolar.setText("+");
                        else
                            kComboHorSyncPolar.setText("-");
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Pushes the float fields into detailed_timing as strings, rebuilds the sync byte from the
        /// combos, then has detailed_timing write the descriptor into bytes. The floats hold
        /// whatever the last load or accepted entry left, and pixelClock keeps its ×1000 scaling.
        /// </summary>
        private void saveDetailedTimingToBytesArray()
        {
            detailed_timing.SetPixelClock(pixelClock.ToString());
            detailed_timing.SetHorizontalFrontPorch(horFrontPorch.ToString());
            detailed_timing.SetVerticalFrontPorch(verFrontPorch.ToString());
            detailed_timing.SetHorizontalBlanking(horBlank.ToString());
            detailed_timing.SetVerticalBlanking(verBlank.ToString());
            detailed_timing.SetHorizontalSyncPulse(horSyncWidth.ToString());
            detailed_timing.SetVerticalSyncPulse(verSyncWidth.ToString());
            detailed_timing.SetHorizontalAddressableVideo(horActive.ToString());
            detailed_timing.SetVerticalAddressableVideo(verActive.ToString());
            detailed_timing.SetRightHorizontalBorder(horBorder.ToString());
            detailed_timing.SetTopVerticalBorder(verBorder.ToString());

            // Only the exact text Interlaced sets the flag; any other combo text saves as not
            // interlaced.
            if (kComboScanType.getText() == "Interlaced")
                detailed_timing.SetInterlaced(true);
            else
                detailed_timing.SetInterlaced(false);

            // Sync type goes into bits 4 and 3 as 0, 8, 16 or 24 for the four combo entries,
            // mirroring the decode in loadDetailedTimingData. Digital Composite with Serrations
            // and horizontal + gives 16 | 4 | 2 = 22 (0x16), which decodes back to the same three
            // choices.
            Byte tmp = 0;
            // A combo text outside the four entries leaves bits 4 and 3 at 0, the same as Analog.
            if (kComboDigitalSync.getText() == "Analog")
            {
                tmp |= 0;
            }
            else if (kComboDigitalSync.getText() == "Analog Bipolar")
            {
                tmp |= 8;
            }
            else if (kComboDigitalSync.getText() == "Digital Composite")
            {
                tmp |= 16;
            }
            else if (kComboDigitalSync.getText() == "Digital Separate")
            {
                tmp |= 24;
            }

            // Bit 2 is the vertical polarity for Digital Separate and serrations for the other types.
            if (kComboSerrations.getText() == "Serrations" && kComboDigitalSync.getText() != "Digital Separate")
                tmp |= 4;

            if (kComboVerSyncPolar.getText() == "+" && kComboDigitalSync.getText() == "Digital Separate")
                tmp |= 4;

            // Bit 1 follows the horizontal polarity combo for every sync type, the analog ones
            // included.
            if (kComboHorSyncPolar.getText() == "+")
                tmp |= 2;

            detailed_timing.SetSyncSignalDefinitions(tmp);

            // The descriptor is written starting at offset 0 of bytes; i is passed by reference
            // because the method's signature takes it that way.
            Int32 i = 0;
            detailed_timing.SetDetailedTiming(ref this.bytes, ref i);
        }

        /// <summary>
        /// Saves the timing fields into bytes before filling the hex boxes, so the boxes show the
        /// timing just edited.
        /// </summary>
        private void showEdidTab()
        {
            saveDetailedTimingToBytesArray();
            fillTextBoxes();
            kTogTabEdid.Selected = true;
            kTogTabTimming.Selected = false;
            panelTiming.Visible = false;
            panelEdid.Visible = true;
            // Records which tab is visible, for the click guards and for OK.
            isEdidTab = true;
        }

        /// <summary>
        /// Re-parses bytes into detailed_timing first, so hex edits made on the other tab appear in
        /// the timing fields; any timing edits not yet saved are replaced.
        /// </summary>
        private void showTimingTab()
        {
            detailed_timing.GetDetailedTiming(this.bytes, 0);
            loadDetailedTimingData();
            kTogTabEdid.Selected = false;
            kTogTabTimming.Selected = true;
            panelTiming.Visible = true;
            panelEdid.Visible = false;
            isEdidTab = false;
        }

        /// <summary>
        /// False at start; showTimingTab and showEdidTab are its only writers.
        /// </summary>
        private bool isEdidTab = false;

        #endregion

        #region UnEdited Methods Region

        /// <summary>
        /// Runs after the constructor, so title is already set when the caption is built.
        /// </summary>
        private void FrmUserResolutionConfAdv_Load(object sender, EventArgs e)
        {
            // load the style
            KStyle.SetStyle(KStyle.K_STYLES.KMAIN_STYLE, default(KStyle.K_CATEGORY));
            // update form title
            this.Text = this.title + " - Advanced";
        }

        #endregion

        private void InitializeAppearance()
        {
            kTogTabEdid.addLabel("Deatailed Timing Descriptor", StringAlignment.Center, StringAlignment.Center, true);
            kTogTabTimming.addLabel("Timing Parameters", StringAlignment.Center, StringAlignment.Center, true);
            // Two hex digits per box keep each entry within one byte, 00 to FF, when
            // Convert.ToByte parses it.
            kEditDetailedTim0.MaxLength = 2;
            kEditDetailedTim1.MaxLength = 2;
            kEditDetailedTim2.MaxLength = 2;
            kEditDetailedTim3.MaxLength = 2;
            kEditDetailedTim4.MaxLength = 2;
            kEditDetailedTim5.MaxLength = 2;
            kEditDetailedTim6.MaxLength = 2;
            kEditDetailedTim7.MaxLength = 2;
            kEditDetailedTim8.MaxLength = 2;
            kEditDetailedTim9.MaxLength = 2;
            kEditDetailedTim10.MaxLength = 2;
            kEditDetailedTim11.MaxLength = 2;
            kEditDetailedTim12.MaxLength = 2;
            kEditDetailedTim13.MaxLength = 2;
            kEditDetailedTim14.MaxLength = 2;
            kEditDetailedTim15.MaxLength = 2;
            kEditDetailedTim16.MaxLength = 2;
            kEditDetailedTim17.MaxLength = 2;
            kEditDetailedTim0.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim1.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim2.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim3.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim4.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim5.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim6.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim7.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim8.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim9.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim10.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim11.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim12.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim13.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim14.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim15.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim16.TextAligemet = HorizontalAlignment.Center;
            kEditDetailedTim17.TextAligemet = HorizontalAlignment.Center;
            this.kComboHorSyncPolar.Items.Add("-");
            this.kComboHorSyncPolar.Items.Add("+");
            this.kComboVerSyncPolar.Items.Add("-");
            this.kComboVerSyncPolar.Items.Add("+");

            this.kComboScanType.Items.Add("Not Interlaced");
            this.kComboScanType.Items.Add("Interlaced");

            this.kComboDigitalSync.Items.Add("Analog");
            this.kComboDigitalSync.Items.Add("Analog Bipolar");
            this.kComboDigitalSync.Items.Add("Digital Composite");
            this.kComboDigitalSync.Items.Add("Digital Separate");

            this.kComboSerrations.Items.Add("No Serrations");
            this.kComboSerrations.Items.Add("Serrations");
            
            this.kComboHorSyncPolar.TextBold = true;
            this.kComboVerSyncPolar.TextBold = true;
            this.kComboScanType.TextBold = true;
            this.kComboDigitalSync.TextBold = true;
            this.kComboSerrations.TextBold = true;

            this.kComboHorSyncPolar.TextSize = 9;
            this.kComboVerSyncPolar.TextSize = 9;
            this.kComboScanType.TextSize = 9;
            this.kComboDigitalSync.TextSize = 9;
            this.kComboSerrations.TextSize = 9;

            // Defaults are set before showTimingTab, so on the first load any combo the sync type
            // does not touch shows a default rather than an empty selection.
            this.kComboHorSyncPolar.setText("-");
            this.kComboVerSyncPolar.setText("-");
            this.kComboScanType.setText("Not Interlaced");
            this.kComboDigitalSync.setText("Analog");
            this.kComboSerrations.setText("No Serrations");

            showTimingTab();
        }

        private void kTogTabEdid_Click(object sender, EventArgs e)
        {
            // A click on the tab already shown keeps its edits.
            if (!isEdidTab)
                showEdidTab();
        }

        /// <summary>
        /// Going back reloads the fields from bytes. The guard stops a click on the timing tab,
        /// while that tab is already showing, from discarding field edits that have not been saved.
        /// </summary>
        private void kTogTabTimming_Click(object sender, EventArgs e)
        {
            if (isEdidTab)
                showTimingTab();
        }

        /// <summary>
        /// Closes with Cancel without saving the timing fields; hex edits were already written into
        /// bytes as each box lost focus.
        /// </summary>
        private void kBtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void kLabel32_Load(object sender, EventArgs e)
        {

        }

        private void kBorder2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all 18 hex boxes: the sender's offset comes from dictValuesByControls, and the
        /// parsed byte goes straight into bytes. On text that is not valid hex, such as G1, the box
        /// is reset from the unchanged array byte, so the box and the array stay in step.
        /// </summary>
        private void kEditDetailedTim_Leave(object sender, EventArgs e)
        {
            try
            {
                bytes[dictValuesByControls[(KEdit)sender]] = Convert.ToByte(((KEdit)sender).EditText, 16);
            }
            catch (Exception)
            {
                ErrorDialog error = new ErrorDialog("Value max be written in a hexadecimal format.",true);
                error.ShowDialog();
                ((KEdit)sender).EditText = bytes[dictValuesByControls[(KEdit)sender]].ToString("X2");
            }
            
        }

        /// <summary>
        /// On the timing tab the fields still need saving. On the hex tab, bytes is already current
        /// from each box's Leave handler, and saving there would overwrite those edits with the
        /// fields as they stood when the timing tab was left.
        /// </summary>
        private void kBtnOk_Click(object sender, EventArgs e)
        {
            if (isEdidTab == false)
            {
                saveDetailedTimingToBytesArray();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Each branch parses the getter's string with float.Parse and writes the value back to its
        /// box. The pixel clock is shown divided by 1000, reversing the ×1000 applied on entry, so
        /// 148500 shows as 148.5.
        /// </summary>
        private void resetField(FieldTypes type)
        {
            if (type == FieldTypes.PIXEL_CLK)
            {
                pixelClock = float.Parse(detailed_timing.GetPixelClock());
                kEditPixelClock.EditText = (pixelClock/1000).ToString();
            }
            else if (type == FieldTypes.H_FRONT_PORCH)
            {
                horFrontPorch = float.Parse(detailed_timing.GetHorizontalFrontPorch());
                kEditHorPorch.EditText = horFrontPorch.ToString();
            }
            else if (type == FieldTypes.V_FRONT_PORCH)
            {
                verFrontPorch = float.Parse(detailed_timing.GetVerticalFrontPorch());
                kEditVerPorch.EditText = verFrontPorch.ToString();
            }
            else if (type == FieldTypes.H_BLANK)
            {
                horBlank = float.Parse(detailed_timing.GetHorizontalBlanking());
                kEditHorBlank.EditText = horBlank.ToString();
            }
            else if (type == FieldTypes.V_BLANK)
            {
                verBlank = float.Parse(detailed_timing.GetVerticalBlanking());
                kEditVerBlank.EditText = verBlank.ToString();
            }
            else if (type == FieldTypes.H_SYNC_WIDTH)
            {
                horSyncWidth = float.Parse(detailed_timing.GetHorizontalSyncPulse());
                kEditHorSyncWidth.EditText = horSyncWidth.ToString();
            }
            else if (type == FieldTypes.V_SYNC_WIDTH)
            {
                verSyncWidth = float.Parse(detailed_timing.GetVerticalSyncPulse());
                kEditVerSyncWidth.EditText = verSyncWidth.ToString();
            }
            else if (type == FieldTypes.H_ACTIVE)
            {
                horActive = float.Parse(detailed_timing.GetHorizontalAddressableVideo());
                kEditHorActive.EditText = horActive.ToString();
            }
            else if (type == FieldTypes.V_ACTIVE)
            {
                verActive = float.Parse(detailed_timing.GetVerticalAddressableVideo());
                kEditVerActive.EditText = verActive.ToString();
            }
            else if (type == FieldTypes.H_BORDER)
            {
                horBorder = float.Parse(detailed_timing.GetRightHorizontalBorder());
                kEditHorBorder.EditText = horBorder.ToString();
            }
            else if (type == FieldTypes.V_BORDER)
            {
                verBorder = float.Parse(detailed_timing.GetTopVerticalBorder());
                kEditVerBorder.EditText = verBorder.ToString();
            }
        }


    }
}
