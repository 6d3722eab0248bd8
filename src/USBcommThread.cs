using System;
using System.Runtime.InteropServices;

namespace _850HXL_Controller
{
    /// <summary>
    /// Reads the device's USB pipe on a thread of its own and hands each whole reply frame to the
    /// form; writes go straight to the other pipe.
    /// </summary>
    class USBcommThread
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool ReadFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToRead, out uint lpNumberOfBytesRead, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, out uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

        public bool tConnected = false;

        private readonly FrmMain form;
        private readonly IntPtr readHandle;
        private readonly IntPtr writeHandle;
        private readonly ReplyFrames frames = new ReplyFrames();

        public USBcommThread(FrmMain form, IntPtr readHandle, IntPtr writeHandle)
        {
            this.form = form;
            this.readHandle = readHandle;
            this.writeHandle = writeHandle;
        }

        /// <summary>
        /// Reads until tConnected is cleared or the thread is aborted. A read that times out
        /// returns nothing and is tried again.
        /// </summary>
        public void ReadData()
        {
            byte[] buffer = new byte[64];
            while (tConnected)
            {
                uint read;
                if (!ReadFile(readHandle, buffer, (uint)buffer.Length, out read, IntPtr.Zero) || read == 0)
                    continue;
                for (int i = 0; i < read; i++)
                    if (frames.Add(buffer[i]))
                        form.Invoke(form.threadDelegate);
            }
        }

        /// <summary>Returns and forgets the whole frames read since the last call.</summary>
        public byte[] GetData()
        {
            return frames.Take();
        }

        public void SendData(byte[] outBytes)
        {
            uint written;
            WriteFile(writeHandle, outBytes, (uint)outBytes.Length, out written, IntPtr.Zero);
        }
    }
}
