// Stand-in for the EDIDManager library: the 18-byte detailed timing descriptor of VESA E-EDID
// (EDIDManager.CEA_Editor.Detailed_Timing) and the few base-block fields that EDID_Editor reads.
using System;
using System.Globalization;
using System.Text;

namespace EDIDManager.CEA_Editor
{
    /// <summary>
    /// An 18-byte detailed timing descriptor. Values go in and out as text; the pixel clock is in
    /// kHz (148.5 MHz is "148500", kept as 14850 in units of 10 kHz).
    /// </summary>
    public class Detailed_Timing
    {
        public const int SIZE = 18;
        protected readonly byte[] raw = new byte[SIZE];

        public Detailed_Timing(byte[] bytes, int offset)
        {
            GetDetailedTiming(bytes, offset);
        }

        /// <summary>Reads the descriptor again from bytes at offset.</summary>
        public void GetDetailedTiming(byte[] bytes, int offset)
        {
            Array.Copy(bytes, offset, raw, 0, SIZE);
        }

        /// <summary>Writes the descriptor into bytes at offset and moves offset past it.</summary>
        public void SetDetailedTiming(ref byte[] bytes, ref int offset)
        {
            Array.Copy(raw, 0, bytes, offset, SIZE);
            offset += SIZE;
        }

        static int Parse(string value)
        {
            return (int)Math.Round(double.Parse(value, CultureInfo.CurrentCulture));
        }

        // A value whose low 8 bits are in byte lo and whose high bits sit at shift in byte hi.
        int Get12(int lo, int hi, int shift) { return raw[lo] | ((raw[hi] >> shift) & 0x0F) << 8; }
        void Set12(int lo, int hi, int shift, string value)
        {
            int v = Parse(value);
            raw[lo] = (byte)v;
            raw[hi] = (byte)(raw[hi] & ~(0x0F << shift) | ((v >> 8) & 0x0F) << shift);
        }

        // Porch and sync values: low bits in a nibble of byte 10 (or all of byte 8/9), two high bits in byte 11.
        int GetBits(int lowBits, int lowShift, int lowIndex, int highShift)
        {
            return ((raw[lowIndex] >> lowShift) & ((1 << lowBits) - 1)) | ((raw[11] >> highShift) & 3) << lowBits;
        }
        void SetBits(int lowBits, int lowShift, int lowIndex, int highShift, string value)
        {
            int v = Parse(value), mask = (1 << lowBits) - 1;
            raw[lowIndex] = (byte)(raw[lowIndex] & ~(mask << lowShift) | (v & mask) << lowShift);
            raw[11] = (byte)(raw[11] & ~(3 << highShift) | ((v >> lowBits) & 3) << highShift);
        }

        public string GetPixelClock() { return ((raw[0] | raw[1] << 8) * 10).ToString(); }
        public void SetPixelClock(string kHz)
        {
            int v = Parse(kHz) / 10;
            raw[0] = (byte)v;
            raw[1] = (byte)(v >> 8);
        }

        public string GetHorizontalAddressableVideo() { return Get12(2, 4, 4).ToString(); }
        public void SetHorizontalAddressableVideo(string v) { Set12(2, 4, 4, v); }
        public string GetHorizontalBlanking() { return Get12(3, 4, 0).ToString(); }
        public void SetHorizontalBlanking(string v) { Set12(3, 4, 0, v); }
        public string GetVerticalAddressableVideo() { return Get12(5, 7, 4).ToString(); }
        public void SetVerticalAddressableVideo(string v) { Set12(5, 7, 4, v); }
        public string GetVerticalBlanking() { return Get12(6, 7, 0).ToString(); }
        public void SetVerticalBlanking(string v) { Set12(6, 7, 0, v); }

        public string GetHorizontalFrontPorch() { return GetBits(8, 0, 8, 6).ToString(); }
        public void SetHorizontalFrontPorch(string v) { SetBits(8, 0, 8, 6, v); }
        public string GetHorizontalSyncPulse() { return GetBits(8, 0, 9, 4).ToString(); }
        public void SetHorizontalSyncPulse(string v) { SetBits(8, 0, 9, 4, v); }
        public string GetVerticalFrontPorch() { return GetBits(4, 4, 10, 2).ToString(); }
        public void SetVerticalFrontPorch(string v) { SetBits(4, 4, 10, 2, v); }
        public string GetVerticalSyncPulse() { return GetBits(4, 0, 10, 0).ToString(); }
        public void SetVerticalSyncPulse(string v) { SetBits(4, 0, 10, 0, v); }

        public string GetRightHorizontalBorder() { return raw[15].ToString(); }
        public void SetRightHorizontalBorder(string v) { raw[15] = (byte)Parse(v); }
        public string GetTopVerticalBorder() { return raw[16].ToString(); }
        public void SetTopVerticalBorder(string v) { raw[16] = (byte)Parse(v); }

        public bool IsInterlaced() { return (raw[17] & 0x80) != 0; }
        public void SetInterlaced(bool interlaced) { raw[17] = (byte)(interlaced ? raw[17] | 0x80 : raw[17] & 0x7F); }

        /// <summary>Bits 4 to 1 of byte 17, left in place.</summary>
        public byte GetSyncSignalDefinitions() { return (byte)(raw[17] & 0x1E); }
        public void SetSyncSignalDefinitions(byte value) { raw[17] = (byte)(raw[17] & ~0x1E | value & 0x1E); }
    }
}

namespace EDIDManager
{
    /// <summary>Reads the identification, basic parameters and descriptors of an EDID base block.</summary>
    public class EDID_Editor
    {
        readonly byte[] edid;

        public EDID_Editor(byte[] edid)
        {
            this.edid = edid;
        }

        public class Vendor_Product_Identification
        {
            readonly byte[] edid;
            internal Vendor_Product_Identification(byte[] edid) { this.edid = edid; }

            /// <summary>Three letters packed in five bits each in bytes 8 and 9, 1 meaning 'A'.</summary>
            public string GetManufacturerName()
            {
                int id = edid[8] << 8 | edid[9];
                return new string(new[] { (char)('A' - 1 + (id >> 10 & 31)), (char)('A' - 1 + (id >> 5 & 31)), (char)('A' - 1 + (id & 31)) });
            }

            /// <summary>The product code of bytes 10 and 11 (least significant first), in hex.</summary>
            public string GetProductCode()
            {
                return (edid[10] | edid[11] << 8).ToString("X4");
            }
        }

        public class Basic_Display_Params
        {
            readonly byte input;
            internal Basic_Display_Params(byte input) { this.input = input; }

            public bool IsAnalog() { return (input & 0x80) == 0; }
        }

        /// <summary>A descriptor of the base block: a timing, or a display descriptor with text.</summary>
        public class Detailed_Timing : CEA_Editor.Detailed_Timing
        {
            internal Detailed_Timing(byte[] bytes, int offset) : base(bytes, offset) { }

            public int GetRefreshRate()
            {
                double total = (double.Parse(GetHorizontalAddressableVideo()) + double.Parse(GetHorizontalBlanking()))
                    * (double.Parse(GetVerticalAddressableVideo()) + double.Parse(GetVerticalBlanking()));
                return total == 0 ? 0 : (int)Math.Round(double.Parse(GetPixelClock()) * 1000 / total);
            }

            /// <summary>The text of a display descriptor (name, serial, text), up to its line feed.</summary>
            public string GetASCIIString()
            {
                if (raw[0] != 0 || raw[1] != 0)
                    return "";
                string text = Encoding.ASCII.GetString(raw, 5, 13);
                int end = text.IndexOf('\n');
                return end < 0 ? text : text.Substring(0, end);
            }
        }

        public Vendor_Product_Identification GetVendorProductIdentification() { return new Vendor_Product_Identification(edid); }
        public Basic_Display_Params GetBasicDisplayParams() { return new Basic_Display_Params(edid[20]); }
        public Detailed_Timing GetDetailedTiming1() { return new Detailed_Timing(edid, 54); }
        public Detailed_Timing GetDetailedTiming2() { return new Detailed_Timing(edid, 72); }
        public Detailed_Timing GetDetailedTiming3() { return new Detailed_Timing(edid, 90); }
    }
}
