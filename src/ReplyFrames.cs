using System.Collections.Generic;

namespace _850HXL_Controller
{
    /// <summary>
    /// Gathers the bytes read from the device into whole reply frames: 0xEB, address, command,
    /// length, the data and a checksum, 4 + length + 1 bytes. Bytes before a start byte are
    /// dropped.
    /// </summary>
    class ReplyFrames
    {
        private readonly List<byte> frame = new List<byte>();
        private readonly List<byte> gathered = new List<byte>();

        /// <summary>Adds one byte read; returns true when it completes a frame.</summary>
        public bool Add(byte b)
        {
            if (frame.Count == 0 && b != 0xEB)
                return false;
            frame.Add(b);
            if (frame.Count < 4 || frame.Count < 4 + frame[3] + 1)
                return false;
            lock (gathered)
                gathered.AddRange(frame);
            frame.Clear();
            return true;
        }

        /// <summary>Returns and forgets the whole frames gathered since the last call.</summary>
        public byte[] Take()
        {
            lock (gathered)
            {
                byte[] data = gathered.ToArray();
                gathered.Clear();
                return data;
            }
        }
    }
}
