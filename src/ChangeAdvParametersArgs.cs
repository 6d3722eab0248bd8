/*
 * Event data carrying four advanced link and audio settings (bitrate, lane, enhanced framing,
 * audio channel count), each paired with a flag saying whether that setting changed. The values
 * are fixed at construction and exposed read-only. The flags are exposed both as public fields and
 * as read-only properties.
 */
using System;

namespace _850HXL_Controller
{
    public class ChangeAdvParametersArgs : EventArgs
    {
        byte bitrate;
        byte lane;
        byte enhancedFraming;
        byte numAudioChannels;

        /// <summary>
        /// These flags are public fields, so a receiver can overwrite them after construction. The
        /// four values are private and cannot be changed that way.
        /// </summary>
        public bool bitrateChanged;
        public bool laneChanged;
        public bool enhancedFramingChanged;
        public bool numAudChannelsChanged;

        /// <summary>
        /// All four values come first and all four flags follow in the same order. Swapping two of
        /// the positional bools compiles but pairs a flag with the wrong setting.
        /// </summary>
        public ChangeAdvParametersArgs(byte bitrate, byte lane, byte enhancedFraming, byte numAudioChannels, bool bitrateChanged, bool laneChanged, bool enhancedFramingChanged, bool numAudChannelsChanged)
        {
            this.bitrate = bitrate;
            this.bitrateChanged = bitrateChanged;
            this.lane = lane;
            this.laneChanged = laneChanged;
 
            this.enhancedFraming = enhancedFraming;
            this.enhancedFramingChanged = enhancedFramingChanged;

            this.numAudioChannels = numAudioChannels;
            this.numAudChannelsChanged = numAudChannelsChanged;
        }

        public byte Bitrate
        {
            get { return bitrate; }
        }

        public byte Lane
        {
            get { return lane; }
        }

        public byte EnhancedFraming
        {
            get { return enhancedFraming; }
        }

        public byte NumAudChannels
        {
            get { return numAudioChannels; }
        }

        public bool BitrateChanged
        {
            get { return bitrateChanged; }
        }

        public bool LaneChanged
        {
            get { return laneChanged; }
        }

        public bool EnhancedFramingChanged
        {
            get { return enhancedFramingChanged; }
        }

        public bool NumAudChannelsChanged
        {
            get { return numAudChannelsChanged; }
        }

    }
}
