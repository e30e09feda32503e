#!/usr/bin/env python3
"""Stand-in for the EDID emulator device, which is not here.

Opens a pseudo-terminal in raw mode, links its slave at --link, and answers the program's
serial protocol (one ASCII line each way, hex as two upper-case digits a byte) from its own
state: the version it is started with, the preset slot set by SET (0 after a WRITE), the EDID
written, the size of the firmware image received, and the attached display's EDID read from
--display (none given: READ answers ERR). It prints each command and its answer.
"""
import argparse
import os
import pty
import select
import tty


def checksums_hold(edid):
    return len(edid) == 256 and sum(edid[:128]) % 256 == 0 and sum(edid[128:]) % 256 == 0


class Device:
    def __init__(self, version, display):
        self.version = version
        self.display = display
        self.slot = 1
        self.edid = None
        self.firmware_size = 0

    def answer(self, line):
        command, _, argument = line.partition(" ")
        if command == "VER":
            return "VER " + self.version
        if command == "GET":
            return "EDID %d" % self.slot
        if command == "SET":
            if argument in ("1", "2", "3", "4", "5"):
                self.slot = int(argument)
                return "OK"
            return "ERR"
        if command == "READ":
            return "EDID " + self.display.hex().upper() if self.display else "ERR"
        try:
            data = bytes.fromhex(argument)
        except ValueError:
            return "ERR"
        if command == "WRITE" and checksums_hold(data):
            self.edid = data
            self.slot = 0
            return "OK"
        if command == "FW" and data:
            self.firmware_size = len(data)
            return "OK"
        return "ERR"


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", required=True, help="path to link the serial port at")
    parser.add_argument("--version", default="1.0.0", help="the firmware version VER answers")
    parser.add_argument("--display", help="a 256-byte .bin: the attached display's EDID")
    args = parser.parse_args()

    display = open(args.display, "rb").read() if args.display else None
    device = Device(args.version, display)
    master, slave = pty.openpty()
    tty.setraw(master)
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    print("device on", args.link, flush=True)

    pending = b""
    try:
        while True:
            select.select([master], [], [])
            pending += os.read(master, 65536)
            while b"\n" in pending:
                line, pending = pending.split(b"\n", 1)
                line = line.decode("ascii", "replace").strip()
                reply = device.answer(line)
                os.write(master, (reply + "\n").encode("ascii"))
                print(line[:60] + ("..." if len(line) > 60 else ""), "->", reply[:60], flush=True)
                if line.startswith("FW ") and reply == "OK":
                    print("firmware image:", device.firmware_size, "bytes", flush=True)
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
