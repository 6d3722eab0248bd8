/*
 * Splits a received byte buffer into the device's response frames and decodes each one into the
 * parser's current state. parseInit stores the buffer and sets the frame indexes for a frame at
 * position 0. Each parseNext call runs parseRetBytes on the frame at those indexes and, on
 * success, moves them just past that frame's checksum byte. A frame is 0xEB, address 0x90, a
 * command byte, a data length, the data, then a checksum. After validation, the ret* helpers
 * record the command type and, for status, timing, EDID and DPCD replies, write fields into
 * objects that later frames overwrite.
 */
namespace _850HXL_Controller
{
    using System;
    using System.Linq;

    // The commands parser, which parses the responses coming from the device
    internal class CommandsParser
    {
        // Constants for parsing
        private const int cmdStartByte = 0x00;
        /// <summary>
        /// Offsets of the header fields from a frame's start byte; the absolute frame indexes below
        /// are these plus the frame start.
        /// </summary>
        private const int cmdAddress = 0x01;
        private const int cmdCommand = 0x02;
        private const int cmdDataLength = 0x03;
        /// <summary>
        /// Data starts at offset 4, so a frame with N data bytes has its checksum at offset 4 + N.
        /// </summary>
        private const int cmdDataBegin = 0x04;
        /// <summary>
        /// Only frames whose address byte equals 0x90 are accepted.
        /// </summary>
        private const int deviceAddress = 0x90;
        /// <summary>
        /// parseRetBytes returns 0 for every rejected or incomplete frame. An accepted frame ends
        /// at offset 5 or later, so 0 never means success.
        /// </summary>
        private const int parsingErr = 0x00;

        // Parse begin index
        private int frameStartByte = 0;
        /// <summary>
        /// Absolute positions in bytesStream of the current frame's header fields. parseInit sets
        /// them for a frame at 0, and parseNext shifts all of them together.
        /// </summary>
        private int frameAddress = 0;
        private int frameCommand = 0;
        private int frameDataLength = 0;
        private int frameDataBegin = 0;

        // Byte Stream that needs to be parsed
        private byte[] bytesStream;

        /// <summary>
        /// Set by the ret* helpers. A frame rejected with parsingErr leaves the previous value, and
        /// so does an accepted 0xED frame.
        /// </summary>
        private CommandType currCmdType;
        private OutputStatus currOutputStatus;
        private ActualOutputStatus currActualOutputStatus;
        private MonitorStatus currMonitorStatus1;
        private MonitorStatus2 currMonitorStatus2;
        private PartOfEDID currEdidPart;
        private PartOfDPCD currDpcdPart;

        // Constructor
        public CommandsParser()
        {
            // These objects are created once here, and the ret* helpers then refill them field by
            // field rather than replacing them.
            currOutputStatus = new OutputStatus();
            currActualOutputStatus = new ActualOutputStatus();
            currMonitorStatus1 = new MonitorStatus();
            currEdidPart = new PartOfEDID();
            currDpcdPart = new PartOfDPCD();
        }

        // Get current command type
        public CommandType GetCurrentCommandType()
        {
            // Holds the type of the last frame that set it: Error for device error replies and
            // Unknown for unrecognised command bytes.
            return currCmdType;
        }

        // Get output status
        public OutputStatus GetOutputStatus()
        {
            // Reflects the last 0xE7 reply carrying 14 data bytes, until another such reply
            // arrives.
            return currOutputStatus;
        }

        // Get actual output status
        public ActualOutputStatus GetActualOutputStatus()
        {
            // Reflects the last 0xE7 reply carrying 8 data bytes.
            return currActualOutputStatus;
        }

        // Get monitor status1
        public MonitorStatus GetMonitorStatus1()
        {
            // Reflects the last accepted 0xE8 reply.
            return currMonitorStatus1;
        }

        // Get monitor status2
        public MonitorStatus2 GetMonitorStatus2()
        {
            // Reflects the last accepted 0xE9 reply.
            return currMonitorStatus2;
        }

        // Get current detailed edid part
        public PartOfEDID GetCurrentEdidPart()
        {
            // Filled both by 0xEA detailed timing replies and by 0xFD EDID replies, so whichever
            // came last wins.
            return currEdidPart;
        }

        // Get the command length according to the buffer
        public int getCommandLength(byte[] cmd, int beginIndex)
        {
            // Total frame size is four header bytes, plus the data, plus one checksum byte. The
            // length is read at frameDataLength, so the result is only valid for the current
            // frame. Example: a length byte of 0x01 gives 4 + 1 + 1 = 6.
            return 0x04 + cmd[frameDataLength] + 0x01;
        }

        // Parse next buffered frame and return whether one was parsed
        public bool parseNext()
        {
            int lLongestFrameEnd;

            // Parse multi frames in the buffer
            // There might be a few cases:
            // 1, Actively send a command. You can not be sure what kind of respond
            // you will recevie for that you send. If that respond is illegal, the
            // device will not reply any datas. In some cases, the illegal response 
            // may work and others may not.
            // 2, Receive datas from the device without actively sending commands. 
            // This case should not be concerned.
            lLongestFrameEnd = parseRetBytes();
            // parseRetBytes returns the checksum index of the frame it accepted. It returns 0 if
            // it rejected the frame or too few bytes remain.
            if (lLongestFrameEnd > 0)
            {
                // The next frame begins one byte past the checksum. Example: a frame at 0 with one
                // data byte ends at 5, so the next frame starts at 6, with its address at 7,
                // command at 8, length at 9 and data at 10.
                lLongestFrameEnd++;
                frameStartByte = lLongestFrameEnd;
                frameAddress = cmdAddress + lLongestFrameEnd;
                frameCommand = cmdCommand + lLongestFrameEnd;
                frameDataLength = cmdDataLength + lLongestFrameEnd;
                frameDataBegin = cmdDataBegin + lLongestFrameEnd;

                return true;
            }

            // On false the indexes stay where they are, so repeated calls on the same buffer keep
            // returning false. Parsing a new buffer goes through parseInit.
            return false;
        }

        // Set the byte stream to parse and reset the frame indexes
        public void parseInit(byte[] bytesStream)
        {
            // Init index anyway, again
            frameStartByte = 0;
            // Must run before parseNext or parseRetBytes, which both index into bytesStream. The
            // array reference is stored, not copied, so changes to the caller's array affect what
            // is parsed.
            frameAddress = cmdAddress;
            frameCommand = cmdCommand;
            frameDataLength = cmdDataLength;
            frameDataBegin = cmdDataBegin;
            this.bytesStream = bytesStream;
        }

        // Parse the byte stream one by one, save required value
        // return the positon of the last succefully parsed byte
        public int parseRetBytes()
        {
            // Fewer than six bytes left from the frame start counts as nothing to parse; six is
            // the size of a frame with one data byte.
            if (frameStartByte + 5 >= bytesStream.Length)
                return 0;

            // 1, Parse byte one by one, check the return is correct or not
            int i;
            // The 0xEB marker must sit exactly at the current index. No scan ahead for it is made.
            if (bytesStream[frameStartByte] != 0xEB)
                return parsingErr;

            // 2, Check the device address
            if (bytesStream[frameAddress] != deviceAddress)
                return parsingErr;

            // 3, Address right, check the checksum
            int cmdEnd = getCommandLength(bytesStream, frameStartByte) + frameStartByte - 1;
            // A frame received only partly ends past the buffer: nothing more can be parsed.
            if (cmdEnd >= bytesStream.Length)
                return parsingErr;
            // The checksum is the low byte of the sum of the address, command, length and data
            // bytes, excluding the start and checksum bytes. Example: EB 90 E3 01 FA sums
            // 0x90+0xE3+0x01+0xFA = 0x26E, so the byte at offset 5 must be 0x6E.
            int verify = 0;
            for (i = frameStartByte + 1; i < cmdEnd; i++)
            {
                // 0xEB marks only frame starts, so finding it anywhere between the start byte and
                // the checksum rejects the frame. The checksum byte itself is not tested in this
                // loop.
                if (bytesStream[i] == 0xEB)
                {
                    retError(
                        "error : all data can not be 0xEB excluding start byte in frame!");
                    return parsingErr;
                }

                verify += bytesStream[i];
            }

            // Test case checksum
            if ((byte)verify == 0xEB)
            {
                // A sum whose low byte is 0xEB is expected as 0x14 instead, which keeps 0xEB out
                // of the checksum byte as well.
                verify = 0x14;
            }

            if ((byte)verify != bytesStream[cmdEnd])
            {
                retError(
                    "error : checksum (=" + verify + ")mismatch!");

                return parsingErr;
            }

            // Device error replies are detected before the command byte is looked at, whatever
            // command they carry. They set Error but still return cmdEnd, so parseNext moves past
            // them. Example: a one-byte reply of 0xF1 to command 0xE3 is reported as an error, not
            // as an acknowledgement.
            if (bytesStream[frameDataLength] == 0x01 && bytesStream[frameDataBegin] == 0xF2)
            {
                retError("Error : The equipment received the address correctly but data out of range.");
                return cmdEnd;
            }
            else if (bytesStream[frameDataLength] == 0x01 && bytesStream[frameDataBegin] == 0xF3)
            {
                retError("Error : The equipment received correctly but it is currently controlled by a keyboard.");
                return cmdEnd;
            }
            else if (bytesStream[frameDataLength] == 0x01 && bytesStream[frameDataBegin] == 0xF7)
            {
                retError("Error : The equipment received the address correctly but data length is not right.");
                return cmdEnd;
            }
            else if (bytesStream[frameDataLength] == 0x01 && bytesStream[frameDataBegin] == 0xF1)
            {
                retError("Error : The equipment received the address correctly but the Command is not supported.");
                return cmdEnd;
            }
            else if (bytesStream[frameDataLength] == 0x02 && bytesStream[frameDataBegin + 0x01] == 0xFC)
            {
                // In this shape the first data byte is the error number and the second is the 0xFC
                // marker.
                retError("Error : number - " + bytesStream[frameDataBegin]);
                return cmdEnd;
            }

            // Each known command checks its expected data length, plus the acknowledgement byte
            // where one exists. On a mismatch it returns parsingErr and leaves currCmdType
            // unchanged.
            switch (bytesStream[frameCommand])
            {
                // Command 0x00 carries two data bytes, and the second selects the reply: 0x00 for
                // address and software version, 0xFA for reset.
                case 0x00:
                    if (bytesStream[frameDataLength] != 0x02)
                        return parsingErr;

                    if (bytesStream[frameDataBegin + 0x01] == 0x00)
                    {
                        retDevAddrSoftVersion(
                            bytesStream[cmdAddress],
                            bytesStream[frameDataBegin]);
                    }
                    else if (bytesStream[frameDataBegin + 0x01] == 0xFA)
                    {
                        retResetDevice(
                            bytesStream[cmdAddress],
                            bytesStream[frameDataBegin]);
                    }
                    else
                    {
                        return parsingErr;
                    }

                    break;

                // All the Set commands are the same sape, fixed length of 1 byte
                case 0xe3:
                    if (bytesStream[frameDataLength] != 0x01)
                        return parsingErr;

                    // 0xFA is the acknowledgement value. Any other single byte not already caught
                    // as an error is rejected.
                    if (bytesStream[frameDataBegin] != 0xFA)
                        return parsingErr;

                    retSetOutputEncDec();
                    break;

                // All the Get commands are the same sape, fixed length of 8 byte
                case 0xe4:
                    if (bytesStream[frameDataLength] != 0x08)
                        return parsingErr;

                    // Eight data bytes are required, but none of them are stored; only the type is
                    // recorded.
                    retGetDevStatus();
                    break;

                case 0xe6:
                    if (bytesStream[frameDataLength] != 0x01)
                        return parsingErr;

                    if (bytesStream[frameDataBegin] != 0xFA)
                        return parsingErr;

                    retSetOutStatus();
                    break;

                case 0xe7:
                    // Command 0xE7 comes in two shapes told apart by length: 14 bytes for output
                    // status and 8 bytes for actual output status.
                    if (bytesStream[frameDataLength] == 0x0E)
                    {
                        // Data byte 5 is passed over. Bytes 0 to 4 and 6 to 13 fill the thirteen
                        // output status fields in order.
                        retGetOutStatus(
                            bytesStream[frameDataBegin],
                            bytesStream[frameDataBegin + 0x01],
                            bytesStream[frameDataBegin + 0x02],
                            bytesStream[frameDataBegin + 0x03],
                            bytesStream[frameDataBegin + 0x04],
                            bytesStream[frameDataBegin + 0x06],
                            bytesStream[frameDataBegin + 0x07],
                            bytesStream[frameDataBegin + 0x08],
                            bytesStream[frameDataBegin + 0x09],
                            bytesStream[frameDataBegin + 0x0A],
                            bytesStream[frameDataBegin + 0x0B],
                            bytesStream[frameDataBegin + 0x0C],
                            bytesStream[frameDataBegin + 0x0D]);
                    }
                    else if (bytesStream[frameDataLength] == 0x08)
                    {
                        retGetActualOutStatus(
                            bytesStream[frameDataBegin],
                            bytesStream[frameDataBegin + 0x01],
                            bytesStream[frameDataBegin + 0x02],
                            bytesStream[frameDataBegin + 0x03],
                            bytesStream[frameDataBegin + 0x04],
                            bytesStream[frameDataBegin + 0x05],
                            bytesStream[frameDataBegin + 0x06],
                            bytesStream[frameDataBegin + 0x07]);
                    }
                    else
                    {
                        return parsingErr;
                    }

                    break;

                case 0xe8:
                    if (bytesStream[frameDataLength] != 0x08)
                        return parsingErr;

                    // Only data bytes 4, 5 and 6 of the eight are used, as HDCP, deep colour and
                    // load status.
                    retGetMonitorStatus1(
                        bytesStream[frameDataBegin + 4],
                        bytesStream[frameDataBegin + 5],
                        bytesStream[frameDataBegin + 6]);
                    break;

                case 0xe9:
                    if (bytesStream[frameDataLength] != 0x08)
                        return parsingErr;

                    // Data bytes 0, 3, 4 and 5 become colour space, bit rate, lane status and
                    // enhanced framing.
                    retGetMonitorStatus2(
                        bytesStream[frameDataBegin],
                        bytesStream[frameDataBegin + 3],
                        bytesStream[frameDataBegin + 4],
                        bytesStream[frameDataBegin + 5]);
                    break;

                // A 0xEA frame is a set acknowledgement when it has one data byte and a detailed
                // timing reply when it has 0x26 (38).
                case 0xea:
                    if (bytesStream[frameDataLength] == 0x01)
                    {
                        if (bytesStream[frameDataBegin] != 0xFA)
                            return parsingErr;

                        retSetDetailedTiming();
                    }
                    else if (bytesStream[frameDataLength] == 0x26)
                    {
                        // Skip and ToArray copy the buffer from this frame's start byte into a new
                        // array, so the helper can read at frame-relative offsets. Any later
                        // frames in the buffer are included in the copy.
                        retGetDetailedTiming(bytesStream.Skip(frameStartByte).ToArray());
                    }
                    else
                    {
                        return parsingErr;
                    }

                    break;

                // 0xFD replies must carry 0x12 (18) data bytes, and the first byte selects EDID
                // (0x03) or DPCD (0x05).
                case 0xfd:
                    if (bytesStream[frameDataLength] != 0x12)
                        return parsingErr;

                    if (bytesStream[frameDataBegin] == 0x03)
                    {
                        retGetMonEDID(bytesStream.Skip(frameStartByte).ToArray());
                    }
                    else if (bytesStream[frameDataBegin] == 0x05)
                    {
                        retGetMonDPCD(bytesStream.Skip(frameStartByte).ToArray());
                    }
                    else
                    {
                        return parsingErr;
                    }

                    break;
                // 0xED passes with no length check and changes no state, yet still returns cmdEnd
                // so parsing moves on.
                case 0xed:
                    break;
                default:
                    // A command byte not listed here that passed the checksum is recorded as
                    // Unknown and stepped over, not rejected.
                    currCmdType = CommandType.Unknown;
                    break;
            }

            return cmdEnd;
        }

        private void retSetOutputEncDec()
        {
            currCmdType = CommandType.SetOutputEncDec;
        }

        private void retGetDevStatus()
        {
            currCmdType = CommandType.GetDeviceStatus;
        }

        private void retSetOutStatus()
        {
            currCmdType = CommandType.SetOutputStatus;
        }

        /// <summary>
        /// Both arguments are ignored; only the command type is recorded.
        /// </summary>
        private void retDevAddrSoftVersion(int devAddr, int softVer)
        {
            currCmdType = CommandType.GetDevAddrSoftVersion;
        }

        private void retGetOutStatus(byte followencryMonitor, byte resolution, byte pattern,
            byte deepColor, byte colorSpace, byte audioSample, byte audioBit, byte audioChannel,
            byte bitRate, byte outLane, byte outEnchacedFrm, byte outDelay, byte trainingResult)
        {
            // Fields are copied one by one into the existing object rather than replacing it.
            currCmdType = CommandType.GetOutputStatus;
            currOutputStatus.FollowencryMonitor = followencryMonitor;
            currOutputStatus.Resolution = resolution;
            currOutputStatus.Pattern = pattern;
            currOutputStatus.DeepColor = deepColor;
            currOutputStatus.ColorSpace = colorSpace;
            currOutputStatus.AudioSample = audioSample;
            currOutputStatus.AudioBit = audioBit;
            currOutputStatus.AudioChannel = audioChannel;
            currOutputStatus.BitRate = bitRate;
            currOutputStatus.OutLane = outLane;
            currOutputStatus.OutEnhFraming = outEnchacedFrm;
            currOutputStatus.OutDelay = outDelay;
            currOutputStatus.TrainingResult = trainingResult;
        }

        private void retGetActualOutStatus(byte deepColor, byte colorSpace, byte audioSample, byte audioBit,
            byte audioChannelNum, byte bitRate, byte laneNum, byte enhancedFraming)
        {
            currCmdType = CommandType.GetActualOutputStatus;
            currActualOutputStatus.DeepColor = deepColor;
            currActualOutputStatus.ColorSpace = colorSpace;
            currActualOutputStatus.AudioSample = audioSample;
            currActualOutputStatus.AudioBit = audioBit;
            currActualOutputStatus.AudioChannelNum = audioChannelNum;
            currActualOutputStatus.BitRate = bitRate;
            currActualOutputStatus.LaneNumber = laneNum;
            currActualOutputStatus.EnhancedFraming = enhancedFraming;
        }

        private void retGetMonitorStatus1(byte monHdcpStatus, byte monDeepColorStatus, byte loadStatus)
        {
            currCmdType = CommandType.GetMonitorStatus1;
            currMonitorStatus1.HdcpStatus = monHdcpStatus;
            currMonitorStatus1.DeepColorStatus = monDeepColorStatus;
            currMonitorStatus1.LoadStatus = loadStatus;
        }

        private void retGetMonitorStatus2(byte colorSpaceStatus, byte monBitRateStatus, byte monLaneStatus, byte monEnhancedFrmStatus)
        {
            currCmdType = CommandType.GetMonitorStatus2;
            currMonitorStatus2.ColorSpace = colorSpaceStatus;
            currMonitorStatus2.Bitrate = monBitRateStatus;
            currMonitorStatus2.LaneStatus = monLaneStatus;
            currMonitorStatus2.EnhancedFrm = monEnhancedFrmStatus;
        }

        private void retSetDetailedTiming()
        {
            currCmdType = CommandType.SetDetailedTiming;
        }

        private void retGetDetailedTiming(byte[] ret)
        {
            currCmdType = CommandType.GetDetailedTiming;
            // ret starts at the current frame, so ret[0x04] is its first data byte, the index.
            currEdidPart.parseBytes(ret, 18);
            currEdidPart.Index = ret[0x04];
        }

        private void retGetMonEDID(byte[] ret)
        {
            currCmdType = CommandType.GetMonitorEDID;
            // For EDID and DPCD the index comes from ret[0x05], the byte after the 0x03 or 0x05
            // selector in the current frame.
            currEdidPart.parseBytes(ret, 8);
            currEdidPart.Index = ret[0x05];
        }

        private void retGetMonDPCD(byte[] ret)
        {
            currCmdType = CommandType.GetMonitorDPCD;
            // Writes into currDpcdPart, which is separate from currEdidPart, so a DPCD reply does
            // not overwrite EDID or timing data.
            currDpcdPart.parseBytes(ret, 8);
            currDpcdPart.Index = ret[0x05];
        }

        private void retResetDevice(byte devAddr, byte version)
        {
            currCmdType = CommandType.ResetDevice;
        }

        private void retError(string err)
        {
            // Only the type is recorded and the message text is not stored, so callers learn of an
            // error only through GetCurrentCommandType returning Error.
            currCmdType = CommandType.Error;
        }
    }
}
