using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

// The device stand-in (stubs/device/start.sh) on a serial line of its own, or, with no device,
// a bare line whose far end the test reads.
sealed class Device : IDisposable
{
    static int next = 20;
    public static readonly string Root = FindRoot();
    public readonly string Port;
    readonly Process process;
    readonly List<byte> heard = new List<byte>();

    static string FindRoot()
    {
        var dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs/device/start.sh")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        return dir;
    }

    Device(string file, string args, string port)
    {
        Port = port;
        var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
        info.EnvironmentVariables["PORT"] = Port;
        process = Process.Start(info);
        var end = DateTime.Now.AddSeconds(10);
        while (!File.Exists(Port) && DateTime.Now < end)
            Thread.Sleep(50);
    }

    /// <summary>The stand-in, answering with the sample EDID or the given one; on USB, Port is its folder.</summary>
    public static Device Start(byte[] edid = null, bool usb = false)
    {
        string file = "";
        if (edid != null)
            File.WriteAllBytes(file = Path.GetTempFileName(), edid);
        var d = new Device(Path.Combine(Root, "stubs/device/start.sh"), (usb ? "--usb " : "") + file,
            usb ? "/tmp/850hxl-usb/usb#vid_03eb&pid_6124#1/PIPE01" : "/dev/ttyUSB" + next++);
        d.process.StandardOutput.ReadLine();
        return d;
    }

    /// <summary>A serial line with nothing answering; Heard counts what the program wrote to it.</summary>
    public static Device Silent()
    {
        string port = "/dev/ttyUSB" + next++, far = port + "-far";
        var d = new Device("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + far, port);
        while (!File.Exists(far)) Thread.Sleep(50);
        new Thread(() =>
        {
            using (var s = new FileStream(far, FileMode.Open, FileAccess.Read))
                for (int b; (b = s.ReadByte()) >= 0;)
                    lock (d.heard) d.heard.Add((byte)b);
        }) { IsBackground = true }.Start();
        return d;
    }

    // VESA 1920x1080 at 60 Hz: 148.5 MHz, 280 blanking (88 porch, 44 sync), 45 lines (4, 5),
    // digital separate sync with both polarities positive.
    internal static readonly byte[] Timing1080p = { 0x02, 0x3A, 0x80, 0x18, 0x71, 0x38, 0x2D, 0x40, 0x58, 0x2C, 0x45, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x1E };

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

    public byte[] Heard { get { lock (heard) return heard.ToArray(); } }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }
}
