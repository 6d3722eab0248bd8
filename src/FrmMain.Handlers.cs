/*
 * Event handlers of the main window that drive the device over an RS232 or USB link. connect opens
 * devCom and sends the first requests. Each selection click turns a toggle into a CommandsComposer
 * frame through dictSendParam, sends it with sendCommand and waits with waitForEvent. disconnect
 * and form closing shut the port and persist user resolutions through UserResolutionsSettings. The
 * handlers share devCom, which is null while disconnected, and waitResponse, which must be
 * CommandType.Unknown before a selection is sent; frmControlsEnabled gates the controls while the
 * link is down or a dialog runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using KMain;

using KMain.KControls;
using KMain.Publish;

using EDIDManager;
using CEA_Editor = EDIDManager.CEA_Editor;

using System.Threading;
using _850HXL_Controller.Properties;

namespace _850HXL_Controller
{
    public partial class FrmMain : KForm
    {
        /// <summary>
        /// Set through KTest from the -test argument; FrmMain_Load shows the test panel by it.
        /// </summary>
        private static bool ktest = false;

        /// <summary>
        /// Enables or disables every selection toggle and configuration button, plus the
        /// advanced-settings button and the reset menu item. Disabling also removes the highlight
        /// from each remembered selection and nulls those references, so later clicks start from no
        /// selection. It then blanks the device and output status labels, and Refresh repaints each
        /// one at once rather than on the next paint cycle.
        /// </summary>
        private void frmControlsEnabled(bool state)
        {
            foreach (KToggle btn in dictSendParam.Keys)
            {
                btn.Enabled = state;
            }
            foreach (KButton btn in dictConfUserRes.Keys)
            {
                btn.ButtonEnabled = state;
            }

            kBtnAdvancedSettings.ButtonEnabled = state;
            deviceResetToolStripMenuItem.Enabled = state;

            if (!state)
            {
                if (selectedRes != null) selectedRes.Selected = false;
                if (selectedPattern != null) selectedPattern.Selected = false;
                if (selectedSwitchDelay != null) selectedSwitchDelay.Selected = false;
                if (selectedHDCP != null) selectedHDCP.Selected = false;
                if (selectedColorSpace != null) selectedColorSpace.Selected = false;
                if (selectedColorDepth != null) selectedColorDepth.Selected = false;
                if (selectedAudioSample != null) selectedAudioSample.Selected = false;
                if (selectedAudioBitrate != null) selectedAudioBitrate.Selected = false;

                selectedRes = selectedPattern = selectedSwitchDelay = selectedHDCP = 
                    selectedColorSpace = selectedColorDepth = selectedAudioSample = selectedAudioBitrate = null;

                kLblDevMaxPixelClock.LabelText = ""; kLblDevMaxPixelClock.Refresh();
                kLblDevDeepColor.LabelText = ""; kLblDevDeepColor.Refresh();
                kLblDevHDCP.LabelText = ""; kLblDevHDCP.Refresh();
                kLblDevLoadStatus.LabelText = ""; kLblDevLoadStatus.Refresh();
                kLblDevColorSpace.LabelText = ""; kLblDevColorSpace.Refresh();

                kLblOutTraining.LabelText = ""; kLblOutTraining.Refresh();
                kLblOutAudFreq.LabelText = ""; kLblOutAudFreq.Refresh();
                kLblOutColorSpace.LabelText = ""; kLblOutColorSpace.Refresh();
                kLblOutDeepColor.LabelText = ""; kLblOutDeepColor.Refresh();
                kLblOutHDCP.LabelText = ""; kLblOutHDCP.Refresh();
            }
        }

        private void kBtnConnect_OnClick(object sender, EventArgs e)
        {
            // devCom doubles as the connection flag, so the same button both connects and
            // disconnects.
            if (devCom == null)
            {
                connect();
            }
            else
            {
                disconnect();
            }

        }

        private void connect()
        {


            // Resets the seven per-slot user resolution buffers. saveUserDefinedResolutions writes
            // the EDID strings only once all seven are non-null, so nothing from an earlier
            // session is saved before every slot is filled again.
            userDefResBytes = new byte[USER_DEFINED_RESOLUTIONS_COUNT][] {null, null, null, null, null, null, null};

            ConnectionDlg connectDlg = new ConnectionDlg();
            connectDlg.ShowDialog(this);
            if (connectDlg.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Controls are enabled before the port is opened; if opening fails, the disconnect
                // call below turns them off again.
                frmControlsEnabled(true);
                initialiseNoResponseCounters();

                if (connectDlg.ConnectionType == ConnectionDlg.ConnectionTypes.RS232)
                    devCom = new RS232comm(connectDlg.ConnectionString, this);
                else if (connectDlg.ConnectionType == ConnectionDlg.ConnectionTypes.USB)
                    devCom = new USBcomm(connectDlg.ConnectionString, this);

                if (!devCom.InitComPort())
                {
                    ConfirmDialog confDlg = new ConfirmDialog();
					confDlg.setText("Alert", "Unable to connect to the device!");
                    confDlg.Dialog_icon = ConfirmDialog.DIALOG_ICON.ERROR_ICON;
                    confDlg.ShowIcon = true;
                    confDlg.showCancelButton(false);
                    confDlg.ShowDialog(this);
                    disconnect();
                    return;
                }

                kBtnConnect.Text = "Disconnect";

                // waitResponse is set after the first request, and selection clicks are ignored
                // while it is not Unknown. The detailed-timing request follows straight away, and
                // status polling starts only after both requests are sent.
                sendCommand(cmdComposer.cmdGetDevAddrSoftVer(), CommandType.GetDevAddrSoftVersion);
                waitResponse = CommandType.GetDevAddrSoftVersion;
                sendCommand(cmdComposer.cmdGetAllDetailedTiming(), CommandType.GetDetailedTiming);
                timerOutputStatus.Enabled = true;
                timerOutputStatus.Start();

                // The EDID info menu is shown only on RS232 links.
                getEdidInfoToolStripMenuItem.Visible = connectDlg.ConnectionType == ConnectionDlg.ConnectionTypes.RS232;
            }
        }


        private void disconnect()
        {
            // While btnCancelTimeout is checked, disconnect does nothing, leaving the port open
            // and devCom set.
            if (btnCancelTimeout.Checked) return;
            saveUserDefinedResolutions();
            timerOutputStatus.Stop();
            timerOutputStatus.Enabled = false;

            devCom.ShutdownComPort();
            devCom = null;
            needCheckValidLabels = true;


            kBtnConnect.Text = "Connect";
            frmControlsEnabled(false);
            // Both the overall counter and the per-command no-response counters restart at zero,
            // so a later connection counts from nothing.
            noResponseCounter = 0;
            for (int i = 0; i < noResponseCounters.Length; i++) noResponseCounters[i] = 0;

            getEdidInfoToolStripMenuItem.Visible = false;
            ClearEdidData();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is shut but devCom is not cleared here. The cursor is reset and user
            // resolutions are saved, as on disconnect.
            if (devCom != null)
                devCom.ShutdownComPort();

            Cursor = Cursors.Default;
            
            saveUserDefinedResolutions();
        }

        /// <summary>
        /// Stores each of the seven buffers as decimal bytes joined by commas, so { 1, 0, 255 }
        /// becomes "1,0,255". If the array or any slot is null, none of the seven strings changes,
        /// but Save still runs and persists anything else already set.
        /// </summary>
        private void saveUserDefinedResolutions()
        {
            if (userDefResBytes != null &&
                userDefResBytes[0] != null && userDefResBytes[1] != null && userDefResBytes[2] != null &&
                userDefResBytes[3] != null && userDefResBytes[4] != null && userDefResBytes[5] != null &&
                userDefResBytes[6] != null)
            {
                Properties.UserResolutionsSettings.Default.Res1Edid = String.Join(",", userDefResBytes[0].Select(i => i.ToString()).ToArray());
                Properties.UserResolutionsSettings.Default.Res2Edid = String.Join(",", userDefResBytes[1].Select(i => i.ToString()).ToArray());
                Properties.UserResolutionsSettings.Default.Res3Edid = String.Join(",", userDefResBytes[2].Select(i => i.ToString()).ToArray());
                Properties.UserResolutionsSettings.Default.Res4Edid = String.Join(",", userDefResBytes[3].Select(i => i.ToString()).ToArray());
                Properties.UserResolutionsSettings.Default.Res5Edid = String.Join(",", userDefResBytes[4].Select(i => i.ToString()).ToArray());
                Properties.UserResolutionsSettings.Default.Res6Edid = String.Join(",", userDefResBytes[5].Select(i => i.ToString()).ToArray());
                Properties.UserResolutionsSettings.Default.Res7Edid = String.Join(",", userDefResBytes[6].Select(i => i.ToString()).ToArray());
            }
            Properties.UserResolutionsSettings.Default.Save();
        }

        /// <summary>
        /// The selection handlers share one pattern. Each ignores the click while disconnected or
        /// while waitResponse names a pending reply, moves the highlight to the clicked toggle,
        /// sends the toggle's byte from dictSendParam as the value for one OutputStatusOf field,
        /// then waits for the SetOutputStatus reply. The cast needs a KToggle sender, and the
        /// lookup throws KeyNotFoundException for a toggle not registered in dictSendParam.
        /// </summary>
        void PatternSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedPattern((KToggle)sender);

            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.Pattern,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );

            waitForEvent(CommandType.SetOutputStatus);
        }

        void ResolutionSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedResolution((KToggle) sender);

            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.Resolution,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );

            waitForEvent(CommandType.SetOutputStatus);
        }

        void SwitchDelaySelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedSwitchDelay((KToggle)sender);

            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.OutDelay,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );

            waitForEvent(CommandType.SetOutputStatus);
        }

        /// <summary>
        /// Unlike the other handlers, this one uses the byte overload of cmdSetOutputEncDec, so the
        /// toggle's byte is sent as is and the wait is for SetOutputEncDec.
        /// </summary>
        void HdcpSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedHDCP((KToggle)sender);

            sendCommand(cmdComposer.cmdSetOutputEncDec(
                dictSendParam[(KToggle)sender]
                ),
                CommandType.SetOutputEncDec
            );

            waitForEvent(CommandType.SetOutputEncDec);
        }

        void ColorSpaceSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedColorSpace((KToggle)sender);

            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.ColorSpace,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );
            waitForEvent(CommandType.SetOutputStatus);
        }

        void ColorDepthSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedColorDepth((KToggle)sender);

            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.DeepColor,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );
            waitForEvent(CommandType.SetOutputStatus);
        }

        void AudioSampleSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedAudioSample((KToggle)sender);
            
            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.AudioSample,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );
            waitForEvent(CommandType.SetOutputStatus);
        }

        void AudioBitrateSelect_OnClick(object sender)
        {
            if (devCom == null || waitResponse != CommandType.Unknown)
                return;

            changeSelectedAudioBitrate((KToggle)sender);

            sendCommand(cmdComposer.cmdSetOutputStatus(
                CommandsComposer.OutputStatusOf.AudioBitRate,
                dictSendParam[(KToggle)sender]),
                CommandType.SetOutputStatus
            );
            waitForEvent(CommandType.SetOutputStatus);
        }

        /// <summary>
        /// Computes the refresh rate as pixel clock times 1000 divided by total pixels per frame,
        /// rounded to the nearest integer. Example: pixel clock 148500, active 1920 by 1080 and
        /// blanking 280 and 45 give totals of 2200 and 1125, and 148500000 / 2475000 = 60.
        /// float.Parse uses the current culture and throws on a string it cannot read.
        /// </summary>
        private int calc_RefreshRate(CEA_Editor.Detailed_Timing detailed_timing)
        {
            float pixelClockVal = float.Parse(detailed_timing.GetPixelClock());
            float hblankingVal = float.Parse(detailed_timing.GetHorizontalBlanking());
            float vblankingVal = float.Parse(detailed_timing.GetVerticalBlanking());
            float activeHVal = float.Parse(detailed_timing.GetHorizontalAddressableVideo());
            float activeVVal = float.Parse(detailed_timing.GetVerticalAddressableVideo());
            float vTotal = vblankingVal + activeVVal;
            float hTotal = hblankingVal + activeHVal;
            float calc = (pixelClockVal * 1000) / (hTotal * vTotal);
            return (int)Math.Round(calc);
        }
        /* Returns the label text for a user defined resolution. */
        private string getUserDefinedResolutionName(CEA_Editor.Detailed_Timing detailed_timing)
        {
            string hActiveVid = detailed_timing.GetHorizontalAddressableVideo();
            string calcActVidVstr;
           
            // For interlaced timings the vertical value is doubled and marked with i, so 540
            // becomes "1080i" and the label reads like "1920x1080i" plus the rounded rate. The
            // rate itself is still computed from the undoubled values.
            int vActiveVid = int.Parse(detailed_timing.GetVerticalAddressableVideo());
            if (detailed_timing.IsInterlaced())
            {
                vActiveVid = vActiveVid * 2;
                calcActVidVstr = vActiveVid.ToString() + "i";
            }
            else
            {
                calcActVidVstr = vActiveVid.ToString();
            }

            return hActiveVid + "x" + calcActVidVstr + " " + calc_RefreshRate(detailed_timing).ToString();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
                // Sends the reset through sendCommand only when connected and no reply is pending,
                // unlike deviceResetToolStripMenuItem_Click.
                if (devCom != null && waitResponse == CommandType.Unknown)
                {
                    sendCommand(cmdComposer.cmdResetDevice(), CommandType.ResetDevice);
                    waitForEvent(CommandType.ResetDevice);
                }
            
        }


        private void kBtnConfRes_OnClick(object sender, EventArgs e)
        {
            // Each configuration button maps to its resolution toggle. The arithmetic yields a
            // 0-based slot only for toggle bytes 16 to 22: 16 gives 17 and then 0. Smaller bytes
            // wrap in the byte cast, so 5 gives 6 - 17 = 245.
            KToggle btn = dictConfUserRes[(KButton) sender];
            byte settingIndex = (byte) (dictSendParam[btn] + 1);    // 17, 18, ... (преобразование из диапазона 0-6 в диапазон 17-23)
            byte index = (byte) (settingIndex - 17);                // 0, 1, ....
            

            // запросить у устройства текущие параметры пользовательского разрешения
            waitForEvent(CommandType.GetDetailedTiming);
            // Here the wait is registered before the request is sent, the opposite order to the
            // selection handlers.
            sendCommand(cmdComposer.cmdGetDetailedTiming(index), CommandType.GetDetailedTiming);
        }

        
        /// <summary>
        /// Opens the user resolution editor for slot settingIndex, which is 0-based here (slot 0 is
        /// titled "Resolution 17"), with status polling stopped and controls disabled while it is
        /// open. On OK it persists the chosen name, relabels the button and records the predefined
        /// choice. It then sends the timing either as raw bytes (Advanced or Ratio, perform flag
        /// off) or as a predefined group number (perform flag on), and asks for the slot's timing
        /// back.
        /// </summary>
        private void showUserResConfDlg(byte settingIndex, byte[] detailedTiming)
        {

            frmControlsEnabled(false);

            timerOutputStatus.Enabled = false;
            FrmUserResolutionConf frmUserResConf = new FrmUserResolutionConf(
                    getPreDefResForUserRes(settingIndex),
                    getResName(settingIndex),
                    "Resolution " + (settingIndex + 17).ToString(),
                    detailedTiming);
                
           DialogResult dr = frmUserResConf.ShowDialog();
           
            //Enable the timer to begin output checking again after the 
            //selection of timing from the dialog box has been made.
            timerOutputStatus.Enabled = true;

            if (dr == DialogResult.OK)
            {
                setResName(settingIndex, frmUserResConf.SelectedResLabel);
                changeUserResLabelText(frmUserResConf.SelectedResLabel, settingIndex);

                setUserResToPreDefRes(settingIndex, frmUserResConf.SelectedCEA861ResIndex);

                if (frmUserResConf.ChooseMethod == FrmUserResolutionConf.ChoosedBy.Advanced ||
                    frmUserResConf.ChooseMethod == FrmUserResolutionConf.ChoosedBy.Ratio)
                {
                    // DetailedTimingBytes must hold at most 18 bytes, the limit of
                    // cmdSetupDetailedTimingByHand.
                    sendCommand(cmdComposer.cmdSetupDetailedTimingByHand(
                        settingIndex,
                        frmUserResConf.DetailedTimingBytes,
                        false),
                        CommandType.SetDetailedTiming);
                }
                else
                {
                    // For an unmapped SelectedCEA861ResIndex, getProperResolutonValue returns
                    // NOTHING, which is then sent as the group number.
                    sendCommand(cmdComposer.cmdSetupDetailedTimingByPredefinedRes(
                        settingIndex,
                        true,
                        getProperResolutonValue(frmUserResConf.SelectedCEA861ResIndex)),
                        CommandType.SetDetailedTiming);
                }

                // This read-back request is sent without waiting for the reply to the set command.
                sendCommand(cmdComposer.cmdGetDetailedTiming(settingIndex), CommandType.GetDetailedTiming);
            }
        }

        // сохранение имен пользовательских разрешений в персистентных настройках приложения
        private void setResName(int index, string name)
        {
            // Indexes outside 0 to 6 change no name, but the settings are still saved.
            switch (index)
            {
                case 0: Properties.UserResolutionsSettings.Default.Res1Name = name; break;
                case 1: Properties.UserResolutionsSettings.Default.Res2Name = name; break;
                case 2: Properties.UserResolutionsSettings.Default.Res3Name = name; break;
                case 3: Properties.UserResolutionsSettings.Default.Res4Name = name; break;
                case 4: Properties.UserResolutionsSettings.Default.Res5Name = name; break;
                case 5: Properties.UserResolutionsSettings.Default.Res6Name = name; break;
                case 6: Properties.UserResolutionsSettings.Default.Res7Name = name; break;
            }
            Properties.UserResolutionsSettings.Default.Save();
        }

        // получение имен пользовательских разрешений из персистентных настроек приложения
        private string getResName(int index)
        {
            switch (index)
            {
                case 0: return Properties.UserResolutionsSettings.Default.Res1Name;
                case 1: return Properties.UserResolutionsSettings.Default.Res2Name;
                case 2: return Properties.UserResolutionsSettings.Default.Res3Name;
                case 3: return Properties.UserResolutionsSettings.Default.Res4Name;
                case 4: return Properties.UserResolutionsSettings.Default.Res5Name;
                case 5: return Properties.UserResolutionsSettings.Default.Res6Name;
                case 6: return Properties.UserResolutionsSettings.Default.Res7Name;
                default: return null;
            }
        }

        /// <summary>
        /// Maps a position in the editor's predefined list to the device's group number. The
        /// numbers are not in list order, so entries must be added in pairs. Unknown positions give
        /// NOTHING.
        /// </summary>
        private byte getProperResolutonValue(int index)
        {
            switch (index)
            {
                case 0:     // 4096x2160pН24 (256:135), сигнал DVI
                    return 0;

                case 1:     // 3840x2160pН24 (256:135), сигнал DVI
                    return 1;

                case 2:     // 3840x2160pН29.97, сигнал DVI
                    return 30;

                case 3:     // 3840x2160pН30, сигнал DVI
                    return 34;

                case 4:     // 1920x1080pН60 (16:9), сигнал DVI (HDMI)
                    return 10;

                case 5:     // 1920x1080pН30 (16:9), сигнал DVI (HDMI)
                    return 26;

                case 6:     // 1920x1080pН23.98 (16:9), сигнал DVI (HDMI)
                    return 32;

                case 7:     // 1920x1080iН60 (16:9), сигнал DVI (HDMI)
                    return 11;

                case 8:     // 720x576pН60 (16:9), сигнал DVI (HDMI)
                    return 2;

                case 9:     // 720x576iН60 (16:9), сигнал DVI (HDMI)
                    return 25;

                case 10:     // 640x480pН60 (4:3), сигнал DVI (HDMI)
                    return 29;

                case 11:     // 1280x1024pН60 (5:4), сигнал DVI (HDMI)
                    return 14;

                case 12:    // 1280x720pН50 (16:9), сигнал DVI (HDMI)
                    return 8;

                case 13:    // 1280x1024pН75 (5:4), сигнал DVI (HDMI)
                    return 17;

                case 14:    // 800x600pН75 (4:3), сигнал DVI (HDMI)
                    return 13;

                case 15:    // 1280x1024pН85 (5:4), сигнал DVI (HDMI)
                    return 19;

                case 16:    // 1600x1200pН60 (4:3), сигнал DVI (HDMI)
                    return 20;

                case 17:    // 1600x1200pН85 (4:3), сигнал DVI (HDMI)
                    return 18;

                case 18:    // 1024x768pН75 (4:3), сигнал DVI (HDMI)
                    return 12;

                case 19:    // 1024x768pН70 (4:3), сигнал DVI (HDMI)
                    return 9;

                case 20:    // 800x600pН85 (4:3), сигнал DVI (HDMI)
                    return 3;

                case 21:    // 1024x768pН85 (4:3), сигнал DVI (HDMI)
                    return 24;

                case 22:    // 1280x768pН85 (5:3), сигнал DVI (HDMI)
                    return 28;

                case 23:    // 800x600pН56 (4:3), сигнал DVI (HDMI)
                    return 7;

                case 24:    // 1280x1024pН50 (5:4), сигнал DVI (HDMI)
                    return 16;

                case 25:    // 1024x768pН60 (4:3), сигнал DVI (HDMI)
                    return 21;

                case 26:    // 800x600pН60 (4:3), сигнал DVI (HDMI)
                    return 6;

                case 27:    // 1280x1024pН60 (5:4), сигнал DVI (HDMI)
                    return 22;

                case 28:    // 1024x768pН72 (4:3), сигнал DVI (HDMI)
                    return 15;

                default:
                    return NOTHING;
            }
        }

        private void title_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the reset frame straight to the port, bypassing sendCommand and the waitResponse
        /// check, and does not test devCom for null; frmControlsEnabled(false) disables this menu
        /// item while disconnected. Polling is stopped across the one-second Thread.Sleep, which
        /// blocks the UI thread. The handler then registers a wait for GetMonitorStatus2 and turns
        /// polling back on.
        /// </summary>
        private void deviceResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerOutputStatus.Enabled = false;
            devCom.WriteCmdToComPort(cmdComposer.cmdResetDevice());

            // wait device to reset
            System.Threading.Thread.Sleep(1000);

            waitForEvent(CommandType.GetMonitorStatus2);

            timerOutputStatus.Enabled = true;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.FadeOnOpen = true;
            about.ShowKDialog();
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Places kLine1 in the gap between panelResolutions and panelPatterns, 5 px left of
            // the middle and 8 px below the top of panelResolutions. Example: Right 300 and Left
            // 340 give 340 - 20 - 5 = 315. kLine3 is placed the same way between panelPatterns and
            // panelOutputSettings with a 6 px shift.
            int middleX = panelPatterns.Left - (panelPatterns.Left - panelResolutions.Right) / 2 - 5;
            int middleY = panelResolutions.Top + 8;
            kLine1.Location = new Point(middleX, middleY);
            middleX = panelOutputSettings.Left - (panelOutputSettings.Left - panelPatterns.Right) / 2 - 6;
            middleY = panelResolutions.Top + 8;
            kLine3.Location = new Point(middleX, middleY);
            panelStatus.Width = this.Width - 25;
        }

        private void kBtnAdvancedSettings_Click(object sender, EventArgs e)
        {
            // The dialog starts from the last output status held by cmdParser, which is read once
            // for each field.
            frmAdvParameters = new FrmAdvancedParameters(
                this,
                cmdParser.GetOutputStatus().BitRate,
                cmdParser.GetOutputStatus().OutLane,
                cmdParser.GetOutputStatus().OutEnhFraming,
                cmdParser.GetOutputStatus().AudioChannel);

            // Changes made in the dialog reach chAdvancedParameters through this event.
            frmAdvParameters.ChangeAdvancedParameters += new FrmAdvancedParameters.ChangeAdvParametersHandler(chAdvancedParameters);

            // запустить окно
            frmControlsEnabled(false);
            // Controls are disabled while the dialog runs and re-enabled afterwards; the disable
            // also clears the remembered selections and status labels.
            frmAdvParameters.ShowDialog();
            frmControlsEnabled(true);

            // The dialog is released and its reference dropped after it closes, so later replies
            // do not reach a closed form.
            frmAdvParameters.Dispose();
            frmAdvParameters = null;
        }

        /// <summary>
        /// Sends one SetOutputStatus frame per changed field, always in the order bitrate, lane,
        /// enhanced framing, audio channels, with no wait between them. waitAgainTimes is set to
        /// one less than the number of frames sent, so a bitrate and lane change gives two frames
        /// and waitAgainTimes 1. A single waitForEvent call then starts the wait.
        /// </summary>
        private void chAdvancedParameters(object sender, ChangeAdvParametersArgs ca)
        {
            int times = 0;
            if (ca.BitrateChanged)
            {
                sendCommand(cmdComposer.cmdSetOutputStatus(
                    CommandsComposer.OutputStatusOf.BitRate,
                    ca.Bitrate),
                    CommandType.SetOutputStatus);
                ++times;
            }
            if (ca.LaneChanged)
            {
                sendCommand(cmdComposer.cmdSetOutputStatus(
                    CommandsComposer.OutputStatusOf.OutLane,
                    ca.Lane),
                    CommandType.SetOutputStatus);
                ++times;
            }
            if (ca.EnhancedFramingChanged)
            {
                sendCommand(cmdComposer.cmdSetOutputStatus(
                    CommandsComposer.OutputStatusOf.OutEnhFraming,
                    ca.EnhancedFraming),
                    CommandType.SetOutputStatus);
                ++times;
            }
            if (ca.NumAudChannelsChanged)
            {
                sendCommand(cmdComposer.cmdSetOutputStatus(
                    CommandsComposer.OutputStatusOf.AudioChannel,
                    ca.NumAudChannels),
                    CommandType.SetOutputStatus);
                ++times;
            }

            waitAgainTimes = times - 1;
            waitForEvent(CommandType.SetOutputStatus);
        }

        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            // wasMinimized still holds the previous state here, so the repaint timer starts on the
            // first size change after the window was minimized.
            if (wasMinimized) repaintTimer.Start();
            if (WindowState == FormWindowState.Minimized)
            {
                wasMinimized = true;
            }
            else
            {
                wasMinimized = false;
            }
        }

        private void repaintTimer_Tick(object sender, EventArgs e)
        {
            // Stops itself so it fires only once, then repaints the four main panels.
            repaintTimer.Stop();
            wasMinimized = false;
            panelOutputSettings.Refresh();
            panelPatterns.Refresh();
            panelResolutions.Refresh();
            panelStatus.Refresh();
        }

        private void btnUpdateTimeout_Click(object sender, EventArgs e)
        {
            int value;
            // Text that is not an integer leaves timeOutValue unchanged; any integer, including
            // zero or a negative value, is accepted.
            if (int.TryParse(txtTimeOut.EditText, out value))
                timeOutValue = value;
        }

        #region Get Edid Info from Switcher (Only RS232 mode!!!)
        /// <summary>
        /// Run get edid info mode.
        /// </summary>
        private void StartGettingEdid()
        {
            // Replaces _tempEdidData with a new EdidData, then clears the EDID labels, shows the
            // wait cursor and disables controls before the request goes out. waitResponse is set
            // after sending, so selection clicks are ignored until it returns to Unknown.
            _tempEdidData = new EdidData();

            ClearEdidData();
            Cursor = Cursors.WaitCursor;
            frmControlsEnabled(false);
            sendCommand(cmdComposer.cmdGetEDID(), CommandType.GetMonitorEDID);
            waitResponse = CommandType.GetMonitorEDID;
        }

       private void ClearEdidData()
       {
            // Blanks the six EDID info labels; this runs when a read starts and on disconnect.
            SetKLabel(lblModelNameData, String.Empty);
            SetKLabel(lblManufacturerData, String.Empty);
            SetKLabel(lblProductCodeData, String.Empty);
            SetKLabel(lblSerialNumberData, String.Empty);
            SetKLabel(lblInputSignalData, String.Empty);
            SetKLabel(lblNativeResolutionData, String.Empty);
       }

        private void getEdidInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartGettingEdid();
        }

        #endregion

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _appUpdate.ShowKDialog();
        }

    }
}
