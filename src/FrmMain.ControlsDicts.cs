/*
 * Builds the lookup tables that tie the form's toggle controls to numeric positions and to the
 * values sent to the device, and ties each user-resolution configuration button to its resolution
 * toggle. Each setting's toggles are gathered into an ordered array. Each array is then registered
 * twice: once under a run of consecutive control indexes, and once with per-toggle send values.
 * For most groups the send value is the toggle's position in its array. A few groups instead get
 * explicit values.
 */
using KMain;
using KMain.KControls;

namespace _850HXL_Controller
{
    public partial class FrmMain : KForm
    {
        /// <summary>
        /// Fills the control index, send parameter and user resolution dictionaries
        /// </summary>
        private void InitializeControlsDicts()
        {
            // Array order matters: a toggle's position here becomes both its control index offset
            // and, through AddSendParamGroup, the value sent for it.
            KToggle[] patterns = new KToggle[]
            {
                kTogPattern1, kTogPattern2, kTogPattern3, kTogPattern4,
                kTogPattern5, kTogPattern6, kTogPattern7, kTogPattern8,
                kTogPattern9, kTogPattern10, kTogPattern11, kTogPattern12,
                kTogPattern13, kTogPattern14, kTogPattern15, kTogPattern16,
                kTogPattern17, kTogPattern18, kTogPattern19, kTogPattern20,
                kTogPattern21, kTogPattern22, kTogPattern23, kTogPattern24,
                kTogPattern25, kTogPattern26, kTogPattern27, kTogPattern28,
                kTogPattern29, kTogPattern30, kTogPattern31, kTogPattern32
            };

            KToggle[] resolutions = new KToggle[]
            {
                kTogRes1, kTogRes2, kTogRes3, kTogRes4,
                kTogRes5, kTogRes6, kTogRes7, kTogRes8,
                kTogRes9, kTogRes10, kTogRes11, kTogRes12,
                kTogRes13, kTogRes14, kTogRes15, kTogRes16,
                kTogRes17, kTogRes18, kTogRes19, kTogRes20,
                kTogRes21, kTogRes22, kTogRes23, kTogRes24
            };

            // Order No, Yes gives No the lower control index, but the send values registered below
            // are reversed.
            KToggle[] hdcp = new KToggle[] { kTogHdcpNo, kTogHdcpYes };
            KToggle[] colorSpace = new KToggle[] { kTogColorSpaceAuto, kTogColorSpaceRgb, kTogColorSpaceYuv444, kTogColorSpaceYuv422 };
            KToggle[] colorDepth = new KToggle[] { kTogColorDepthAuto, kTogColorDepth24Bit, kTogColorDepth30Bit, kTogColorDepth36Bit };
            KToggle[] audioSample = new KToggle[]
            {
                kTogAudioSampAuto, kTogAudioSamp44Khz, kTogAudioSamp48Khz, kTogAudioSamp88Khz,
                kTogAudioSamp96Khz, kTogAudioSamp176Khz, kTogAudioSamp192Khz
            };
            KToggle[] audioBitrate = new KToggle[] { kTogAudioBitrateAuto, kTogAudioBitrate16Bit, kTogAudioBitrate20Bit, kTogAudioBitrate24Bit };
            KToggle[] switchDelay = new KToggle[]
            {
                kTogSwitchDelay0ms, kTogSwitchDelay200ms, kTogSwitchDelay400ms,
                kTogSwitchDelay600ms, kTogSwitchDelay800ms, kTogSwitchDelay1000ms
            };

            // control indexes
            AddControlGroup(0, patterns);
            // Each group fills indexes start to start plus length minus one, so the INDEX_
            // constants must leave room for the previous group and the patterns' 0 to 31 range.
            AddControlGroup(INDEX_RESOLUTIONS, resolutions);
            AddControlGroup(INDEX_HDCP, hdcp);
            AddControlGroup(INDEX_COLOR_SPACE, colorSpace);
            AddControlGroup(INDEX_COLOR_DEPTH, colorDepth);
            AddControlGroup(INDEX_AUDIO_SAMPLE, audioSample);
            AddControlGroup(INDEX_AUDIO_BITRATE, audioBitrate);
            AddControlGroup(INDEX_SWITCH_DELAY, switchDelay);

            // parameters sent to the device
            AddSendParamGroup(resolutions);
            // Pattern and resolution toggles send their zero-based position, so kTogPattern1 sends
            // 0 and kTogPattern32 sends 31.
            AddSendParamGroup(patterns);

            // HDCP is mapped by hand because Yes sends 0 and No sends 1, the opposite of their
            // order in the hdcp array.
            dictSendParam.Add(kTogHdcpYes, 0);
            dictSendParam.Add(kTogHdcpNo, 1);

            AddSendParamGroup(colorSpace);

            // Color depth sends the bit count itself, with Auto as 0, rather than the toggle's
            // position.
            dictSendParam.Add(kTogColorDepthAuto, 0);
            dictSendParam.Add(kTogColorDepth24Bit, 24);
            dictSendParam.Add(kTogColorDepth30Bit, 30);
            dictSendParam.Add(kTogColorDepth36Bit, 36);

            AddSendParamGroup(audioSample);

            // Audio bit rate likewise sends the bit count, so 20-bit sends 20, not its position 2.
            dictSendParam.Add(kTogAudioBitrateAuto, 0);
            dictSendParam.Add(kTogAudioBitrate16Bit, 16);
            dictSendParam.Add(kTogAudioBitrate20Bit, 20);
            dictSendParam.Add(kTogAudioBitrate24Bit, 24);

            // Switch delay sends a position, not milliseconds, so kTogSwitchDelay600ms sends 3.
            AddSendParamGroup(switchDelay);

            // user defined resolution configuration buttons
            KButton[] confButtons = new KButton[]
            {
                kBtnConfRes1, kBtnConfRes2, kBtnConfRes3, kBtnConfRes4,
                kBtnConfRes5, kBtnConfRes6, kBtnConfRes7
            };

            // Converts the absolute control index of the first user-defined resolution into an
            // offset within the resolutions array.
            int firstUserRes = INDEX_USERDEFINED_RES - INDEX_RESOLUTIONS;
            for (int i = 0; i < confButtons.Length; i++)
            {
                // Button i maps to the toggle at firstUserRes plus i, so the offset must be at
                // most 17 for all seven buttons to fit in the 24 toggles; with 17, kBtnConfRes7
                // maps to kTogRes24.
                dictConfUserRes.Add(confButtons[i], resolutions[firstUserRes + i]);
            }
        }

        private void AddControlGroup(int startIndex, KToggle[] group)
        {
            for (int i = 0; i < group.Length; i++)
            {
                dictControls.Add(startIndex + i, group[i]);
            }
        }

        private void AddSendParamGroup(KToggle[] group)
        {
            for (int i = 0; i < group.Length; i++)
            {
                // The (byte) cast keeps the position as a byte, which fits because no group holds
                // more than 32 toggles.
                dictSendParam.Add(group[i], (byte)i);
            }
        }
    }
}
