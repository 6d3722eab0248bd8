using System.Linq;
using System.Text;
using EDIDManager;
using EDIDManager.CEA_Editor;
using Xunit;

public class EdidTests
{
    // VESA 1920x1080 at 60 Hz: 148.5 MHz, 280 blanking (88 porch, 44 sync), 45 lines (4, 5),
    // digital separate sync with both polarities positive.
    internal static readonly byte[] Timing1080p = { 0x02, 0x3A, 0x80, 0x18, 0x71, 0x38, 0x2D, 0x40, 0x58, 0x2C, 0x45, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x1E };

    [Fact]
    public void DetailedTimingReadsAndWritesTheDescriptor()
    {
        var dt = new Detailed_Timing(Timing1080p, 0);
        Assert.Equal("148500", dt.GetPixelClock());
        Assert.Equal(new[] { "1920", "280", "1080", "45", "88", "44", "4", "5", "0", "0" }, new[] {
            dt.GetHorizontalAddressableVideo(), dt.GetHorizontalBlanking(), dt.GetVerticalAddressableVideo(), dt.GetVerticalBlanking(),
            dt.GetHorizontalFrontPorch(), dt.GetHorizontalSyncPulse(), dt.GetVerticalFrontPorch(), dt.GetVerticalSyncPulse(),
            dt.GetRightHorizontalBorder(), dt.GetTopVerticalBorder() });
        Assert.False(dt.IsInterlaced());
        Assert.Equal(0x18, dt.GetSyncSignalDefinitions() & 0x18);
        Assert.Equal(0x04, dt.GetSyncSignalDefinitions() & 0x04);
        Assert.Equal(0x02, dt.GetSyncSignalDefinitions() & 0x02);

        byte[] copy = new byte[20];
        int offset = 2;
        dt.SetDetailedTiming(ref copy, ref offset);
        Assert.Equal(20, offset);
        Assert.Equal(Timing1080p, copy.Skip(2));

        // Every field over its whole range, high bits included, and read back after a new parse.
        dt.SetPixelClock("655350");
        dt.SetHorizontalAddressableVideo("4095"); dt.SetHorizontalBlanking("2049");
        dt.SetVerticalAddressableVideo("3000"); dt.SetVerticalBlanking("4095");
        dt.SetHorizontalFrontPorch("1023"); dt.SetHorizontalSyncPulse("513");
        dt.SetVerticalFrontPorch("63"); dt.SetVerticalSyncPulse("17");
        dt.SetRightHorizontalBorder("255"); dt.SetTopVerticalBorder("7");
        dt.SetInterlaced(true);
        dt.SetSyncSignalDefinitions(0x08 | 0x04);
        offset = 0;
        dt.SetDetailedTiming(ref copy, ref offset);
        dt.GetDetailedTiming(Timing1080p, 0);
        Assert.Equal("1920", dt.GetHorizontalAddressableVideo());
        dt.GetDetailedTiming(copy, 0);
        Assert.Equal(new[] { "655350", "4095", "2049", "3000", "4095", "1023", "513", "63", "17", "255", "7" }, new[] {
            dt.GetPixelClock(), dt.GetHorizontalAddressableVideo(), dt.GetHorizontalBlanking(), dt.GetVerticalAddressableVideo(),
            dt.GetVerticalBlanking(), dt.GetHorizontalFrontPorch(), dt.GetHorizontalSyncPulse(), dt.GetVerticalFrontPorch(),
            dt.GetVerticalSyncPulse(), dt.GetRightHorizontalBorder(), dt.GetTopVerticalBorder() });
        Assert.True(dt.IsInterlaced());
        Assert.Equal(0x0C, dt.GetSyncSignalDefinitions());
        Assert.Equal(0x8C, copy[17] & 0x9E);
    }

    internal static byte[] MakeEdid(string maker, ushort product, bool digital, string name, string serial)
    {
        byte[] e = new byte[128];
        int id = maker.Aggregate(0, (acc, c) => acc << 5 | (c - 'A' + 1));
        e[8] = (byte)(id >> 8); e[9] = (byte)id;
        e[10] = (byte)product; e[11] = (byte)(product >> 8);
        e[20] = (byte)(digital ? 0x80 : 0x00);
        Timing1080p.CopyTo(e, 54);
        Text(0xFF, serial).CopyTo(e, 72);
        Text(0xFC, name).CopyTo(e, 90);
        return e;
    }

    static byte[] Text(byte tag, string text)
    {
        byte[] d = new byte[18];
        d[3] = tag;
        Encoding.ASCII.GetBytes((text + "\n").PadRight(13)).CopyTo(d, 5);
        return d;
    }

    [Fact]
    public void EdidEditorReadsTheBaseBlock()
    {
        var ed = new EDID_Editor(MakeEdid("DEL", 0xA0C3, true, "U2412M", "ABC123"));
        Assert.Equal("DEL", ed.GetVendorProductIdentification().GetManufacturerName());
        Assert.Equal("A0C3", ed.GetVendorProductIdentification().GetProductCode());
        Assert.False(ed.GetBasicDisplayParams().IsAnalog());
        Assert.Equal("1920", ed.GetDetailedTiming1().GetHorizontalAddressableVideo());
        Assert.Equal("1080", ed.GetDetailedTiming1().GetVerticalAddressableVideo());
        Assert.Equal(60, ed.GetDetailedTiming1().GetRefreshRate());
        Assert.Equal("", ed.GetDetailedTiming1().GetASCIIString());
        Assert.Equal("ABC123", ed.GetDetailedTiming2().GetASCIIString().Trim());
        Assert.Equal("U2412M", ed.GetDetailedTiming3().GetASCIIString().Trim());
        Assert.True(new EDID_Editor(MakeEdid("ZZA", 1, false, "", "")).GetBasicDisplayParams().IsAnalog());
        Assert.Equal("ZZA", new EDID_Editor(MakeEdid("ZZA", 1, false, "", "")).GetVendorProductIdentification().GetManufacturerName());
    }
}
