using System;
using System.IO.Ports;
using System.Threading;

namespace _850HXL_Controller
{
    /// <summary>
    /// The device on a serial port (9600 baud, 8 data bits, no parity, one stop bit). A thread of
    /// its own gathers whole reply frames and hands each to the form.
    /// </summary>
    class RS232comm : DeviceCommunicator
    {
        private readonly SerialPort port;
        private readonly FrmMain form;
        private readonly ReplyFrames frames = new ReplyFrames();
        private Thread reader;
        private volatile bool running;

        public RS232comm(string connString, FrmMain frm)
        {
            form = frm;
            port = new SerialPort(connString, 9600, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.ReadTimeout = 200;
        }

        public bool InitComPort()
        {
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                return false;
            }
            running = true;
            reader = new Thread(ReadFrames) { IsBackground = true };
            reader.Start();
            return true;
        }

        private void ReadFrames()
        {
            while (running)
            {
                int b;
                try
                {
                    b = port.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                if (frames.Add((byte)b) && running)
                    form.Invoke(form.threadDelegate);
            }
        }

        /// <summary>Returns and forgets the frames gathered since the last call.</summary>
        public byte[] ReadCmdFromComPort()
        {
            return frames.Take();
        }

        public void WriteCmdToComPort(byte[] outBytes)
        {
            try
            {
                port.Write(outBytes, 0, outBytes.Length);
            }
            catch (Exception)
            {
                // A lost line shows as missing replies, which the status timer reports.
            }
        }

        /// <summary>
        /// Stops the reader (it may be waiting for the form, so the wait is bounded) and closes the
        /// port.
        /// </summary>
        public void ShutdownComPort()
        {
            running = false;
            if (reader != null)
                reader.Join(1000);
            try
            {
                port.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
