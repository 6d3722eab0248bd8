/*
 * Polls a video output device over a serial port and mirrors its replies in the form's toggles and
 * labels. The 800 ms timer sends four status queries through sendCommand on each tick. input_rcvd
 * reads the received bytes, parses each reply, clears that reply type's resend count and updates
 * the UI. Between them, wasResponse and noResponseCounter decide whether to resend queries or
 * disconnect. waitForEvent and cancelWaitForEvent lock the form while one reply type is awaited,
 * and user-defined resolution slots and EDID parts are kept in settings and shown on the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMain;
using KMain.KControls;
using KUtilities;
using EDIDManager;
using System.Threading;
using KMain.Publish;
using _850HXL_Controller.Properties;

namespace _850HXL_Controller
{
	public partial class FrmMain : KForm
	{
        /// <summary>
        /// The toggle currently highlighted in each option group. The changeSelected methods below
        /// unselect the old one before selecting the new one, so each group shows at most one
        /// selection.
        /// </summary>
        private KMain.KControls.KToggle selectedRes = null;
        private KMain.KControls.KToggle selectedPattern = null;
        private KMain.KControls.KToggle selectedSwitchDelay = null;
        private KMain.KControls.KToggle selectedHDCP = null;
        private KMain.KControls.KToggle selectedColorSpace = null;
        private KMain.KControls.KToggle selectedColorDepth = null;
        private KMain.KControls.KToggle selectedAudioSample = null;
        private KMain.KControls.KToggle selectedAudioBitrate = null;

        private DeviceCommunicator devCom = null;

        private CommandsParser cmdParser = new CommandsParser();
        private CommandsComposer cmdComposer = new CommandsComposer();

        private System.Windows.Forms.Timer timerOutputStatus = new System.Windows.Forms.Timer();
        /// <summary>
        /// A group's toggles start at its INDEX_ offset, so a status value plus that offset finds
        /// the toggle. For example, resolution value 2 gives INDEX_RESOLUTIONS + 2, and user slot 3
        /// gives INDEX_USERDEFINED_RES + 3.
        /// </summary>
        private Dictionary<int, KToggle> dictControls = new Dictionary<int, KToggle>();
        private Dictionary<KToggle, byte> dictSendParam = new Dictionary<KToggle, byte>();
        private Dictionary<KButton, KToggle> dictConfUserRes = new Dictionary<KButton, KToggle>();

        /// <summary>
        /// The reply type the form is blocked on, with Unknown meaning no wait. While it is set,
        /// input_rcvd skips replies of every other type.
        /// </summary>
        private CommandType waitResponse = CommandType.Unknown;
        /// <summary>
        /// How many replies of the awaited type to ignore before the wait ends; input_rcvd
        /// decrements it once per matching reply.
        /// </summary>
        private int waitAgainTimes = 0;
        /// <summary>
        /// Lets the stored-versus-device comparison of user resolution slots run once; it is
        /// cleared after the first full set of slots arrives.
        /// </summary>
        private bool needCheckValidLabels = true;
        private EdidData _tempEdidData = new EdidData();
        private AppVersionUpdaterDialog _appUpdate = new AppVersionUpdaterDialog();
        /// <summary>
        /// Restarted by waitForEvent and reset by cancelWaitForEvent; the tick reads it to end
        /// waits older than 8 seconds.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Counts consecutive timer ticks that passed without any received data; it is reset on the
        /// next tick after data arrives.
        /// </summary>
        private int noResponseCounter = 0;
        /// <summary>
        /// Set by the first tick that sees a reply. It picks between the "unable to connect" and
        /// "connection lost" dialogs.
        /// </summary>
        private bool firstTimeConnOk = false;
        /// <summary>
        /// Set by input_rcvd and cleared by the tick that reads it, so each tick only sees data
        /// received since the previous tick.
        /// </summary>
        private bool wasResponse = false;
        /// <summary>
        /// One send count per CommandType, indexed by its int value, so the array must cover every
        /// enum value. A value of 0 means answered or never sent, 1 means sent once, and higher
        /// values count resends.
        /// </summary>
        private byte[] noResponseCounters = new byte[SIZEOF_COMMANDTYPE_ENUM];
        private byte[][] commandsToBeSend = new byte[SIZEOF_COMMANDTYPE_ENUM][];
        private int timeOutValue = TIMEOUT_VALUE;
        private bool wasMinimized = false;

        /// <summary>
        /// Call before a new connection, so an earlier session's counts cannot trigger resends and
        /// its flag cannot select the "lost" message.
        /// </summary>
        private void initialiseNoResponseCounters()
        {
            for (int i = 0; i < noResponseCounters.Length; i++)
            {
                noResponseCounters[i] = 0;
            }
            firstTimeConnOk = false;
            noResponseCounter = 0;
            wasResponse = false;
        }

        /// <summary>
        /// Resends each command whose reply is still outstanding and raises its count. It returns
        /// true as soon as one count has passed MAX_RESEND_TIMES, which ends the pass early, so
        /// types after it are not resent. Example with a limit of 3: count 1 is resent and becomes
        /// 2, then 3, then 4, and the next pass returns true.
        /// </summary>
        private bool checkNoResponesSendAgain()
        {
            for (int i = 0; i < noResponseCounters.Length; i++)
            {
                if (noResponseCounters[i] > 0)
                {
                    if (noResponseCounters[i] > MAX_RESEND_TIMES)
                        return true;
                    devCom.WriteCmdToComPort(commandsToBeSend[i]);
                    noResponseCounters[i]++;
                }
            }
            return false;
        }

        private void sendCommand(byte[] command, CommandType type)
        {
            // The last command of each type is kept so checkNoResponesSendAgain can resend exactly
            // it. A newer command of the same type replaces the older one and restarts its count at
            // one send, so the status queries of every tick do not count as resends.
            commandsToBeSend[(int)type] = command;
            devCom.WriteCmdToComPort(command);
            noResponseCounters[(int)type] = 1;
        }

        /// <summary>
        /// A parsed reply marks its type as answered, so checkNoResponesSendAgain stops resending
        /// it.
        /// </summary>
        private void recieveCommand(CommandType type)
        {
            noResponseCounters[(int)type] = 0;
        }

        /// <summary>
        /// Disables the form and shows the wait cursor until a reply of cmdType arrives or the tick
        /// gives up. The stopwatch measures how long the wait has lasted.
        /// </summary>
        private void waitForEvent(CommandType cmdType)
        {
            this.Cursor = Cursors.WaitCursor;
            frmControlsEnabled(false); 
            waitResponse = cmdType;
            sw.Restart();

        }

        /// <summary>
        /// Undoes waitForEvent. It is called after the awaited reply is handled, or by the tick
        /// after 8 seconds.
        /// </summary>
        private void cancelWaitForEvent()
        {
            sw.Reset();
            this.Cursor = Cursors.Default;
            frmControlsEnabled(true);
            waitResponse = CommandType.Unknown;            
        }

        public FrmMain()
		{
            KMain.KStyle.SetStyle(KStyle.K_STYLES.Telvilor_1,KStyle.K_CATEGORY.FORM);
            KMain.KStyle.K_PORGRAM_NAME = "Telvilor 850 Controller";
			KMain.KStyle.K_PORGRAM_VERSION = Application.ProductVersion;
            System.Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
			DateTime releaseDate = new DateTime(2000, 1, 1).AddDays(appVersion.Build).AddSeconds(appVersion.Revision * 2);
			KMain.KStyle.K_PORGRAM_RELEASE_DATE = releaseDate.ToString("dd/MM/yyyy");
            // InitializeControlsDicts must run before loadUserResLabels below, because that method
            // looks toggles up in dictControls.
            InitializeComponent();
            InitializeAppearance();
            InitializeControlsDicts();
            // threadDelegate points at input_rcvd, the routine that handles received bytes.
            threadDelegate = new threadCallback(input_rcvd);

            timerOutputStatus.Tick += new EventHandler(timerStatusOfOutput_Tick);
            // The timer is only configured here. RetrieveEdidData starts it once the EDID read has
            // finished.
            timerOutputStatus.Interval = 800;

            // If any of the seven saved names is missing, all of them are reset to "Label" and
            // saved, rather than loading a partial set.
            if (UserResolutionsSettings.Default.Res1Name == null || UserResolutionsSettings.Default.Res2Name == null
                || UserResolutionsSettings.Default.Res3Name == null || UserResolutionsSettings.Default.Res4Name == null
                || UserResolutionsSettings.Default.Res5Name == null || UserResolutionsSettings.Default.Res6Name == null
                || UserResolutionsSettings.Default.Res7Name == null)
			{
                resetUserResLabels();
			}
			else
			{
				loadUserResLabels();
			}

			// Runs only on the first launch of a ClickOnce network deployment.
			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed && System.Deployment.Application.ApplicationDeployment.CurrentDeployment.IsFirstRun)
			{
				PublishInstallationUtil.SetAddRemoveProgramsIcon();
			}
		}

		private void resetUserResLabels()
		{
			UserResolutionsSettings.Default.Res1Name = "Label";
            UserResolutionsSettings.Default.Res2Name = "Label";
            UserResolutionsSettings.Default.Res3Name = "Label";
            UserResolutionsSettings.Default.Res4Name = "Label";
            UserResolutionsSettings.Default.Res5Name = "Label";
            UserResolutionsSettings.Default.Res6Name = "Label";
            UserResolutionsSettings.Default.Res7Name = "Label";
			UserResolutionsSettings.Default.Save();
		}

		private void loadUserResLabels()
		{
			changeUserResLabelText(UserResolutionsSettings.Default.Res1Name, 0);
			changeUserResLabelText(UserResolutionsSettings.Default.Res2Name, 1);
			changeUserResLabelText(UserResolutionsSettings.Default.Res3Name, 2);
			changeUserResLabelText(UserResolutionsSettings.Default.Res4Name, 3);
			changeUserResLabelText(UserResolutionsSettings.Default.Res5Name, 4);
			changeUserResLabelText(UserResolutionsSettings.Default.Res6Name, 5);
			changeUserResLabelText(UserResolutionsSettings.Default.Res7Name, 6);
		}

        /// <summary>
        /// Saves which predefined resolution a user slot (0 to 6) points to. Any other index
        /// changes nothing, but the settings are still saved.
        /// </summary>
        private void setUserResToPreDefRes(byte index, byte preDefResIndex)
        {
            switch (index)
            {
                case 0:
                    UserResolutionsSettings.Default.Res1ResNum = preDefResIndex; break;
                case 1:
                    UserResolutionsSettings.Default.Res2ResNum = preDefResIndex; break;
                case 2:
                    UserResolutionsSettings.Default.Res3ResNum = preDefResIndex; break;
                case 3:
                    UserResolutionsSettings.Default.Res4ResNum = preDefResIndex; break;
                case 4:
                    UserResolutionsSettings.Default.Res5ResNum = preDefResIndex; break;
                case 5:
                    UserResolutionsSettings.Default.Res6ResNum = preDefResIndex; break;
                case 6:
                    UserResolutionsSettings.Default.Res7ResNum = preDefResIndex; break;
            }
            UserResolutionsSettings.Default.Save();
        }

        /// <summary>
        /// Returns the saved predefined resolution for slot 0 to 6, and NOTHING for any other
        /// index.
        /// </summary>
        private byte getPreDefResForUserRes(byte index)
        {
            switch (index)
            {
                case 0:
                    return UserResolutionsSettings.Default.Res1ResNum;
                case 1:
                    return UserResolutionsSettings.Default.Res2ResNum;
                case 2:
                    return UserResolutionsSettings.Default.Res3ResNum;
                case 3:
                    return UserResolutionsSettings.Default.Res4ResNum;
                case 4:
                    return UserResolutionsSettings.Default.Res5ResNum;
                case 5:
                    return UserResolutionsSettings.Default.Res6ResNum;
                case 6:
                    return UserResolutionsSettings.Default.Res7ResNum;
                default:
                    return NOTHING;
            }
        }

		/// <summary>
		/// Shortens the name until it fits on the toggle next to a reserved area for the resolution
		/// text, then shows it with the full name as a tooltip. Example: if "LivingRoomTV" only
		/// fits as "LivingRoo", the last two kept characters give way to the dots, which shows
		/// "LivingR...".
		/// </summary>
		private void changeUserResLabelText(string labelText, int resIndex)
		{
			Graphics g = CreateGraphics();
			// The width of a widest-case resolution string in the resolution-name font is kept
			// free on the right side of the toggle.
			SizeF sPixelTxt = g.MeasureString("9999x9999i 999", dictControls[INDEX_USERDEFINED_RES + resIndex].getLineText(LABEL_RES_NAME).font);
			string newText = labelText;
			while (true)
			{
				SizeF sCurrent = g.MeasureString(newText, dictControls[INDEX_USERDEFINED_RES + resIndex].getLineText(LABEL_NAME).font);
				float cCurrent = dictControls[INDEX_USERDEFINED_RES + resIndex].getLineText(LABEL_NAME).location.X + sCurrent.Width;
				float cMaxWidth = dictControls[INDEX_USERDEFINED_RES + resIndex].Size.Width - sPixelTxt.Width;
				if (cCurrent <= cMaxWidth)
					break;
				// Drops one character per pass until the name's right edge, measured from the
				// label's X position, fits within the remaining width.
				newText = newText.Substring(0, newText.Length - 1);
			}
			g.Dispose();
            if (newText != labelText)
                newText = newText.Substring(0, newText.Length - 2) + "...";

			dictControls[INDEX_USERDEFINED_RES + resIndex].setText(LABEL_NAME, newText);
			// The tooltip always carries the untrimmed name.
			toolTip1.SetToolTip(dictControls[INDEX_USERDEFINED_RES + resIndex], labelText);
			dictControls[INDEX_USERDEFINED_RES + resIndex].createBuffer();
		}

        private IContainer components = null;

        private void FrmMain_Load(object sender, EventArgs e)
        {
            Logger.Log("Entered Main.");

            Logger.LogBytesArray("noResponseCounters", noResponseCounters);

            // Controls stay disabled after loading, until a later step re-enables them.
            frmControlsEnabled(false);
            KMain.SplashScreen splash = new KMain.SplashScreen();
            splash.CloseOnFinish = true;
            splash.FadeOnOpen = true;
            splash.ShowKDialog();

            // panelTest is shown only when the static KTest flag was set before the form loaded.
            panelTest.Visible = ktest;
        }

        /// <summary>
        /// Each tick queries the device and then judges the silence since the last tick. A reply
        /// resets the silence count. Otherwise, once the count passes timeOutValue, the commands
        /// are resent at each multiple of it, and the connection is dropped at three times it.
        /// Example with timeOutValue 3: counts 0 to 5 do nothing, count 6 resends (if enabled), and
        /// count 9 disconnects. That is the tenth silent tick, about 8 seconds at 800 ms.
        /// </summary>
        private void timerStatusOfOutput_Tick(object sender, EventArgs e)
        {
            // Every tick sends the four queries again, and each send puts its type's count back to
            // 1.
            sendCommand(cmdComposer.cmdGetOutputStatus(), CommandType.GetOutputStatus);
            sendCommand(cmdComposer.cmdGetOutputActualStatus(), CommandType.GetActualOutputStatus);
            sendCommand(cmdComposer.cmdGetMonitorStatus1(), CommandType.GetMonitorStatus1);
            sendCommand(cmdComposer.cmdGetMonitorStatus2(), CommandType.GetMonitorStatus2);
            
            if (wasResponse)
            {
                Logger.Log("timerStatusOfOutput_Tick(...) : wasResponse = true");
                firstTimeConnOk = true;
                wasResponse = false;

                noResponseCounter = 0;
                // Seconds is the seconds part of the elapsed time. A ResetDevice wait is not ended
                // here, so a reset may take longer.
                if (sw.Elapsed.Seconds > 8 && waitResponse != CommandType.ResetDevice && waitResponse != CommandType.Unknown)
                {
                    cancelWaitForEvent();
                }
            }
            else
            {
                Logger.Log("timerStatusOfOutput_Tick(...) : wasResponse = false");
                if (noResponseCounter > timeOutValue)
                {
                    if (noResponseCounter >= 3*timeOutValue)
                    {
                        Logger.Log("timerStatusOfOutput_Tick(...) : noResponseCounter > 8");
                        disconnect();
                        showConnErrorDlg();
                    }
                    else
                    {
                        // Resending only happens at multiples of timeOutValue and only while the
                        // resend checkbox is ticked.
                        if (noResponseCounter % timeOutValue == 0)
                            if (chkBoxResendCommands.Checked)
                                checkResponseCounters();
                    }
                }
                noResponseCounter++;
            }
        }

        private void checkResponseCounters()
        {
            if (checkNoResponesSendAgain())
            {
                Logger.Log("timerStatusOfOutput_Tick(...) : send again ended.");
                disconnect();
                showConnErrorDlg();
            }
        }

        private void showConnErrorDlg()
        {
            // The timer is stopped first, so no further ticks run while the modal dialog is open
            // or after the disconnect.
            timerOutputStatus.Enabled = false;
            ConfirmDialog confirm = new ConfirmDialog();
            // Without any earlier reply, the device never answered, so the warning says it could
            // not connect; otherwise the link was lost.
            if (!firstTimeConnOk)
            {
                Logger.Log("timerStatusOfOutput_Tick(...) : Unable to connect to the device!");
                confirm.setText("Alert", "Unable to connect to the device!");
                confirm.Dialog_icon = ConfirmDialog.DIALOG_ICON.Warning;
            }
            else
            {
                Logger.Log("timerStatusOfOutput_Tick(...) : Connection with the device was lost!");
                confirm.setText("Error", "Connection with the device was lost!");
                confirm.Dialog_icon = ConfirmDialog.DIALOG_ICON.Error;
            }
            confirm.ShowIcon = true;
            confirm.showCancelButton(false);
            confirm.ShowDialog(this);
        }

        public delegate void threadCallback();

        /// <summary>
        /// Called when data is available. The buffer may hold several replies, and each one clears
        /// its resend count. While a wait is active, replies of other types are skipped and do not
        /// update the UI; the awaited reply ends the wait and is then shown like any other.
        /// </summary>
        public void input_rcvd()
        {
            // Set before the null checks, so the tick treats any receive event as a sign of life,
            // even one that yields no bytes.
            wasResponse = true;
            if (devCom == null)
            {
                return;
            }
            byte[] bytes = devCom.ReadCmdFromComPort();
            if (bytes == null)
            {
                return;
            }
            cmdParser.parseInit(bytes);
            while (cmdParser.parseNext())
            {
                recieveCommand(cmdParser.GetCurrentCommandType());
                if (waitResponse != CommandType.Unknown)
                {
                    if (cmdParser.GetCurrentCommandType() == waitResponse)
                    {
                        // Matching replies are ignored until waitAgainTimes reaches zero. For
                        // example, a value of 1 lets the next match end the wait.
                        if (waitAgainTimes > 0)
                        {
                            waitAgainTimes--;
                        }
                        else
                        {
                            // Both calls clear waitResponse, so the awaited reply continues into
                            // the UI update below.
                            waitedResponseHandler();
                            cancelWaitForEvent();
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                // Still waiting after an ignored reply of the awaited type; the rest of this buffer
                // may hold the next awaited reply.
                if (waitResponse != CommandType.Unknown)
                    continue;

                sw.Stop(); // Stops the clock counting the number of seconds an event needed to finish.
                if (cmdParser.GetCurrentCommandType() == CommandType.GetOutputStatus)
                {
                    kLblOutHDCP.LabelText = cmdParser.GetOutputStatus().txtHDCP();
                    kLblOutHDCP.Refresh();
                    // Pattern values index dictControls with no offset; the other groups add their
                    // INDEX_ offset.
                    this.changeSelectedPattern(dictControls[cmdParser.GetOutputStatus().Pattern]);
                    this.changeSelectedResolution(dictControls[cmdParser.GetOutputStatus().Resolution + INDEX_RESOLUTIONS]);
                    this.changeSelectedSwitchDelay(dictControls[cmdParser.GetOutputStatus().OutDelay + INDEX_SWITCH_DELAY]);
                    this.changeSelectedHDCP(dictControls[cmdParser.GetOutputStatus().FollowencryMonitor + INDEX_HDCP]);
                    this.changeSelectedColorSpace(dictControls[cmdParser.GetOutputStatus().ColorSpace + INDEX_COLOR_SPACE]);
                    this.changeSelectedAudioSample(dictControls[cmdParser.GetOutputStatus().AudioSample + INDEX_AUDIO_SAMPLE]);
                    // Audio bit depth and deep color arrive as bit counts rather than indexes, so
                    // they go through the lookup methods below.
                    this.changeSelectedAudioBitrate(getAudioBitKTog(cmdParser.GetOutputStatus().AudioBit));
                    this.changeSelectedColorDepth(getColorDepthKTog(cmdParser.GetOutputStatus().DeepColor));
                }
                else if (cmdParser.GetCurrentCommandType() == CommandType.GetActualOutputStatus)
                {
                    kLblOutAudFreq.LabelText = cmdParser.GetActualOutputStatus().txtAudioFreq();
                    kLblOutAudFreq.Refresh();
                    kLblOutTraining.LabelText = cmdParser.GetOutputStatus().txtTrainingResult();
                    kLblOutTraining.Refresh();
                    kLblOutDeepColor.LabelText = cmdParser.GetActualOutputStatus().txtDeepColor();
                    kLblOutDeepColor.Refresh();
                    kLblOutColorSpace.LabelText = cmdParser.GetActualOutputStatus().txtColorSpace();
                    kLblOutColorSpace.Refresh();
                }
                else if (cmdParser.GetCurrentCommandType() == CommandType.GetMonitorStatus1)
                {
                    kLblDevHDCP.LabelText = cmdParser.GetMonitorStatus1().txtHdcpStatus();
                    kLblDevHDCP.Refresh();
                    kLblDevDeepColor.LabelText = cmdParser.GetMonitorStatus1().txtDeepColor();
                    kLblDevDeepColor.Refresh();
                    kLblDevLoadStatus.LabelText = cmdParser.GetMonitorStatus1().txtLoadStatus();
                    kLblDevLoadStatus.Refresh();
                }
                else if (cmdParser.GetCurrentCommandType() == CommandType.GetMonitorStatus2)
                {
                    kLblDevColorSpace.LabelText = cmdParser.GetMonitorStatus2().txtColorSpace();
                    kLblDevColorSpace.Refresh();
                    kLblDevMaxPixelClock.LabelText = cmdParser.GetMonitorStatus2().txtBitrate();
                    kLblDevMaxPixelClock.Refresh();
                }
                else if (cmdParser.GetCurrentCommandType() == CommandType.GetDetailedTiming)
                {
                    // Stores the device's timing bytes for this user slot; isAllUserResFilled
                    // waits for all slots.
                    userDefResBytes[cmdParser.GetCurrentEdidPart().Index] = cmdParser.GetCurrentEdidPart().getBytes();
                    // Runs once, after every slot has arrived, and only if the first slot's bytes
                    // were saved earlier.
                    if (needCheckValidLabels && isAllUserResFilled() && !UserResolutionsSettings.Default.Res1Edid.Equals(""))
                    {
                        // Saved slot bytes are comma-separated decimal values, for example
                        // "12,0,255", which parses to three bytes.
                        byte[] bytes1 = UserResolutionsSettings.Default.Res1Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        byte[] bytes2 = UserResolutionsSettings.Default.Res2Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        byte[] bytes3 = UserResolutionsSettings.Default.Res3Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        byte[] bytes4 = UserResolutionsSettings.Default.Res4Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        byte[] bytes5 = UserResolutionsSettings.Default.Res5Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        byte[] bytes6 = UserResolutionsSettings.Default.Res6Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        byte[] bytes7 = UserResolutionsSettings.Default.Res7Edid.Split(',').Select(s => byte.Parse(s)).ToArray();
                        // Any difference means the device's slot was changed elsewhere, so the
                        // saved labels may no longer match.
                        if (!userDefResBytes[0].SequenceEqual(bytes1) ||
                            !userDefResBytes[1].SequenceEqual(bytes2) ||
                            !userDefResBytes[2].SequenceEqual(bytes3) ||
                            !userDefResBytes[3].SequenceEqual(bytes4) ||
                            !userDefResBytes[4].SequenceEqual(bytes5) ||
                            !userDefResBytes[5].SequenceEqual(bytes6) ||
                            !userDefResBytes[6].SequenceEqual(bytes7))
                        {
							timerOutputStatus.Enabled = false;
							ConfirmDialog confirm = new ConfirmDialog();
							confirm.setText("Configuration Notification", "Some of the user defined resolutions were"
													+ Environment.NewLine + "changed outside this computer."
													+ Environment.NewLine + "Do you want to keep their labels?");
							confirm.DialogButtonsText = ConfirmDialog.BUTTONS_TEXT.YesNo;
                            frmControlsEnabled(false);
							// A Cancel result resets all seven labels to "Label" and redraws them;
							// any other result keeps them.
							if (confirm.ShowDialog() == DialogResult.Cancel)
							{
								resetUserResLabels();
								loadUserResLabels();
							}
							timerOutputStatus.Enabled = true;
                            frmControlsEnabled(true);
                        }
                        needCheckValidLabels = false;
                    }
                    // The slot's bytes are decoded as a detailed timing block to build the
                    // resolution text shown on its toggle.
                    EDIDManager.CEA_Editor.Detailed_Timing dtEdidPart = new EDIDManager.CEA_Editor.Detailed_Timing(cmdParser.GetCurrentEdidPart().getBytes(), 0);
                    int kToggleIndex = INDEX_USERDEFINED_RES + cmdParser.GetCurrentEdidPart().Index;
                    dictControls[kToggleIndex].setText(LABEL_RES_NAME, getUserDefinedResolutionName(dtEdidPart));
                    dictControls[kToggleIndex].createBuffer();
                }
                else if (cmdParser.GetCurrentCommandType() == CommandType.GetMonitorEDID)
                    RetrieveEdidData();

                
            }
        }

		/// <summary>
		/// Gathers monitor EDID parts as they arrive into one byte list. The part with index 15,
		/// once at least 128 bytes have been collected, fills the monitor info panel from the base
		/// block. The part with index 31 unlocks the form and starts status polling.
		/// </summary>
		private void RetrieveEdidData()
		{
			this.Cursor = Cursors.WaitCursor;
			frmControlsEnabled(false); 
			PartOfEDID PartEDID = cmdParser.GetCurrentEdidPart();
			if (_tempEdidData == null)
			{
				_tempEdidData = new EdidData();
			}
			_tempEdidData.Index = PartEDID.Index;
			_tempEdidData.ByteList.AddRange(PartEDID.getBytes());
			// Model name and serial number are read as text from the third and second descriptors,
			// and the native resolution comes from the first.
			if (_tempEdidData.Index == 15 && _tempEdidData.ByteList.Count >= 128)
			{
				EDID_Editor ed = new EDID_Editor(_tempEdidData.ByteList.ToArray());
				EDID_Editor.Vendor_Product_Identification vi = ed.GetVendorProductIdentification();
				EDID_Editor.Basic_Display_Params bp = ed.GetBasicDisplayParams();
				EDID_Editor.Detailed_Timing tm1 = ed.GetDetailedTiming1();
				EDID_Editor.Detailed_Timing tm2 = ed.GetDetailedTiming2();
				EDID_Editor.Detailed_Timing tm3 = ed.GetDetailedTiming3();
				SetKLabel(lblModelNameData, tm3.GetASCIIString().Trim());
				SetKLabel(lblManufacturerData, vi.GetManufacturerName());
				SetKLabel(lblProductCodeData, vi.GetProductCode());
				SetKLabel(lblSerialNumberData, tm2.GetASCIIString().Trim());
				SetKLabel(lblInputSignalData, bp.IsAnalog() ? "Analog" : "Digital");
				SetKLabel(lblNativeResolutionData, tm1.GetHorizontalAddressableVideo() + " x " + tm1.GetVerticalAddressableVideo() + " at " + tm1.GetRefreshRate() + "Hz");
				pnlEdidData.Visible = true;
			}
			else if (_tempEdidData.Index == 31)
			{
				this.Cursor = Cursors.Default;
				frmControlsEnabled(true);
                timerOutputStatus.Start();
            }
            Console.WriteLine("Index = " + _tempEdidData.Index);
		}

		private void SetKLabel(KLabel label, string Text)
		{
			label.LabelText = Text;
			label.Refresh();
		}

        /// <summary>
        /// Returns true only when every slot holds bytes; an empty array also gives true.
        /// </summary>
        private bool isAllUserResFilled()
        {
            foreach (var ba in userDefResBytes)
            {
                if (ba == null)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Acts on the awaited reply: a detailed timing reply opens the configuration dialog for
        /// that slot, and a SetOutputStatus reply closes the advanced parameters form if it is
        /// open.
        /// </summary>
        private void waitedResponseHandler()
        {
            waitResponse = CommandType.Unknown;
            if (cmdParser.GetCurrentCommandType() == CommandType.GetDetailedTiming)
            {
                showUserResConfDlg(cmdParser.GetCurrentEdidPart().Index, cmdParser.GetCurrentEdidPart().getBytes());
            }
            else if (cmdParser.GetCurrentCommandType() == CommandType.SetOutputStatus)
            {
                if (frmAdvParameters != null)
                    frmAdvParameters.Close();
            }
        }

        /// <summary>
        /// Maps a received color depth in bits (0 for auto, 24, 30 or 36) to its toggle; any other
        /// value gives null.
        /// </summary>
        private KToggle getColorDepthKTog(byte recievedParam)
        {
            switch (recievedParam)
            {
                case 0:
                    return kTogColorDepthAuto;
                case 24:
                    return kTogColorDepth24Bit;
                case 30:
                    return kTogColorDepth30Bit;
                case 36:
                    return kTogColorDepth36Bit;
            }
            return null;
        }

        /// <summary>
        /// Maps a received audio bit depth (0 for auto, 16, 20 or 24) to its toggle; any other
        /// value gives null.
        /// </summary>
        private KToggle getAudioBitKTog(byte recievedParam)
        {
            switch (recievedParam)
            {
                case 0:
                    return kTogAudioBitrateAuto;
                case 16:
                    return kTogAudioBitrate16Bit;
                case 20:
                    return kTogAudioBitrate20Bit;
                case 24:
                    return kTogAudioBitrate24Bit;
            }
            return null;
        }

        /// <summary>
        /// Selecting the toggle that is already selected does nothing, so the status repeated every
        /// 800 ms does not redraw the groups. The other seven changeSelected methods follow the
        /// same steps for their own groups.
        /// </summary>
        private void changeSelectedPattern(KToggle tog)
        {
            if (tog == selectedPattern)
                return;
            if (selectedPattern != null)
            {
                selectedPattern.Selected = false;
            }
            selectedPattern = tog;
            selectedPattern.Selected = true;
        }

        private void changeSelectedResolution(KToggle tog)
        {
            if (tog == selectedRes)
                return;
            if (selectedRes != null)
            {
                selectedRes.Selected = false;
            }
            selectedRes = tog;
            selectedRes.Selected = true;
        }

        private void changeSelectedSwitchDelay(KToggle tog)
        {
            if (tog == selectedSwitchDelay)
                return;
            if (selectedSwitchDelay != null)
            {
                selectedSwitchDelay.Selected = false;
            }
            selectedSwitchDelay = tog;
            selectedSwitchDelay.Selected = true;
        }

        private void changeSelectedHDCP(KToggle tog)
        {
            if (tog == selectedHDCP)
                return;
            if (selectedHDCP != null)
            {
                selectedHDCP.Selected = false;
            }
            selectedHDCP = tog;
            selectedHDCP.Selected = true;
        }

        private void changeSelectedColorSpace(KToggle tog)
        {
            if (tog == selectedColorSpace)
                return;
            if (selectedColorSpace != null)
            {
                selectedColorSpace.Selected = false;
            }
            selectedColorSpace = tog;
            selectedColorSpace.Selected = true;
        }

        private void changeSelectedColorDepth(KToggle tog)
        {
            if (tog == selectedColorDepth)
                return;
            if (selectedColorDepth != null)
            {
                selectedColorDepth.Selected = false;
            }
            selectedColorDepth = tog;
            selectedColorDepth.Selected = true;
        }

        private void changeSelectedAudioSample(KToggle tog)
        {
            if (tog == selectedAudioSample)
                return;
            if (selectedAudioSample != null)
            {
                selectedAudioSample.Selected = false;
            }
            selectedAudioSample = tog;
            selectedAudioSample.Selected = true;
        }

        private void changeSelectedAudioBitrate(KToggle tog)
        {
            if (tog == selectedAudioBitrate)
                return;
            if (selectedAudioBitrate != null)
            {
                selectedAudioBitrate.Selected = false;
            }
            selectedAudioBitrate = tog;
            selectedAudioBitrate.Selected = true;
        }

        /// <summary>
        /// Backs the static ktest flag that FrmMain_Load reads, so it must be set before the form
        /// loads.
        /// </summary>
        public static bool KTest
        {
            get { return ktest; }
            set { ktest = value; }
        }
    }
}
