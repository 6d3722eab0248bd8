/*
 * Declares the main window's fixed numbers, shared fields and control fields, on a form derived
 * from KMain.KForm, and cleans up its components when disposed. The constants give ascending
 * positions from 32 to 83, along with sizes, counts and limits. The member fields are a public
 * callback, a jagged byte array and a second window, and each starts null until assigned. The
 * control fields are toggles, buttons and labels grouped by panel. Dispose releases the components
 * container only when called with disposing true, then hands over to the base form.
 */
using System.Windows.Forms;

namespace _850HXL_Controller
{
    public partial class FrmMain : KMain.KForm
    {
        #region Constants

        /// <summary>
        /// The INDEX_ constants ascend, and the gaps between neighbours are 16, 8, 2, 4, 4, 7, 4
        /// and 6. Several gaps equal a toggle count further down: HDCP 2, color space 4, color
        /// depth 4, audio sample 7, audio bitrate 4, switch delay 6. Changing one value alters the
        /// gap on both sides of it.
        /// </summary>
        private const int INDEX_RESOLUTIONS = 32;
        /// <summary>
        /// This leaves 56 − 48 = 8 positions before INDEX_HDCP, one more than
        /// USER_DEFINED_RESOLUTIONS_COUNT.
        /// </summary>
        private const int INDEX_USERDEFINED_RES = 48;
        private const int INDEX_HDCP = 56;
        private const int INDEX_COLOR_SPACE = 58;
        private const int INDEX_COLOR_DEPTH = 62;
        private const int INDEX_AUDIO_SAMPLE = 66;
        private const int INDEX_AUDIO_BITRATE = 73;
        private const int INDEX_SWITCH_DELAY = 77;
        /// <summary>
        /// This is the highest index. The gap of 83 − 77 = 6 from INDEX_SWITCH_DELAY equals the six
        /// switch-delay toggles.
        /// </summary>
        private const int INDEX_FINAL_CONTROL = 83;

        /// <summary>
        /// Seven, the same as the number of kBtnConfRes buttons declared below (kBtnConfRes1 to
        /// kBtnConfRes7).
        /// </summary>
        private const int USER_DEFINED_RESOLUTIONS_COUNT = 7;
        /// <summary>
        /// Bytes per block. Seven blocks of this size, one per user-defined resolution count, total
        /// 7 × 18 = 126 bytes.
        /// </summary>
        private const int DETAILED_TIMING_BLOCK_SIZE = 18;
        private const int LABEL_NAME = 1;
        private const int LABEL_RES_NAME = 2;
        /// <summary>
        /// Declared as byte, not int, so it can be compared with or stored into byte data without a
        /// cast. Its value is 255, the largest a byte can hold.
        /// </summary>
        private const byte NOTHING = 0xff;
        /// <summary>
        /// Typed as byte like NOTHING, and fixed at 14 at compile time.
        /// </summary>
        private const byte SIZEOF_COMMANDTYPE_ENUM = 14;
        /// <summary>
        /// MAX_RESEND_TIMES and TIMEOUT_VALUE are compile-time constants, so a change needs a
        /// rebuild. The test panel's txtTimeOut box and chkBoxResendCommands check box are separate
        /// controls from these values.
        /// </summary>
        private const int MAX_RESEND_TIMES = 2;
        private const int TIMEOUT_VALUE = 5;
        
        
        #endregion Constants

       
        #region Members

        /// <summary>
        /// Public, so code outside the form can assign it. It is null until then, so anything
        /// invoking it must check for null first.
        /// </summary>
        public threadCallback threadDelegate = null;

        /// <summary>
        /// A jagged array, so each inner array can have its own length. It is null until assigned,
        /// so both the outer and inner arrays must be checked before indexing.
        /// </summary>
        private byte[][] userDefResBytes = null;
        /// <summary>
        /// Holds no window until one is assigned. A disposed form kept in this field would need
        /// replacing before it is shown again.
        /// </summary>
        private FrmAdvancedParameters frmAdvParameters = null;
               
        #endregion Members

        #region Controls

        private KMain.KControls.KMenuStrip kMenuStrip1;
        private KMain.KControls.KButton kBtnConnect;
        private KMain.KControls.KLine kLine1;
        private KMain.KControls.KLine kLine3;
        /// <summary>
        /// panelPatterns holds 32 pattern toggles, declared from 32 down to 1.
        /// </summary>
        private System.Windows.Forms.Panel panelPatterns;
        private KMain.KControls.KToggle kTogPattern32;
        private KMain.KControls.KToggle kTogPattern31;
        private KMain.KControls.KToggle kTogPattern30;
        private KMain.KControls.KToggle kTogPattern29;
        private KMain.KControls.KToggle kTogPattern28;
        private KMain.KControls.KToggle kTogPattern27;
        private KMain.KControls.KToggle kTogPattern26;
        private KMain.KControls.KToggle kTogPattern25;
        private KMain.KControls.KToggle kTogPattern24;
        private KMain.KControls.KToggle kTogPattern23;
        private KMain.KControls.KToggle kTogPattern22;
        private KMain.KControls.KToggle kTogPattern21;
        private KMain.KControls.KToggle kTogPattern20;
        private KMain.KControls.KToggle kTogPattern19;
        private KMain.KControls.KToggle kTogPattern18;
        private KMain.KControls.KToggle kTogPattern17;
        private KMain.KControls.KToggle kTogPattern16;
        private KMain.KControls.KToggle kTogPattern15;
        private KMain.KControls.KToggle kTogPattern14;
        private KMain.KControls.KToggle kTogPattern13;
        private KMain.KControls.KToggle kTogPattern12;
        private KMain.KControls.KToggle kTogPattern11;
        private KMain.KControls.KToggle kTogPattern10;
        private KMain.KControls.KToggle kTogPattern9;
        private KMain.KControls.KToggle kTogPattern8;
        private KMain.KControls.KToggle kTogPattern7;
        private KMain.KControls.KToggle kTogPattern6;
        private KMain.KControls.KToggle kTogPattern5;
        private KMain.KControls.KToggle kTogPattern4;
        private KMain.KControls.KToggle kTogPattern3;
        private KMain.KControls.KToggle kTogPattern2;
        private KMain.KControls.KToggle kTogPattern1;
        private KMain.KControls.KLabel kLabel4;
        /// <summary>
        /// panelResolutions holds 24 resolution toggles (kTogRes1 to kTogRes24). That is more than
        /// the 16-position gap between INDEX_RESOLUTIONS and INDEX_USERDEFINED_RES.
        /// </summary>
        private System.Windows.Forms.Panel panelResolutions;
        private KMain.KControls.KLabel kLabel3;
        private KMain.KControls.KToggle kTogRes24;
        private KMain.KControls.KToggle kTogRes23;
        private KMain.KControls.KToggle kTogRes22;
        private KMain.KControls.KToggle kTogRes21;
        private KMain.KControls.KToggle kTogRes20;
        private KMain.KControls.KToggle kTogRes19;
        private KMain.KControls.KToggle kTogRes18;
        private KMain.KControls.KToggle kTogRes17;
        private KMain.KControls.KToggle kTogRes16;
        private KMain.KControls.KToggle kTogRes15;
        private KMain.KControls.KToggle kTogRes14;
        private KMain.KControls.KToggle kTogRes13;
        private KMain.KControls.KToggle kTogRes12;
        private KMain.KControls.KToggle kTogRes11;
        private KMain.KControls.KToggle kTogRes10;
        private KMain.KControls.KToggle kTogRes9;
        private KMain.KControls.KToggle kTogRes8;
        private KMain.KControls.KToggle kTogRes7;
        private KMain.KControls.KToggle kTogRes6;
        private KMain.KControls.KToggle kTogRes5;
        private KMain.KControls.KToggle kTogRes4;
        private KMain.KControls.KToggle kTogRes3;
        private KMain.KControls.KToggle kTogRes2;
        private KMain.KControls.KLabel kLabel2;
        private KMain.KControls.KToggle kTogRes1;
        private KMain.KControls.KLabel kLabel1;
        private System.Windows.Forms.Panel panelOutputSettings;
        /// <summary>
        /// The output settings toggles come in groups, each ending in or including an Auto choice:
        /// audio bitrate 16, 20 and 24 bit plus Auto; audio sample rate six frequencies plus Auto;
        /// color depth 24, 30 and 36 bit plus Auto; color space RGB, YUV444 and YUV422 plus Auto.
        /// </summary>
        private KMain.KControls.KToggle kTogAudioBitrateAuto;
        private KMain.KControls.KToggle kTogAudioBitrate24Bit;
        private KMain.KControls.KToggle kTogAudioBitrate20Bit;
        private KMain.KControls.KToggle kTogAudioBitrate16Bit;
        private KMain.KControls.KLabel kLabel12;
        private KMain.KControls.KToggle kTogAudioSampAuto;
        private KMain.KControls.KToggle kTogAudioSamp192Khz;
        private KMain.KControls.KToggle kTogAudioSamp176Khz;
        private KMain.KControls.KToggle kTogAudioSamp96Khz;
        private KMain.KControls.KToggle kTogAudioSamp88Khz;
        private KMain.KControls.KToggle kTogAudioSamp48Khz;
        private KMain.KControls.KToggle kTogAudioSamp44Khz;
        private KMain.KControls.KLabel kLabel11;
        private KMain.KControls.KToggle kTogColorDepthAuto;
        private KMain.KControls.KToggle kTogColorDepth36Bit;
        private KMain.KControls.KToggle kTogColorDepth30Bit;
        private KMain.KControls.KToggle kTogColorDepth24Bit;
        private KMain.KControls.KLabel kLabel9;
        private KMain.KControls.KToggle kTogColorSpaceAuto;
        private KMain.KControls.KToggle kTogColorSpaceYuv422;
        private KMain.KControls.KToggle kTogColorSpaceYuv444;
        private KMain.KControls.KToggle kTogColorSpaceRgb;
        private KMain.KControls.KLabel kLabel8;
        private KMain.KControls.KLabel kLabel7;
        private KMain.KControls.KLabel kLabel5;
        /// <summary>
        /// There is one configure button per user-defined resolution, seven in all, matching
        /// USER_DEFINED_RESOLUTIONS_COUNT.
        /// </summary>
        private KMain.KControls.KButton kBtnConfRes7;
        private KMain.KControls.KButton kBtnConfRes6;
        private KMain.KControls.KButton kBtnConfRes5;
        private KMain.KControls.KButton kBtnConfRes4;
        private KMain.KControls.KButton kBtnConfRes3;
        private KMain.KControls.KButton kBtnConfRes2;
        private KMain.KControls.KButton kBtnConfRes1;
        private System.Windows.Forms.ToolStripMenuItem deviceResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Two HDCP toggles, Yes and No, matching the gap of 2 between INDEX_HDCP and
        /// INDEX_COLOR_SPACE.
        /// </summary>
        private KMain.KControls.KToggle kTogHdcpNo;
        private KMain.KControls.KToggle kTogHdcpYes;
        private System.Windows.Forms.ToolTip toolTip1;
        private KMain.KControls.KButton kBtnAdvancedSettings;
        /// <summary>
        /// Six switch-delay toggles step from 0 ms to 1000 ms in 200 ms increments: 0, 200, 400,
        /// 600, 800 and 1000.
        /// </summary>
        private KMain.KControls.KToggle kTogSwitchDelay1000ms;
        private KMain.KControls.KToggle kTogSwitchDelay800ms;
        private KMain.KControls.KToggle kTogSwitchDelay600ms;
        private KMain.KControls.KToggle kTogSwitchDelay400ms;
        private KMain.KControls.KToggle kTogSwitchDelay200ms;
        private KMain.KControls.KToggle kTogSwitchDelay0ms;
        private KMain.KControls.KLabel kLabel6;
        private KMain.KControls.KLabel kLabel65;
        private KMain.KControls.KLabel kLabel64;
        private KMain.KControls.KLabel kLabel66;
        private KMain.KControls.KLabel kLabel63;
        private KMain.KControls.KLabel kLabel62;
        private KMain.KControls.KLabel kLabel67;
        private KMain.KControls.KLabel kLabel49;
        private KMain.KControls.KLabel kLabel48;
        private KMain.KControls.KLabel kLabel47;
        private KMain.KControls.KLabel kLabel46;
        private KMain.KControls.KLine kLine2;
        /// <summary>
        /// The kLblDev and kLblOut labels on this panel are the value fields, and the numbered
        /// kLabel controls beside them are fixed text.
        /// </summary>
        private System.Windows.Forms.Panel panelStatus;
        private KMain.KControls.KLabel kLabel15;
        private KMain.KControls.KLabel kLblDevMaxPixelClock;
        private KMain.KControls.KLabel kLabel25;
        private KMain.KControls.KLabel kLblOutColorSpace;
        private KMain.KControls.KLabel kLblDevLoadStatus;
        private KMain.KControls.KLabel kLblDevDeepColor;
        private KMain.KControls.KLabel kLblDevHDCP;
        private KMain.KControls.KLabel kLblDevColorSpace;
        private KMain.KControls.KLabel kLabel45;
        private KMain.KControls.KLabel kLblOutDeepColor;
        private KMain.KControls.KLabel kLabel44;
        private KMain.KControls.KLabel kLblOutTraining;
        private KMain.KControls.KLabel kLabel43;
        private KMain.KControls.KLabel kLblOutAudFreq;
        private KMain.KControls.KLabel kLabel42;
        private KMain.KControls.KLabel kLblOutHDCP;
        private KMain.KControls.KLabel kLabel40;
        private KMain.KControls.KLabel kLabel41;
        private KMain.KControls.KLabel kLabel39;
        private KMain.KControls.KLabel kLabel36;
        private KMain.KControls.KLabel kLabel38;
        private KMain.KControls.KLabel kLabel37;
        private KMain.KControls.KLabel kLabel51;
        private KMain.KControls.KLabel kLabel52;
        private KMain.KControls.KLabel kLabel53;
        private KMain.KControls.KLabel kLabel54;
        private KMain.KControls.KLabel kLabel56;
        private KMain.KControls.KLabel kLabel57;
        private KMain.KControls.KLabel kLabel58;
        private KMain.KControls.KLabel kLabel59;
        private KMain.KControls.KLabel kLabel60;
        private KMain.KControls.KLabel kLabel61;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can update
        /// controls without Invoke. It fires only while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer repaintTimer;
        private System.Windows.Forms.Panel panelTest;
        /// <summary>
        /// Despite its name, btnCancelTimeout is a CheckBox, so it holds a checked state rather
        /// than raising a single click action.
        /// </summary>
        private System.Windows.Forms.CheckBox btnCancelTimeout;
        private System.Windows.Forms.CheckBox chkBoxResendCommands;
        private KMain.KControls.KButton btnUpdateTimeout;
        private KMain.KControls.KLabel kLabel10;
        private KMain.KControls.KEdit txtTimeOut;
        private System.Windows.Forms.ToolStripMenuItem getEdidInfoToolStripMenuItem;
        /// <summary>
        /// pnlEdidData pairs a Caption label with a Data label for six fields: model name, native
        /// resolution, manufacturer, input signal, product code and serial number.
        /// </summary>
        private System.Windows.Forms.Panel pnlEdidData;
        private KMain.KControls.KLabel kLabel24;
        private KMain.KControls.KLabel lblModelNameCaption;
        private KMain.KControls.KLabel lblNativeResolutionData;
        private KMain.KControls.KLabel lblModelNameData;
        private KMain.KControls.KLabel lblNativeResolutionCaption;
        private KMain.KControls.KLabel lblManufacturerCaption;
        private KMain.KControls.KLabel lblInputSignalData;
        private KMain.KControls.KLabel lblManufacturerData;
        private KMain.KControls.KLabel lblInputSignalCaption;
        private KMain.KControls.KLabel lblProductCodeCaption;
        private KMain.KControls.KLabel lblSerialNumberData;
        private KMain.KControls.KLabel lblProductCodeData;
        private KMain.KControls.KLabel lblSerialNumberCaption;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;

        #endregion Controls

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not from the finalizer, so
            // managed objects are released only then. The null test covers a form whose components
            // container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component added to it, such as the
                // tooltip and timer when they were registered with it.
                components.Dispose();
            }
            // Runs on both paths and after the local cleanup, so KForm and the base Form release
            // their own resources last.
            base.Dispose(disposing);
        }
    }
}
