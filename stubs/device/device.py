#!/usr/bin/env python3
"""Stand-in for the video signal generator that the program controls (the device itself is not on
these machines). It keeps what it is told and answers each command frame in the reply shapes the
program's CommandsParser reads: EB 90 cmd len data checksum. It serves a serial line (one end of a
pseudo-terminal pair) or, with --usb, the two pipes of a USB folder (PIPE00 from the program,
PIPE01 to it)."""
import argparse
import os
import sys

VERSION = 0x12
ACK = [0xFA]
UNSUPPORTED = [0xF1]

# Output status in reply order; the set command's selector is the index it writes.
START_STATUS = [0, 7, 0, 0x18, 1, 0, 2, 0x10, 0, 0, 0, 0, 0, 1]
# What an Auto (0) setting becomes in the actual output status, by status index.
AUTO = {3: 0x18, 4: 1, 6: 2, 7: 0x10, 8: 2, 9: 2, 10: 4, 11: 2}
# The predefined resolutions, by the group numbers the program sends: width, height, rate, interlaced.
GROUPS = {
    0: (4096, 2160, 24, False), 1: (3840, 2160, 24, False), 30: (3840, 2160, 29.97, False),
    34: (3840, 2160, 30, False), 10: (1920, 1080, 60, False), 26: (1920, 1080, 30, False),
    32: (1920, 1080, 23.98, False), 11: (1920, 1080, 60, True), 2: (720, 576, 60, False),
    25: (720, 576, 60, True), 29: (640, 480, 60, False), 14: (1280, 1024, 60, False),
    8: (1280, 720, 50, False), 17: (1280, 1024, 75, False), 13: (800, 600, 75, False),
    19: (1280, 1024, 85, False), 20: (1600, 1200, 60, False), 18: (1600, 1200, 85, False),
    12: (1024, 768, 75, False), 9: (1024, 768, 70, False), 3: (800, 600, 85, False),
    24: (1024, 768, 85, False), 28: (1280, 768, 85, False), 7: (800, 600, 56, False),
    16: (1280, 1024, 50, False), 21: (1024, 768, 60, False), 6: (800, 600, 60, False),
    22: (1280, 1024, 60, False), 15: (1024, 768, 72, False),
}
START_TIMINGS = [10, 8, 21, 6, 29, 20, 22]


def descriptor(width, height, rate, interlaced):
    """An 18-byte detailed timing descriptor with plain blanking for this resolution."""
    lines = height // 2 if interlaced else height
    hblank, vblank, hporch, hsync, vporch, vsync = 160, 22 if interlaced else 45, 48, 32, 3, 5
    clock = round((width + hblank) * (lines + vblank) * rate / 10000)
    return [clock & 0xFF, clock >> 8, width & 0xFF, hblank & 0xFF, (width >> 8) << 4 | hblank >> 8,
            lines & 0xFF, vblank & 0xFF, (lines >> 8) << 4 | vblank >> 8, hporch, hsync,
            vporch << 4 | vsync, 0, 0, 0, 0, 0, 0, 0x1E | (0x80 if interlaced else 0)]


def nibbles(data):
    return [n for b in data for n in (b >> 4, b & 0x0F)]


def reply(cmd, data):
    frame = [0x90, cmd, len(data)] + list(data)
    checksum = sum(frame) & 0xFF
    return bytes([0xEB] + frame + [0x14 if checksum == 0xEB else checksum])


class Device:
    def __init__(self, edid):
        self.edid = (list(edid) + [0] * 256)[:256]
        self.reset()

    def reset(self):
        self.status = list(START_STATUS)
        self.timings = [descriptor(*GROUPS[g]) for g in START_TIMINGS]

    def timing(self, slot):
        return reply(0xEA, [slot, 0] + nibbles(self.timings[slot]))

    def answer(self, cmd, data):
        """The reply frames for one command."""
        if cmd == 0x00:
            return [reply(0x00, [VERSION, 0x00])]
        if cmd == 0xE3:
            self.status[0] = 1 if data[0] == 0 else 0
            return [reply(0xE3, ACK)]
        if cmd == 0xE6 and len(data) == 2 and 0 < data[0] < len(self.status):
            self.status[data[0]] = data[1]
            return [reply(0xE6, ACK)]
        if cmd == 0xE7 and data[0] == 0:
            return [reply(0xE7, self.status)]
        if cmd == 0xE7 and data[0] == 1:
            return [reply(0xE7, [self.status[i] or AUTO.get(i, 0) for i in (3, 4, 6, 7, 8, 9, 10, 11)])]
        if cmd == 0xE8:
            return [reply(0xE8, [1, 0, 0, 0, 1, 0x24, 1, 0])]
        if cmd == 0xE9:
            return [reply(0xE9, [3, 0, 0, 2, 4, 2, 0, 0])]
        if cmd == 0xEA and len(data) == 1:
            slots = range(7) if data[0] == 0xFF else [data[0]] if data[0] < 7 else []
            return [self.timing(s) for s in slots] or [reply(0xEA, [0xF2])]
        if cmd == 0xEA and len(data) == 38 and data[0] < 7:
            self.timings[data[0]] = [data[i] << 4 | data[i + 1] for i in range(2, 38, 2)]
            return [reply(0xEA, ACK)]
        if cmd == 0xEA and len(data) == 3 and data[0] < 7 and data[2] in GROUPS:
            self.timings[data[0]] = descriptor(*GROUPS[data[2]])
            return [reply(0xEA, ACK)]
        if cmd == 0xFD and data[0] == 0x03:
            return [reply(0xFD, [0x03, part] + nibbles(self.edid[part * 8:part * 8 + 8])) for part in range(32)]
        if cmd == 0xED:
            self.reset()
            return [reply(0x00, [VERSION, 0xFA])]
        return [reply(cmd, UNSUPPORTED)]

    def serve(self, read_fd, write_fd):
        """Frames from the program are EB, address, command, length, data and a trailing byte."""
        buffer = b""
        while True:
            chunk = os.read(read_fd, 256)
            if not chunk:
                return
            buffer += chunk
            while True:
                start = buffer.find(0xEB)
                buffer = buffer[start:] if start >= 0 else b""
                if len(buffer) < 4 or len(buffer) < 4 + buffer[3] + 1:
                    break
                length = buffer[3]
                cmd, data = buffer[2], list(buffer[4:4 + length])
                buffer = buffer[4 + length + 1:]
                for frame in self.answer(cmd, data):
                    os.write(write_fd, frame)


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument("--serial", help="the device's end of the serial line")
    parser.add_argument("--usb", help="the device's USB folder, holding the PIPE00 and PIPE01 FIFOs")
    parser.add_argument("--edid", required=True, help="the attached monitor's EDID (128 or 256 bytes)")
    args = parser.parse_args()
    with open(args.edid, "rb") as f:
        device = Device(f.read())
    if args.serial:
        fd = os.open(args.serial, os.O_RDWR | os.O_NOCTTY)
        device.serve(fd, fd)
    else:
        while True:
            read_fd = os.open(os.path.join(args.usb, "PIPE00"), os.O_RDONLY)
            write_fd = os.open(os.path.join(args.usb, "PIPE01"), os.O_RDWR)
            device.serve(read_fd, write_fd)
            os.close(read_fd)
            os.close(write_fd)


if __name__ == "__main__":
    sys.exit(main())
