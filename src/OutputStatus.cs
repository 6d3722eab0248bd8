/*
 * Holds the configured output settings as byte codes: HDCP following, resolution, pattern, video
 * format, audio format and channels, link bitrate, lanes, framing, output delay and training
 * result. Most settings reserve code 0 for "Auto". So a default instance reads as Auto throughout,
 * except HDCP (no HDCP), delay ("0ms") and training ("Fail"). Each txt method maps one code to a
 * display string and returns "ERROR" for bytes outside its table. Resolution and pattern are
 * stored and returned raw; no method here converts them to text.
 */
namespace _850HXL_Controller
{
    struct OutputStatus
    {
        /// <summary>
        /// HDCP follow state: 1 means encrypted and 0 means not. Any other byte decodes to "ERROR".
        /// </summary>
        private const int valDecrypted = 0x00;
        private const int valEncrypted = 0x01;

        /// <summary>
        /// Zero means Auto. The other deep colour codes are the bit depth, for example 0x24 is 36.
        /// </summary>
        private const int valDeepColor_Auto = 0x00;
        private const int valDeepColor_24bit = 0x18;
        private const int valDeepColor_30bit = 0x1E;
        private const int valDeepColor_36bit = 0x24;

        /// <summary>
        /// Apart from the added 0 for Auto, the numbering matches ActualOutputStatus, not
        /// MonitorStatus2.
        /// </summary>
        private const int valColorSpace_Auto = 0x00;
        private const int valColorSpace_RGB444 = 0x01;
        private const int valColorSpace_YUV444 = 0x02;
        private const int valColorSpace_YUV422 = 0x03;

        /// <summary>
        /// Sample-rate ordinals 1 to 6 follow the same table as ActualOutputStatus, with 0 added
        /// for Auto.
        /// </summary>
        private const int valAudSample_Auto = 0x00;
        private const int valAudSample_44k  = 0x01;
        private const int valAudSample_48k  = 0x02;
        private const int valAudSample_88k  = 0x03;
        private const int valAudSample_96k  = 0x04;
        private const int valAudSample_176k = 0x05;
        private const int valAudSample_192k = 0x06;

        private const int valAudBit_Auto  = 0x00;
        private const int valAudBit_16bit = 0x10;
        private const int valAudBit_20bit = 0x14;
        private const int valAudBit_24bit = 0x18;

        /// <summary>
        /// Channel setting: 0 is Auto, 1 is Off, and 2 to 8 are a literal channel count handled by
        /// range in txtAudioChannel. There are no constants for the counts.
        /// </summary>
        private const int valAudChannel_Auto = 0x00;
        private const int valAudChannel_Off  = 0x01;

        private const int valBitrate_Auto = 0x00;
        private const int valBitrate_162  = 0x01;    // 1.62G
        private const int valBitrate_27   = 0x02;    //  2.7G

        private const int valLaneNum_Auto = 0x00;
        private const int valLaneNum_1    = 0x01;
        private const int valLaneNum_2    = 0x02;
        private const int valLaneNum_4    = 0x04;

        private const int valEnhancedFraming_Auto = 0x00;
        private const int valEnhancedFraming_NO   = 0x01;
        private const int valEnhancedFraming_YES  = 0x02;

        /// <summary>
        /// Delay codes step by 200 ms: code n means n × 200 ms, so 3 is 600 ms and 5 is 1000 ms.
        /// Code 6 or more is not in the table.
        /// </summary>
        private const int valOutDelay_0ms    = 0x00;
        private const int valOutDelay_200ms  = 0x01;
        private const int valOutDelay_400ms  = 0x02;
        private const int valOutDelay_600ms  = 0x03;
        private const int valOutDelay_800ms  = 0x04;
        private const int valOutDelay_1000ms = 0x05;

        private const int valTrainingRes_Fail = 0x00;
        private const int valTrainingRes_Succeed = 0x01;

        /// <summary>
        /// Raw codes behind the properties; setters store any byte without checking.
        /// </summary>
        byte followencryMonitor;
        byte resolution;
        byte pattern;
        byte deepColor;
        byte colorSpace;
        byte audioSample;
        byte audioBit;
        byte audioChannel;
        byte bitRate;
        byte outLane;
        byte outEnhFraming;
        byte outDelay;
        byte trainingResult;

        public byte FollowencryMonitor
        {
            get
            {
                return followencryMonitor;
            }

            set
            {
                followencryMonitor = value;
            }
        }
        public byte Resolution
        {
            get
            {
                return resolution;
            }

            set
            {
                resolution = value;
            }
        }
        public byte Pattern
        {
            get
            {
                return pattern;
            }

            set
            {
                pattern = value;
            }
        }
        public byte DeepColor
        {
            get
            {
                return deepColor;
            }

            set
            {
                deepColor = value;
            }
        }
        public byte ColorSpace
        {
            get
            {
                return colorSpace;
            }

            set
            {
                colorSpace = value;
            }
        }
        public byte AudioSample
        {
            get
            {
                return audioSample;
            }

            set
            {
                audioSample = value;
            }
        }
        public byte AudioBit
        {
            get
            {
                return audioBit;
            }

            set
            {
                audioBit = value;
            }
        }
        public byte AudioChannel
        {
            get
            {
                return audioChannel;
            }

            set
            {
                audioChannel = value;
            }
        }
        public byte BitRate
        {
            get
            {
                return bitRate;
            }

            set
            {
                bitRate = value;
            }
        }
        public byte OutLane
        {
            get
            {
                return outLane;
            }

            set
            {
                outLane = value;
            }
        }
        public byte OutEnhFraming
        {
            get
            {
                return outEnhFraming;
            }

            set
            {
                outEnhFraming = value;
            }
        }
        public byte OutDelay
        {
            get
            {
                return outDelay;
            }

            set
            {
                outDelay = value;
            }
        }
        public byte TrainingResult
        {
            get
            {
                return trainingResult;
            }

            set
            {
                trainingResult = value;
            }
        }

        /// <summary>
        /// Tests the encrypted code before the decrypted one. Both are exact matches, so the order
        /// does not change the result.
        /// </summary>
        public string txtHDCP()
        {
            if (followencryMonitor == valEncrypted)
            {
                return "HDCP";
            }
            else if (followencryMonitor == valDecrypted)
            {
                return " No HDCP";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// For example, 0 gives "Auto", 6 gives "192K/s" and 7 gives "ERROR".
        /// </summary>
        public string txtAudioFreq()
        {
            if (audioSample == valAudSample_Auto)
            {
                return "Auto";
            }
            else if (audioSample == valAudSample_44k)
            {
                return "44K/s";
            }
            else if (audioSample == valAudSample_48k)
            {
                return "48K/s";
            }
            else if (audioSample == valAudSample_88k)
            {
                return "88K/s";
            }
            else if (audioSample == valAudSample_96k)
            {
                return "96K/s";
            }
            else if (audioSample == valAudSample_176k)
            {
                return "176K/s";
            }
            else if (audioSample == valAudSample_192k)
            {
                return "192K/s";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// The bit codes are not contiguous (0, 0x10, 0x14, 0x18), so, for example, 0x12 gives
        /// "ERROR".
        /// </summary>
        public string txtAudioBitrate()
        {
            if (audioBit == valAudBit_Auto)
            {
                return "Auto";
            }
            else if (audioBit == valAudBit_16bit)
            {
                return "16 bit";
            }
            else if (audioBit == valAudBit_20bit)
            {
                return "20 bit";
            }
            else if (audioBit == valAudBit_24bit)
            {
                return "24 bit";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Zero gives "Auto"; 0x1E gives "30 bit".
        /// </summary>
        public string txtDeepColor()
        {
            if (deepColor == valDeepColor_Auto)
            {
                return "Auto";
            }
            else if (deepColor == valDeepColor_24bit)
            {
                return "24 bit";
            }
            else if (deepColor == valDeepColor_30bit)
            {
                return "30 bit";
            }
            else if (deepColor == valDeepColor_36bit)
            {
                return "36 bit";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// For example, 3 gives "YUV422"; 4 or more gives "ERROR".
        /// </summary>
        public string txtColorSpace()
        {
            if (colorSpace == valColorSpace_Auto)
            {
                return "Auto";
            }
            else if (colorSpace == valColorSpace_RGB444)
            {
                return "RGB444";
            }
            else if (colorSpace == valColorSpace_YUV444)
            {
                return "YUV444";
            }
            else if (colorSpace == valColorSpace_YUV422)
            {
                return "YUV422";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Checks the two named codes first, then the 2 to 8 range. For example, 1 gives "Turned
        /// off", 5 gives "5" and 9 gives "ERROR".
        /// </summary>
        public string txtAudioChannel()
        {
            if (audioChannel == valAudChannel_Auto)
            {
                return "Auto";
            }
            else if (audioChannel == valAudChannel_Off)
            {
                return "Turned off";
            }
            else if (audioChannel >= 0x02 && audioChannel <= 0x08)
            {
                return audioChannel.ToString();
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Same codes as ActualOutputStatus.txtBitRate, plus 0 for Auto.
        /// </summary>
        public string txtBitRate()
        {
            if (bitRate == valBitrate_Auto)
            {
                return "Auto";
            }
            else if (bitRate == valBitrate_162)
            {
                return "1.62G";
            }
            else if (bitRate == valBitrate_27)
            {
                return "2.7G";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// The lane code is the count itself, so 2 gives "2", while 3 gives "ERROR".
        /// </summary>
        public string txtOutLane()
        {
            if (outLane == valLaneNum_Auto)
            {
                return "Auto";
            }
            else if (outLane == valLaneNum_1)
            {
                return "1";
            }
            else if (outLane == valLaneNum_2)
            {
                return "2";
            }
            else if (outLane == valLaneNum_4)
            {
                return "4";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Returns "Not Supported" with a capital S here, unlike the other framing decoders.
        /// </summary>
        public string txtOutEnhFraming()
        {
            if (outEnhFraming == valEnhancedFraming_Auto)
            {
                return "Auto";
            }
            else if (outEnhFraming == valEnhancedFraming_NO)
            {
                return "Not Supported";
            }
            else if (outEnhFraming == valEnhancedFraming_YES)
            {
                return "Supported";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Exact-match chain over codes 0 to 5; for example 4 gives "800ms".
        /// </summary>
        public string txtOutDelay()
        {
            if (outDelay == valOutDelay_0ms)
            {
                return "0ms";
            }
            else if (outDelay == valOutDelay_200ms)
            {
                return "200ms";
            }
            else if (outDelay == valOutDelay_400ms)
            {
                return "400ms";
            }
            else if (outDelay == valOutDelay_600ms)
            {
                return "600ms";
            }
            else if (outDelay == valOutDelay_800ms)
            {
                return "800ms";
            }
            else if (outDelay == valOutDelay_1000ms)
            {
                return "1000ms";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Zero means Fail, so an unset result shows "Fail".
        /// </summary>
        public string txtTrainingResult()
        {
            if (trainingResult == valTrainingRes_Fail)
            {
                return "Fail";
            }
            else if (trainingResult == valTrainingRes_Succeed)
            {
                return "Succeed";
            }
            else
                return "ERROR";
        }
    }
}
