/*
 * Holds four further monitor capability codes: colour space, link bitrate, lane count and enhanced
 * framing. Each code has a txt method that maps it to a display string, with "ERROR" for unknown
 * bytes. The codes use their own numbering, so values from ActualOutputStatus or OutputStatus must
 * not be decoded here. A default instance decodes colour space as "RGB", but bitrate, lane and
 * framing as "ERROR", because zero is only a valid code for colour space.
 */
namespace _850HXL_Controller
{
    struct MonitorStatus2
    {
        /// <summary>
        /// This colour space numbering is not the one used by ActualOutputStatus and OutputStatus.
        /// Here 1 is YUV422 and 2 is YUV444, while there 2 is YUV444 and 3 is YUV422. Code 3 here
        /// means the monitor reports both YUV formats.
        /// </summary>
        private const int valMonColorSpace_RGB = 0x00;
        private const int valMonColorSpace_YUV422 = 0x01;
        private const int valMonColorSpace_YUV444 = 0x02;
        private const int valMonColorSpace_YUV444_422 = 0x03;

        private const int valBitrateStatus_162G = 0x01;
        private const int valBitrateStatus_27G = 0x02;

        /// <summary>
        /// Lane codes equal the lane count, so 3 is invalid.
        /// </summary>
        private const int valMonLaneStatus_1 = 0x01;
        private const int valMonLaneStatus_2 = 0x02;
        private const int valMonLaneStatus_4 = 0x04;

        /// <summary>
        /// Framing codes start at 1. Zero has no meaning here and decodes to "ERROR".
        /// </summary>
        private const int valMonEnhancedFrmStatus_NO = 0x01;
        private const int valMonEnhancedFrmStatus_YES = 0x02;

        byte monColorSpaceStatus;       //Monitor del status Color
        byte monBitrateStatus;          //Monitor del status Bit rate
        byte monLaneStatus;             //Monitor del status Lane Number
        byte monEnhancedFrmStatus;      //Monitor del status Enhanced Framing

        public byte ColorSpace
        {
            get
            {
                return monColorSpaceStatus;
            }

            set
            {
                monColorSpaceStatus = value;
            }
        }
        public byte Bitrate
        {
            get
            {
                return monBitrateStatus;
            }

            set
            {
                monBitrateStatus = value;
            }
        }
        public byte LaneStatus
        {
            get
            {
                return monLaneStatus;
            }

            set
            {
                monLaneStatus = value;
            }
        }
        public byte EnhancedFrm
        {
            get
            {
                return monEnhancedFrmStatus;
            }

            set
            {
                monEnhancedFrmStatus = value;
            }
        }

        /// <summary>
        /// Exact-match chain over the four codes; for example 3 gives "YUV444+422", and 4 or more
        /// gives "ERROR".
        /// </summary>
        public string txtColorSpace()
        {
            if (monColorSpaceStatus == valMonColorSpace_RGB)
            {
                return "RGB";
            }
            else if (monColorSpaceStatus == valMonColorSpace_YUV422)
            {
                return "YUV422";
            }
            else if (monColorSpaceStatus == valMonColorSpace_YUV444)
            {
                return "YUV444";
            }
            else if (monColorSpaceStatus == valMonColorSpace_YUV444_422)
            {
                return "YUV444+422";
            }
            else
                return "ERROR";
        }

        /// <summary>
        /// Only 1 and 2 are known, so an unset zero shows "ERROR".
        /// </summary>
        public string txtBitrate()
        {
            if (monBitrateStatus == valBitrateStatus_162G)
            {
                return "1.62G";
            }
            else if (monBitrateStatus == valBitrateStatus_27G)
            {
                return "2.7G";
            }
            else
                return "ERROR";
        }

        /// <summary>
        /// For example, 2 gives "2", while 0 or 3 gives "ERROR".
        /// </summary>
        public string txtLane()
        {
            if (monLaneStatus == valMonLaneStatus_1)
            {
                return "1";
            }
            else if (monLaneStatus == valMonLaneStatus_2)
            {
                return "2";
            }
            else if (monLaneStatus == valMonLaneStatus_4)
            {
                return "4";
            }
            else
                return "ERROR";
        }

        /// <summary>
        /// Returns "Not supported" in lower case, matching ActualOutputStatus but not OutputStatus.
        /// </summary>
        public string txtEnhancedFrm()
        {
            if (monEnhancedFrmStatus == valMonEnhancedFrmStatus_NO)
            {
                return "Not supported";
            }
            else if (monEnhancedFrmStatus == valMonEnhancedFrmStatus_YES)
            {
                return "Supported";
            }
            else
                return "ERROR";
        }
    }
}
