using System;
using System.Collections.Generic;
using System.Linq;

namespace _850HXL_Controller
{
    class EdidData
    {
        List<byte> byteList;
        int index;

        /// <summary>
        /// Gets or sets the list containing temporary byte data downloaded from the monitor
        /// </summary>
        public List<byte> ByteList
        {
            get => byteList;
            set => byteList = value;
        }

        /// <summary>
        /// Gets or sets the Index denoting which EDID Data was sent 
        /// </summary>
        public int Index
        {
            get => index;
            set => index = value;
        }

        public bool IsGettingData 
        { 
            // True only for indexes 1 to 62. Index 0, 63 and above, and negative values all return
            // false.
            get { return Index > 0 && Index < 63; } 
        }

        public EdidData()
        {
            ByteList = new List<byte>();
        }
    }
}
