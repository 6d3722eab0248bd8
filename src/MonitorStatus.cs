/*
 * Holds three byte codes read from the attached monitor: HDCP support, deep colour capability and
 * load (HPD) state. Each txt method turns its code into a display string, returning "ERROR" for an
 * unrecognised byte. A default instance has all fields at zero, which reads as "Not supported",
 * "Not Supported" and "No HPD", so an unread struct looks like a real, negative status.
 */
namespace _850HXL_Controller
{
    struct MonitorStatus
    {
        /// <summary>
        /// These two constants are not referenced by any method in this struct.
        /// </summary>
        private const int valMonitorType_DVI  = 0x00;
        private const int valMonitorType_HDMI = 0x01;
        private const int valHdcpSupport_NO   = 0x00;
        private const int valHdcpSupport_YES  = 0x01;

        /// <summary>
        /// Zero is a valid code meaning not supported. The other three codes are the bit depth:
        /// 0x1E is 30.
        /// </summary>
        private const int valDeepColor_NotSupported = 0x00;
        private const int valDeepColor_24bit = 0x18;
        private const int valDeepColor_30bit = 0x1E;
        private const int valDeepColor_36bit = 0x24;

        private const int valLoadStatus_NoHPD = 0x00;
        private const int valLoadStatus_HPD = 0x01;

        byte monHdcpStatus;
        byte monDeepColorStatus;
        byte loadStatus;

        public byte HdcpStatus
        {
            get
            {
                return monHdcpStatus;
            }

            set
            {
                monHdcpStatus = value;
            }
        }
        public byte DeepColorStatus
        {
            get
            {
                return monDeepColorStatus;
            }

            set
            {
                monDeepColorStatus = value;
            }
        }
        public byte LoadStatus
        {
            get
            {
                return loadStatus;
            }

            set
            {
                loadStatus = value;
            }
        }

        /// <summary>
        /// Only 0 and 1 are known; 2 or more gives "ERROR".
        /// </summary>
        public string txtHdcpStatus()
        {
            if (monHdcpStatus == valHdcpSupport_NO)
            {
                return "Not supported";
            }
            else if (monHdcpStatus == valHdcpSupport_YES)
            {
                return "Support HDCP";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// The zero case returns "Not Supported" with a capital S, unlike txtHdcpStatus; code that
        /// compares these strings must match the exact case.
        /// </summary>
        public string txtDeepColor()
        {
            if (monDeepColorStatus == valDeepColor_NotSupported)
            {
                return "Not Supported";
            }
            else if (monDeepColorStatus == valDeepColor_24bit)
            {
                return "24 bit";
            }
            else if (monDeepColorStatus == valDeepColor_30bit)
            {
                return "30 bit";
            }
            else if (monDeepColorStatus == valDeepColor_36bit)
            {
                return "36 bit";
            }
            else
                return "ERROR";
        }
        /// <summary>
        /// Zero means "No HPD" and 1 means "HPD"; any other byte gives "ERROR".
        /// </summary>
        public string txtLoadStatus()
        {
            if (loadStatus == valLoadStatus_NoHPD)
            {
                return "No HPD";
            }
            else if (loadStatus == valLoadStatus_HPD)
            {
                return "HPD";
            }
            else
                return "ERROR";
        }
    }
}
