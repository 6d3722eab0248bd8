using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
