/*
 * Holds the byte codes that describe the device's current output: video deep colour and colour
 * space, audio format, link bitrate, lane count, enhanced framing and training result. Each code
 * is stored as given through a plain property setter with no checking. Each txt method maps its
 * code to a display string, returning "ERROR" for any byte it does not recognise. Because this is
 * a struct, a default instance has every field at zero. In that state txtTrainingResult gives
 * "Fail" and every other txt method gives "ERROR". Assigning an instance copies it, so setting a
 * property on a copy leaves the original unchanged.
 */
namespace _850HXL_Controller
{
    struct ActualOutputStatus
    {
        /// <summary>
        /// Deep colour codes are the bit depth itself: 0x18 is 24, 0x1E is 30 and 0x24 is 36. There
        /// is no zero code here, unlike MonitorStatus and OutputStatus, so 0 decodes to "ERROR".
        /// </summary>
        private const int valDeepColor_24bit = 0x18;
        private const int valDeepColor_30bit = 0x1E;
        private const int valDeepColor_36bit = 0x24;

        /// <summary>
        /// The numbering differs from MonitorStatus2, where 0 is RGB, 1 is YUV422 and 2 is YUV444,
        /// so these constants cannot be shared with or swapped into that struct.
        /// </summary>
        private const int valColorSpace_RGB444 = 0x01;
        private const int valColorSpace_YUV444 = 0x02;
        private const int valColorSpace_YUV422 = 0x03;

        /// <summary>
        /// Sample-rate codes are ordinals 1 to 6, not the rate itself, so code 4 means 96K/s.
        /// </summary>
        private const int valAudSample_44k = 0x01;
        private const int valAudSample_48k = 0x02;
        private const int valAudSample_88k = 0x03;
        private const int valAudSample_96k = 0x04;
        private const int valAudSample_176k = 0x05;
        private const int valAudSample_192k = 0x06;

        /// <summary>
        /// Audio bit codes equal the depth: 0x10 is 16, 0x14 is 20 and 0x18 is 24.
        /// </summary>
        private const int valAudBit_16bit = 0x10;
        private const int valAudBit_20bit = 0x14;
        private const int valAudBit_24bit = 0x18;

        private const int valBitrate_162 = 0x01;    // 1.62G
        private const int valBitrate_27 = 0x02;    //  2.7G

        /// <summary>
        /// Lane codes equal the lane count, so 3 is not a valid code and decodes to "ERROR".
        /// </summary>
        private const int valLaneNum_1 = 0x01;
        private const int valLaneNum_2 = 0x02;
        private const int valLaneNum_4 = 0x04;

        private const int valEnhancedFraming_NO = 0x01;
        private const int valEnhancedFraming_YES = 0x02;

        /// <summary>
        /// Zero means Fail, so an unset result reads as "Fail" rather than "ERROR".
        /// </summary>
        private const int valTrainingRes_Fail = 0x00;
        private const int valTrainingRes_Succeed = 0x01;

        /// <summary>
        /// Raw codes backing the properties; the setters accept any byte, and only the txt methods
        /// decide whether a value is known.
        /// </summary>
        byte deepColor;
        byte colorSpace;
        byte audioSample;
        byte audioBit;
        byte audioChannelNum;
        byte bitRate;
        byte laneNumber;
        byte enhancedFraming;
        byte trainingResult;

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
        public byte AudioChannelNum
        {
            get
            {
                return audioChannelNum;
            }

            set
            {
                audioChannelNum = value;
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
        public byte LaneNumber
        {
            get
            {
                return laneNumber;
            }

            set
            {
                laneNumber = value;
            }
        }
        public byte EnhancedFraming
        {
            get
            {
                return enhancedFraming;
            }

            set
            {
                enhancedFraming = value;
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
        /// Compares against each constant in turn and returns on the first match; for example
        /// audioSample 4 gives "96K/s", while 0 or 7 gives "ERROR".
        /// </summary>
        public string txtAudioFreq()
        {
            if (audioSample == valAudSample_44k)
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
        /// The depth codes are not contiguous, so a value such as 0x11 falls through to "ERROR".
        /// </summary>
        public string txtAudioBitrate()
        {
            if (audioBit == valAudBit_16bit)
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
        public string txtDeepColor()
        {
            if (deepColor == valDeepColor_24bit)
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
        public string txtColorSpace()
        {
            if (colorSpace == valColorSpace_RGB444)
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
        /// Uses a range test instead of named codes: 2 to 8 inclusive are printed in decimal, so 6
        /// gives "6". Values 0, 1 and 9 or more give "ERROR".
        /// </summary>
        public string txtAudioChannelNum()
        {
            if (audioChannelNum >= 0x02 && audioChannelNum <= 0x08)
            {
                return audioChannelNum.ToString();
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Only codes 1 and 2 are known; 0 gives "ERROR".
        /// </summary>
        public string txtBitRate()
        {
            if (bitRate == valBitrate_162)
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
        public string txtLaneNumber()
        {
            if (laneNumber == valLaneNum_1)
            {
                return "1";
            }
            else if (laneNumber == valLaneNum_2)
            {
                return "2";
            }
            else if (laneNumber == valLaneNum_4)
            {
                return "4";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Code 1 means "Not supported" and 2 means "Supported"; 0 is not a code here.
        /// </summary>
        public string txtEnhancedFraming()
        {
            if (enhancedFraming == valEnhancedFraming_NO)
            {
                return "Not supported";
            }
            else if (enhancedFraming == valEnhancedFraming_YES)
            {
                return "Supported";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Checks 0 first, so a struct whose result was never set reports "Fail".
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
