/*
 * Builds the byte frames sent to the device, with one method per request and a new array returned
 * on each call. Every frame starts with 0xEB, then an address byte (deviceAddress, or 0x00 in
 * cmdGetDevAddrSoftVer), then a command byte. The next byte equals the number of bytes between it
 * and the last byte, and the frame ends with 0x00. Enum values and caller arguments go into fixed
 * payload positions, and the class keeps no state, so its methods can be called in any order.
 */
namespace _850HXL_Controller
{
    class CommandsComposer
    {
        /// <summary>
        /// The EncDec overload of cmdSetOutputEncDec casts this to byte, so Encryption is sent as 0
        /// and decryption as 1.
        /// </summary>
        public enum EncDec 
        {
            Encryption,
            decryption
        };

        /// <summary>
        /// Each value is written unchanged as byte 4 of cmdSetOutputStatus, so renumbering a member
        /// changes what the device receives. No member has the value 5: AudioSample is pinned to 6,
        /// and the members after it count on from there up to Training = 13.
        /// </summary>
        public enum OutputStatusOf
        {
            Resolution = 1,
            Pattern,
            DeepColor,
            ColorSpace,
            AudioSample = 6,
            AudioBitRate,
            AudioChannel,
            BitRate,
            OutLane,
            OutEnhFraming,
            OutDelay,
            Training
        };

        /// <summary>
        /// Numbered 0 to 6 in declaration order and written into byte 5 of the cmdGetDPCD frame.
        /// </summary>
        public enum DpcdFields
        {
            ReceiverCapability,
            LinkConfiguration,
            LinkSinkStatus,
            SourceDeviceSpecific,
            SinkDeviceSpecific,
            BranchDeviceSpecific,
            SinkControl
        }


        const int deviceAddress = 0x90;


        public byte[] cmdGetDevAddrSoftVer()
        {
            return new byte[] { 0xEB, 0x00, 0x00, 0x01, 0x00, 0x00 };
        }

        /** 
         * Command for setting HDCP Decryption of Encrypted Input 
        */
        public byte[] cmdSetOutputEncDec(byte val)
        {
            byte[] sbuf = new byte[] { 0xEB, deviceAddress, 0xE3, 0x01, 0x00, 0x00 };
            sbuf[4] = val;
            return sbuf;
        }
        public byte[] cmdSetOutputEncDec(EncDec encDec)
        {
            return cmdSetOutputEncDec((byte)encDec);
        }


        public byte[] cmdGetDeviceStatus()
        {
            return new byte[] { 0xEB, deviceAddress, 0xE4, 0x01, 0x00, 0x00 };
        }

        public byte[] cmdSetOutputStatus(OutputStatusOf statusOf, byte val)
        {
            byte[] sbuf = new byte[] { 0xEB, deviceAddress, 0xE6, 0x02, 0x00, 0x00, 0x00 };

            sbuf[4] = (byte)statusOf;
            sbuf[5] = val;

            return sbuf;
        }

        public byte[] cmdGetOutputStatus()
        {
            return new byte[] { 0xEB, deviceAddress, 0xE7, 0x01, 0x00, 0x00 };
        }

        public byte[] cmdGetOutputActualStatus()
        {
            // Differs from cmdGetOutputStatus only in payload byte 4, which is 0x01 instead of
            // 0x00.
            return new byte[] { 0xEB, deviceAddress, 0xE7, 0x01, 0x01, 0x00 };
        }

        public byte[] cmdGetMonitorStatus1()
        {
            return new byte[] { 0xEB, deviceAddress, 0xE8, 0x01, 0x00, 0x00 };
        }

        public byte[] cmdGetMonitorStatus2()
        {
            return new byte[] { 0xEB, deviceAddress, 0xE9, 0x01, 0x00, 0x00 };
        }

        /// <summary>
        /// The payload is the block index, then the perform flag as 1 or 0, then each input byte
        /// split into two bytes with the high nibble first, so 0xA7 becomes 0x0A, 0x07. The 38-byte
        /// payload has room for 18 input bytes in indexes 6 to 41. Fewer bytes leave trailing
        /// zeros, and 19 or more run past the 43-byte buffer and throw IndexOutOfRangeException.
        /// </summary>
        public byte[] cmdSetupDetailedTimingByHand(byte blockIndex, byte[] bytes, bool performImmediately)
        {
            byte[] buf = new byte[43];
            buf[0] = 0xEB;
            buf[1] = deviceAddress;
            buf[2] = 0xEA;
            buf[3] = 38;
            buf[4] = blockIndex;
            buf[5] = (byte)(performImmediately ? 1 : 0);
            int j = 6;
            foreach (byte bt in bytes)
            {
                byte lower4bits = (byte)(bt & 0x0F);
                byte higher4bits = (byte)((bt & 0xF0) >> 4);
                buf[j] = higher4bits;
                buf[j + 1] = lower4bits;
                j += 2;
            }
            buf[42] = 0x00;

            return buf;
        }

        public byte[] cmdGetAllDetailedTiming()
        {
            // 0xFF goes in the position where cmdGetDetailedTiming puts the timing index.
            return new byte[] 
            { 0xEB, deviceAddress, 0xEA, 0x01, 0xFF, 0x00 };
        }

        public byte[] cmdGetDetailedTiming(byte timingIndex)
        {
            byte[] sbuf = new byte[] { 0xEB, deviceAddress, 0xEA, 0x01, 0x00, 0x00 };
            sbuf[4] = timingIndex;
            return sbuf;
        }

        public byte[] cmdSetupDetailedTimingByPredefinedRes(byte blockIndex, bool performImmediately, byte groupNum)
        {
            byte[] sbuf = new byte[] { 0xEB, deviceAddress, 0xEA, 0x03, 0x00, 0x00, 0x00, 0x00 };
            sbuf[4] = blockIndex;
            sbuf[5] = (byte)(performImmediately ? 1 : 0);
            sbuf[6] = groupNum;
            return sbuf;
        }

        public byte[] cmdGetEDID()
        {
            return new byte[] { 0xEB, deviceAddress, 0xFD, 0x02, 0x03, 0x00, 0x00};
        }

        public byte[] cmdGetDPCD(DpcdFields field)
        {
            byte[] sbuf = new byte[] { 0xEB, deviceAddress, 0xFD, 0x02, 0x05, 0x00, 0x00 };
            sbuf[5] = (byte)field;
            return sbuf;
        }

        public byte[] cmdResetDevice()
        {
            return new byte[] { 0xEB, deviceAddress, 0xED, 0x04, 0x03, 0x01, 0x02, 0x07, 0x00 };
        }

        public byte[] cmdGetEDIDblock(byte blockIndex)
        {
            // Same opening as cmdGetEDID but with a three-byte payload: byte 5 stays 0 and the
            // block index goes in byte 6.
            byte[] sbuf = new byte[] { 0xEB, deviceAddress, 0xFD, 0x03, 0x03, 0x00, 0x00, 0x00};
            sbuf[6] = blockIndex;
            return sbuf;
        }

    }
}
