#!/usr/bin/env python3
"""Writes sample.bin beside this script: a small "Multi Gas Clip Pump" log in the layout that
LogDownload.WriteBin writes (text header, then the [X] configuration image and the [E], [B], [C]
and [D] logs, each opened by the 12-byte block header), with records laid out as LogParser
reads them. Every number is little-endian; times are Unix seconds."""
import calendar
import os
import struct
import time


def when(text):
    return struct.pack("<i", calendar.timegm(time.strptime(text, "%Y-%m-%d %H:%M:%S")))


def block_header(code):
    return bytes([0, 0, 0, 0, 0xFF, 0x93, 0x93, 0xFF]) + b"[" + code.encode() + b"] "


def peak(status, decimals, value):
    """Event/bump sensor entry: alarm status in the high nibble, decimals in the low bits, then the peak."""
    return bytes([status << 4 | decimals]) + struct.pack("<h", value)


def cal(concentration, zero, sensitivity, tau, pass_fail):
    """Calibration sensor entry: concentration in tenths, zero, sensitivity, tau | pass/fail << 6."""
    return struct.pack("<hHH", concentration, zero, sensitivity) + bytes([tau | pass_fail << 6])


def words(*values):
    return b"".join(struct.pack("<h", v) for v in values)


# Configuration image: unit block and four gas blocks of 0x100 bytes, as GarleTia.RenrilioPump
# generates them with factory defaults, serial SN00000001 and user message
# "TALRIREX SAMPLE" / "STAND-IN" (config.bin beside this script).
config = open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "config.bin"), "rb").read()

# Event log (sensors in the event log: H2S, CO, O2, LEL): date, duration, 4 x 3 bytes.
events = (when("2024-04-30 08:15:00") + struct.pack("<H", 95)
          + peak(0xC, 1, 254) + peak(0, 0, 3) + peak(0, 1, 209) + peak(0, 0, 0)
          + when("2024-04-29 10:00:00") + struct.pack("<H", 12)
          + peak(0xA, 1, 112) + peak(0, 0, 5) + peak(0xA, 1, 185) + b"\x00\x01\x80"
          + b"\xFF" * 18)  # unused slot

# Bump log: date, status word (bit 15 docked, bits 8-9 beeper, 2 bits per sensor), 4 x 3 bytes.
bumps = (when("2024-04-28 09:00:00") + struct.pack("<H", 0x8000)
         + peak(0xC, 1, 250) + peak(0xC, 0, 100) + peak(0xA, 1, 180) + peak(0xA, 0, 50)
         + when("2024-04-29 09:30:00") + struct.pack("<H", 0x0004)
         + peak(0xC, 1, 248) + peak(0, 0, 2) + peak(0xA, 1, 179) + peak(0xA, 0, 51))

# Calibration log: date, 4 x 7 bytes.
cals = (when("2024-04-27 14:00:00")
        + cal(250, 1000, 512, 20, 0) + cal(1000, 980, 300, 25, 0) + cal(209, 0, 800, 10, 0) + cal(500, 0, 0, 15, 1))

# Data log: sync marker, full time stamp, every sensor's options (2x), readings (4x), events (3x),
# interval time stamps (1x) and the end-of-log marker.
gas = words(180, 3, 1000, 512, 30, 1, 100, 150)  # cal interval, last cal, zero, sensitivity, bump interval, last bump, LOW, HIGH
options = (b"\x20" + b"\x01\x20" + words(0)                    # unit: SAFE, auto-zero; language 0
           + b"\x21" + b"\x00\x00" + gas + words(100, 150, 8, 15)  # H2S with TWA, STEL alarms and intervals
           + b"\x22" + b"\x00\x00" + gas + words(350, 2000, 8, 15)  # CO
           + b"\x23" + b"\x00\x00" + gas                            # O2
           + b"\x24" + b"\x00\x80" + gas)                           # LEL, digital


def readings(h2s, o2):
    return (b"\x40\x00" + b"\x41" + h2s + b"\x42\x00" + words(0, 0, 0) + b"\x43\x01" + words(o2)
            + b"\x44\x00" + words(0) + b"\x45\x03" + words(3700) + b"\x46\x00" + words(22) + b"\x47\x00")


data = (b"\xFF\xA5\xA5\xFF" + b"\x14" + when("2024-05-01 11:00:00") + options
        + readings(b"\x01" + words(0, 0, 0), 209) + b"\x10"
        + b"\x30\xC5" + b"\x37\x03"                              # turned on; pump test passed
        + readings(b"\xA1" + words(123, 5, 20), 208) + b"\x11\x05"
        + readings(b"\xC1" + words(160, 10, 40), 207) + b"\x10"
        + b"\xFF\xFF\xFF\xFF")

header = "Multi Gas Clip Pump\r\nv1.00\r\nSN00000001 TALRIREX SAMPLE STAND-IN\r\n2024-05-01 12:00:00\r\n".encode("ascii")
sample = (header + block_header("X") + bytes(config) + block_header("E") + events + block_header("B") + bumps
          + block_header("C") + cals + block_header("D") + data)

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "sample.bin"), "wb") as out:
    out.write(sample)
