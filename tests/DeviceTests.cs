using System;
using System.Linq;
using System.Windows.Forms;
using _850HXL_Controller;
using _850HXL_Controller.Properties;
using KMain;
using KMain.KControls;
using Xunit;

// The device jobs, through FrmMain and its dialogs, over RS232comm to the device stand-in.
public class DeviceTests
{
    static FrmMain Open()
    {
        // Each test starts from seven user slots named Label with empty timings. That way, what an
        // earlier test saved, such as the 1,2,3 timings of
        // TimingsChangedOutsideAskWhetherToKeepTheLabels, does not reach the next one.
        for (int i = 1; i <= 7; i++)
        {
            UserResolutionsSettings.Default["Res" + i + "Name"] = "Label";
            UserResolutionsSettings.Default["Res" + i + "Edid"] = "";
        }
        var frm = new FrmMain();
        // The program ends with its window; here the next test goes on, so the port and the
        // status timer end with the form.
        frm.Disposed += (s, e) => { Ui.Call(frm, "FrmMain_FormClosing", frm, null); Field<Timer>(frm, "timerOutputStatus").Dispose(); };
        frm.Show();
        Assert.True(Ui.Until(() => frm.Visible));
        return frm;
    }

    static T Field<T>(FrmMain frm, string name) => Ui.Get<T>(frm, name);
    static KToggle Tog(Form frm, string name) => Ui.Get<KToggle>(frm, name);
    /// <summary>
    /// Idle means waitResponse is CommandType.Unknown. The selection tests expect the form not to
    /// be idle right after a click and to be idle again afterwards.
    /// </summary>
    static bool Idle(FrmMain frm) => Field<CommandType>(frm, "waitResponse") == CommandType.Unknown;
    /// <summary>
    /// These values are the command parser's record of the output status, not what the toggles
    /// show, so the tests check both.
    /// </summary>
    static OutputStatus Status(FrmMain frm) => Field<CommandsParser>(frm, "cmdParser").GetOutputStatus();
    static string Line(FrmMain frm, string toggle, int n) => Tog(frm, toggle).getLineText(n).text;

    /// <summary>
    /// The ConnectionDlg handler is set up before kBtnConnect is clicked, because that click opens
    /// the dialog; radioUSB chooses between USB and serial, and port must be among listConnections.
    /// When the form is already connected, the same button disconnects, so callers click it
    /// directly for that.
    /// </summary>
    internal static void Connect(FrmMain frm, string port, bool usb = false)
    {
        Ui.Answer<ConnectionDlg>(dlg =>
        {
            Ui.Get<RadioButton>(dlg, "radioUSB").Checked = usb;
            Ui.Get<ListBox>(dlg, "listConnections").SelectedItem = port;
            Ui.Get<Button>(dlg, "btnOk").PerformClick();
        });
        Ui.Click(Field<KButton>(frm, "kBtnConnect"));
    }

    /// <summary>Connects and waits for the version and the seven user timings.</summary>
    internal static void ConnectAndWait(FrmMain frm, string port, bool usb = false)
    {
        Connect(frm, port, usb);
        Assert.True(Ui.Until(() => Idle(frm) && Field<byte[][]>(frm, "userDefResBytes").All(b => b != null)));
    }

    /// <summary>
    /// The button callback returns the name of the ConfirmDialog field to press, ok or cancel. The
    /// message label's text is returned, and text stays null until the handler has run, which the
    /// assertion checks.
    /// </summary>
    static string AnswerConfirm(Func<ConfirmDialog, string> button)
    {
        string text = null;
        Ui.Answer<ConfirmDialog>(d => { text = Ui.Get<Label>(d, "message").Text; Ui.Get<Button>(d, button(d)).PerformClick(); });
        Assert.True(Ui.Until(() => text != null, 20000));
        return text;
    }

    /// <summary>
    /// EditText is set first, and then OnLeave is named for the inner TextBox box, for the checks
    /// that focus leaving the field brings. A refused value is put back, as when 5000 vertical
    /// lines becomes 1080 again in UserResolutionEditedByFieldsAndRawBytes.
    /// </summary>
    static void Leave(KEdit edit, string text)
    {
        edit.EditText = text;
        Ui.Call(Ui.Get<TextBox>(edit, "box"), "OnLeave", EventArgs.Empty);
    }

    [Fact]
    public void ConnectShowsTheDeviceStatusAndDisconnectKeepsTheTimings()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                Assert.Equal("Disconnect", Field<KButton>(frm, "kBtnConnect").Text);
                Assert.True(Ui.Until(() => Field<KLabel>(frm, "kLblOutTraining").LabelText == "Succeed"));
                Assert.All(new[] { "kTogRes8", "kTogPattern1", "kTogHdcpNo", "kTogColorSpaceRgb", "kTogColorDepth24Bit",
                    "kTogAudioSamp48Khz", "kTogAudioBitrate16Bit", "kTogSwitchDelay0ms" }, n => Assert.True(Tog(frm, n).Selected, n));
                Assert.Equal(new[] { " No HDCP", "24 bit", "RGB444", "48K/s", "Support HDCP", "36 bit", "HPD", "YUV444+422", "2.7G" },
                    new[] { "kLblOutHDCP", "kLblOutDeepColor", "kLblOutColorSpace", "kLblOutAudFreq", "kLblDevHDCP", "kLblDevDeepColor",
                        "kLblDevLoadStatus", "kLblDevColorSpace", "kLblDevMaxPixelClock" }.Select(n => Field<KLabel>(frm, n).LabelText));
                // User slot 1, stored as Res1 and configured through kBtnConfRes1, is shown on
                // kTogRes17; slot 2 is shown on kTogRes18.
                Assert.Equal("1920x1080 60", Line(frm, "kTogRes17", 2));
                Assert.Equal("1280x720 50", Line(frm, "kTogRes18", 2));
                // The EDID menu is offered on a serial connection, whereas
                // UsbConnectsAndRunsASelection expects it hidden on USB.
                Assert.True(Field<ToolStripMenuItem>(frm, "getEdidInfoToolStripMenuItem").Available);

                Ui.Click(Field<KButton>(frm, "kBtnConnect"));
                Assert.Equal("Connect", Field<KButton>(frm, "kBtnConnect").Text);
                // Disconnecting disables and clears the toggles and empties the status labels.
                Assert.False(Tog(frm, "kTogRes8").Enabled || Tog(frm, "kTogRes8").Selected);
                Assert.Equal("", Field<KLabel>(frm, "kLblOutColorSpace").LabelText);
                // The timings read on connect stay in the settings after disconnect, one per slot,
                // which is why Res1 and Res2 differ.
                Assert.NotEqual("", UserResolutionsSettings.Default.Res1Edid);
                Assert.NotEqual(UserResolutionsSettings.Default.Res1Edid, UserResolutionsSettings.Default.Res2Edid);
            }
        });
    }

    [Fact]
    public void MissingAndLostDeviceAreReported()
    {
        Ui.Run(() =>
        {
            using (var frm = Open())
            {
                // A timeout of 1 is set and applied before connecting, so that the attempt on the
                // silent line ends soon.
                Field<KEdit>(frm, "txtTimeOut").EditText = "1";
                Ui.Click(Field<KButton>(frm, "btnUpdateTimeout"));
                // Nothing answers on a silent line, so the connect attempt ends in the error
                // message and the button goes back to Connect.
                using (var line = Device.Silent())
                {
                    Connect(frm, line.Port);
                    Assert.Equal("Unable to connect to the device!", AnswerConfirm(d => "ok"));
                    Assert.Equal("Connect", Field<KButton>(frm, "kBtnConnect").Text);
                }
                var device = Device.Start();
                ConnectAndWait(frm, device.Port);
                device.Dispose();
                Assert.Equal("Connection with the device was lost!", AnswerConfirm(d => "ok"));
                Assert.Equal("Connect", Field<KButton>(frm, "kBtnConnect").Text);
            }
        });
    }

    [Fact]
    public void TestPanelResendsCommandsAndCancelsTheTimeout()
    {
        Ui.Run(() =>
        {
            // These are the version request bytes, composed the same way the form composes them,
            // to be looked for in what the silent line heard.
            byte[] version = new CommandsComposer().cmdGetDevAddrSoftVer();
            using (var frm = Open())
            using (var line = Device.Silent())
            {
                // With resending on and a timeout of 2, the test expects the form to write each
                // request more than once before it gives up.
                Field<KEdit>(frm, "txtTimeOut").EditText = "2";
                Ui.Click(Field<KButton>(frm, "btnUpdateTimeout"));
                Field<CheckBox>(frm, "chkBoxResendCommands").Checked = true;
                Connect(frm, line.Port);
                AnswerConfirm(d => "ok");
                byte[] heard = line.Heard;
                foreach (byte[] sent in new[] { version, new CommandsComposer().cmdGetAllDetailedTiming() })
                    Assert.True(Enumerable.Range(0, heard.Length - 5).Count(i => heard.Skip(i).Take(6).SequenceEqual(sent)) >= 2);

                // With btnCancelTimeout checked, a ConfirmDialog still comes up, yet the
                // connection is kept and the button reads Disconnect.
                Field<CheckBox>(frm, "btnCancelTimeout").Checked = true;
                Connect(frm, line.Port);
                AnswerConfirm(d => "ok");
                Assert.Equal("Disconnect", Field<KButton>(frm, "kBtnConnect").Text);
                Field<CheckBox>(frm, "btnCancelTimeout").Checked = false;
                Ui.Click(Field<KButton>(frm, "kBtnConnect"));
                Assert.Equal("Connect", Field<KButton>(frm, "kBtnConnect").Text);
            }
        });
    }

    [Fact]
    public void SelectionsAreSentAcknowledgedAndStaySelected()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                string[] toggles = { "kTogRes3", "kTogPattern5", "kTogHdcpYes", "kTogColorSpaceYuv444", "kTogColorDepth36Bit",
                    "kTogAudioSamp96Khz", "kTogAudioBitrate24Bit", "kTogSwitchDelay1000ms" };
                foreach (var name in toggles)
                {
                    Ui.Click(Tog(frm, name));
                    // Right after the click, the form is waiting on the command it sent, so it
                    // must not be idle yet; each selection has to finish before the next toggle is
                    // clicked.
                    Assert.False(Idle(frm));
                    Assert.True(Ui.Until(() => Idle(frm)), name);
                }
                // OutDelay 5 is the status for kTogSwitchDelay1000ms, the last toggle clicked.
                Assert.True(Ui.Until(() => Status(frm).OutDelay == 5));
                Ui.Until(() => false, 1700);
                OutputStatus s = Status(frm);
                // These are the parser values for the toggles in order. kTogRes3 gives resolution
                // 2 and kTogPattern5 gives pattern 4, one below the toggle number, just as
                // kTogPattern10 gives 9 in the USB test. HDCP yes is 1, YUV444 is colour space 2,
                // and the bit depths and 96 kHz map to 36, 24 and 4.
                Assert.Equal(new byte[] { 2, 4, 1, 2, 36, 4, 24, 5 },
                    new[] { s.Resolution, s.Pattern, s.FollowencryMonitor, s.ColorSpace, s.DeepColor, s.AudioSample, s.AudioBit, s.OutDelay });
                // The toggles are checked again after the status, so the form's view and the
                // parser's values must agree.
                Assert.All(toggles, n => Assert.True(Tog(frm, n).Selected, n));
                // kLblOutHDCP follows the HDCP selection, reading HDCP here instead of the No HDCP
                // shown at connect.
                Assert.Equal("HDCP", Field<KLabel>(frm, "kLblOutHDCP").LabelText);
            }
        });
    }

    [Fact]
    public void AdvancedSettingsSendTheChangedValuesAndCancelSendsNothing()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                // The advanced dialog is opened only once the parser reports TrainingResult 1.
                Assert.True(Ui.Until(() => Status(frm).TrainingResult == 1));
                Ui.Answer<FrmAdvancedParameters>(d =>
                {
                    // The dialog starts from bitrate Auto; 1.62 and four audio channels are chosen
                    // and confirmed.
                    Assert.True(Tog(d, "kTogBitrateAuto").Selected);
                    Ui.Click(Tog(d, "kTogBitrate162"));
                    Ui.Click(Tog(d, "kTogAudChannels4"));
                    Ui.Click(Ui.Get<KButton>(d, "kBtnOk"));
                });
                Ui.Click(Field<KButton>(frm, "kBtnAdvancedSettings"));
                // The form keeps no reference to the dialog after it has closed.
                Assert.Null(Field<FrmAdvancedParameters>(frm, "frmAdvParameters"));
                // kTogBitrate162 is BitRate 1 in the parser's status, and kTogAudChannels4 is
                // AudioChannel 4.
                Assert.True(Ui.Until(() => Status(frm).BitRate == 1 && Status(frm).AudioChannel == 4));

                Ui.Answer<FrmAdvancedParameters>(d =>
                {
                    // The second opening shows the bitrate chosen before. A lane change followed
                    // by Cancel must send nothing, so OutLane stays 0 and the form stays idle.
                    Assert.True(Tog(d, "kTogBitrate162").Selected);
                    Ui.Click(Tog(d, "kTogLane2"));
                    Ui.Click(Ui.Get<KButton>(d, "kBtnCancel"));
                });
                Ui.Click(Field<KButton>(frm, "kBtnAdvancedSettings"));
                Ui.Until(() => false, 1700);
                Assert.Equal(0, Status(frm).OutLane);
                Assert.True(Idle(frm));
            }
        });
    }

    /// <summary>
    /// The label Cinema is set before the caller picks a timing and kBtnConfirmConf is clicked; the
    /// result lands in the Res1 settings and on kTogRes17.
    /// </summary>
    static void ConfigureResolution17(FrmMain frm, Action<FrmUserResolutionConf> choose)
    {
        Ui.Answer<FrmUserResolutionConf>(d =>
        {
            Ui.Get<KEdit>(d, "kEditLabel").EditText = "Cinema";
            choose(d);
            Ui.Click(Ui.Get<KButton>(d, "kBtnConfirmConf"));
        });
        Ui.Click(Field<KButton>(frm, "kBtnConfRes1"));
    }

    [Fact]
    public void UserResolutionFromTheCea861List()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                // Row 3 of the CEA-861 list is 3840x2160 30, and that row index is what Res1ResNum
                // keeps.
                ConfigureResolution17(frm, d => Ui.Get<DataGridView>(d, "dgvCEA861Res").Rows[3].Selected = true);
                Assert.True(Ui.Until(() => Line(frm, "kTogRes17", 2) == "3840x2160 30"));
                Assert.Equal("Cinema", Line(frm, "kTogRes17", 1));
                Assert.Equal("Cinema", UserResolutionsSettings.Default.Res1Name);
                Assert.Equal(3, UserResolutionsSettings.Default.Res1ResNum);
            }
        });
    }

    [Fact]
    public void UserResolutionFromAnAspectRatio()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                ConfigureResolution17(frm, d =>
                {
                    // With the additional tab filtered to 16:10, row 4 holds 1920x1200 60.
                    Ui.Click(Tog(d, "kTogTabAdditionalRes"));
                    Ui.Click(Tog(d, "kTog_16_10"));
                    Ui.Get<DataGridView>(d, "dgvAdditionalRes").Rows[4].Selected = true;
                });
                Assert.True(Ui.Until(() => Line(frm, "kTogRes17", 2) == "1920x1200 60"));
                Assert.Equal("Cinema", UserResolutionsSettings.Default.Res1Name);
            }
        });
    }

    [Fact]
    public void UserResolutionEditedByFieldsAndRawBytes()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                var refused = new System.Collections.Generic.List<string>();
                // What the dialog showed, checked once it is closed: a failed check inside would leave it open.
                var kept = new System.Collections.Generic.List<string>();
                ConfigureResolution17(frm, d =>
                {
                    Ui.Answer<FrmUserResolutionConfAdv>(a =>
                    {
                        Ui.Answer<ErrorDialog>(e => { refused.Add(Ui.Get<Label>(e, "message").Text); e.Close(); });
                        // 5000 is above the 4095 limit named in the refusal, so the field keeps
                        // 1080, the height of the timing the dialog opened with.
                        Leave(Ui.Get<KEdit>(a, "kEditVerActive"), "5000");
                        Assert.Equal("1080", Ui.Get<KEdit>(a, "kEditVerActive").EditText);
                        Leave(Ui.Get<KEdit>(a, "kEditVerActive"), "720");
                        // Switching tabs before reading shows whether the value was taken over;
                        // kept records 720.
                        Ui.Click(Tog(a, "kTogTabTimming"));
                        kept.Add(Ui.Get<KEdit>(a, "kEditVerActive").EditText);
                        // The sync combos are set in this order and end at digital separate sync
                        // with negative vertical polarity.
                        foreach (var (combo, text) in new[] { ("kComboDigitalSync", "Analog"), ("kComboSerrations", "Serrations"),
                            ("kComboDigitalSync", "Digital Separate"), ("kComboVerSyncPolar", "-") })
                            Ui.Get<KCombo>(a, combo).setText(text);
                        Ui.Click(Tog(a, "kTogTabEdid"));
                        // Byte 17 of the detailed timing then reads 1A, which is 0001 1010: bits 4
                        // and 3 set for digital separate sync, bit 2 clear for negative vertical
                        // polarity, and bit 1 set for positive horizontal polarity.
                        kept.Add(Ui.Get<KEdit>(a, "kEditDetailedTim17").EditText);
                        Ui.Answer<ErrorDialog>(e => { refused.Add(Ui.Get<Label>(e, "message").Text); e.Close(); });
                        // ZZ is not hexadecimal, so byte 2 keeps 80, the low byte of 1920 (0x780).
                        Leave(Ui.Get<KEdit>(a, "kEditDetailedTim2"), "ZZ");
                        Assert.Equal("80", Ui.Get<KEdit>(a, "kEditDetailedTim2").EditText);
                        // Byte 2 holds the low eight bits of the horizontal active pixels and the
                        // high nibble of byte 4 holds the top four, so writing 00 and 50 gives
                        // 0x500, which is 1280.
                        Leave(Ui.Get<KEdit>(a, "kEditDetailedTim2"), "00");
                        Leave(Ui.Get<KEdit>(a, "kEditDetailedTim4"), "50");
                        Ui.Click(Tog(a, "kTogTabEdid"));
                        kept.Add(Ui.Get<KEdit>(a, "kEditDetailedTim4").EditText);
                        Ui.Click(Ui.Get<KButton>(a, "kBtnOk"));
                    });
                    Ui.Click(Ui.Get<KButton>(d, "kBtnAdvancedConf"));
                    // Opened again and cancelled, the dialog leaves the accepted timing chosen.
                    Ui.Answer<FrmUserResolutionConfAdv>(a => Ui.Click(Ui.Get<KButton>(a, "kBtnCancel")));
                    Ui.Click(Ui.Get<KButton>(d, "kBtnAdvancedConf"));
                });
                Assert.True(Ui.Until(() => kept.Count == 3));
                Assert.Equal(new[] { "720", "1A", "50" }, kept);
                // The width of 1280 comes from the raw bytes and the height of 720 from the
                // vertical field.
                Assert.True(Ui.Until(() => Line(frm, "kTogRes17", 2) == "1280x720 127"));
                Assert.Equal(new[] { "Vertical lines must be between 0 to 4095", "Value max be written in a hexadecimal format." }, refused);
            }
        });
    }

    [Fact]
    public void TimingsChangedOutsideAskWhetherToKeepTheLabels()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                foreach (var answer in new[] { "cancel", "ok" })
                {
                    UserResolutionsSettings.Default.Res1Name = "Mine";
                    for (int i = 1; i <= 7; i++)
                        UserResolutionsSettings.Default["Res" + i + "Edid"] = "1,2,3";
                    Ui.Call(frm, "loadUserResLabels");
                    Connect(frm, device.Port);
                    Assert.Contains("changed outside this computer", AnswerConfirm(d => answer));
                    // Cancel puts the labels back to Label in both the settings and the toggle,
                    // while OK keeps Mine. The form is disconnected before the next pass.
                    Assert.Equal(answer == "ok" ? "Mine" : "Label", UserResolutionsSettings.Default.Res1Name);
                    Assert.Equal(answer == "ok" ? "Mine" : "Label", Line(frm, "kTogRes17", 1));
                    Ui.Click(Field<KButton>(frm, "kBtnConnect"));
                }
            }
        });
    }

    [Fact]
    public void EdidInfoOfTheAttachedMonitor()
    {
        Ui.Run(() =>
        {
            // MakeEdid packs ABC at five bits a letter, 1<<10 | 2<<5 | 3 = 0x0443, into bytes 8
            // and 9. It stores 0x1234 low byte first and leaves byte 20 at 0 for analog input. It
            // also adds the 1080p timing, MyScreen as the name descriptor and S42 as the serial
            // descriptor.
            using (var device = Device.Start(Device.MakeEdid("ABC", 0x1234, false, "MyScreen", "S42")))
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                Field<ToolStripMenuItem>(frm, "getEdidInfoToolStripMenuItem").PerformClick();
                Assert.True(Ui.Until(() => Field<KLabel>(frm, "lblModelNameData").LabelText == "MyScreen"));
                Assert.Equal(new[] { "ABC", "1234", "S42", "Analog", "1920 x 1080 at 60Hz" },
                    new[] { "lblManufacturerData", "lblProductCodeData", "lblSerialNumberData", "lblInputSignalData", "lblNativeResolutionData" }
                        .Select(n => Field<KLabel>(frm, n).LabelText));
                // Reading the EDID ends with kBtnAdvancedSettings enabled.
                Assert.True(Ui.Until(() => Field<KButton>(frm, "kBtnAdvancedSettings").ButtonEnabled));
            }
        });
    }

    [Fact]
    public void UsbConnectsAndRunsASelection()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start(usb: true))
            using (var frm = Open())
            {
                // On USB, Device.Port is the pipe file, so its folder is the name picked in
                // listConnections.
                ConnectAndWait(frm, System.IO.Path.GetDirectoryName(device.Port), usb: true);
                Assert.False(Field<ToolStripMenuItem>(frm, "getEdidInfoToolStripMenuItem").Available);
                Assert.Equal("1920x1080 60", Line(frm, "kTogRes17", 2));
                Ui.Click(Tog(frm, "kTogPattern10"));
                // kTogPattern10 is Pattern 9 in the parser's status.
                Assert.True(Ui.Until(() => Idle(frm) && Status(frm).Pattern == 9 && Tog(frm, "kTogPattern10").Selected));
                Ui.Click(Field<KButton>(frm, "kBtnConnect"));
                Assert.Equal("Connect", Field<KButton>(frm, "kBtnConnect").Text);
            }
        });
    }

    [Fact]
    public void DeviceResetRestoresTheStartValues()
    {
        Ui.Run(() =>
        {
            using (var device = Device.Start())
            using (var frm = Open())
            {
                ConnectAndWait(frm, device.Port);
                Ui.Click(Tog(frm, "kTogColorSpaceYuv444"));
                Assert.True(Ui.Until(() => Status(frm).ColorSpace == 2));
                Field<ToolStripMenuItem>(frm, "deviceResetToolStripMenuItem").PerformClick();
                // The reset brings the colour space back to 1, with the RGB toggle selected as at
                // connect.
                Assert.True(Ui.Until(() => Idle(frm) && Status(frm).ColorSpace == 1 && Tog(frm, "kTogColorSpaceRgb").Selected));
            }
        });
    }
}
