using System;

namespace _850HXL_Controller
{
    class PartOfEDID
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
        /// Gets the data (part of edid data) of this instance
        /// </summary>
        /// <returns>byte[], part of edid data</returns>
        public byte[] getBytes()
        {
            return data;
        }
        /// <summary>
        /// Read byte array and parse to edid data(data_length bytes) 
        /// </summary>
        /// <param name="bytes"></param>
        public void parseBytes(byte[] bytes, int data_length)
        {
            data = new byte[data_length];
            //join every two nibbles into one byte
            for (int i = 6, m = 0; m < data_length; m++, i += 2)    // 6+2m
            {
                // Source data starts at offset 6, one nibble per element, high nibble first. For
                // data_length 4, elements 6 to 13 are read. A low element above 15 would overlap
                // the high nibble.
                data[m] = (byte)((bytes[i] << 4) | (bytes[i + 1]));
            }
        }
    }
}
