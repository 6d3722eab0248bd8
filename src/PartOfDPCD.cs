using System;

namespace _850HXL_Controller
{
    class PartOfDPCD
    {
        byte[] data;
        byte index;
        /// <summary>
        /// Gets or sets the Index
        /// </summary>
        /// <returns>byte, Which one to send</returns>
        public byte Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }
        /// <summary>
        /// Gets the data of this instance
        /// </summary>
        /// <returns>byte[], the parsed data</returns>
        public byte[] getBytes()
        {
            return data;
        }
        /// <summary>
        /// Read byte array and parse to data_length bytes
        /// </summary>
        /// <param name="bytes"></param>
        public void parseBytes(byte[] bytes, int data_length)
        {
            data = new byte[data_length];
            //join every two nibbles into one byte
            for (int i = 6, m = 0; m < data_length; m++, i += 2)    // 6+2m
            {
                // Output byte m takes its high nibble from bytes[6 + 2m] and its low nibble from
                // bytes[7 + 2m], so 0x0A then 0x03 gives 0xA3. bytes needs at least 6 + 2 ×
                // data_length elements, each 0 to 15.
                data[m] = (byte)((bytes[i] << 4) | (bytes[i + 1]));
            }
        }
    }
}
