#!/usr/bin/env python3
"""Stand-in for the real gas detector behind the IR adapter (not the device's firmware).

It opens a pseudo-terminal, links its slave end at --link, and answers the IR frames the
program's IrCom host sends (code, payload, CRC-16/CCITT high byte first) as the detector would:
identify as instrument 7, IR mode, set time, memory transfers on the 0x500 bytes of
configuration memory taken from the [X] block of the sample log --log, log downloads served
from its [E], [B], [C], [D] blocks, sensor status/select/control, the simple detector commands
and the firmware upgrade. A frame with a bad CRC gets NAK, an unknown code ERR.

With --control it reads test commands from stdin, one a line, each answered on stdout:
"id N" (identify as instrument N), "corrupt" (spoil the next reply's CRC), "mute 1|0" (answer
nothing), "digital 1|0" (the combustible sensor's status), "image" (print the firmware image
kept, as ADDR:HEX runs). It prints "ready" once the link is made and exits when stdin closes.
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty

ACK, NAK, ERR = 181, 182, 183
BLOCKS = [0x40008 + 0x108 * i for i in range(5)]  # each holds 0x100 bytes of the memory
SERIAL, PUMP_DUTY_CAL = 52, 133  # offsets in the unit block (GarleTia.Unit: serial at UserLen 52; the byte a write without calibration skips)
SIMPLE = {178, 179, 18, 19, 20, 21, 22, 23, 48, 49, 50, 51, 52}  # IR mode/keep-alive, exit, resets, power, hibernate/suspend, beeper, LEDs, backlight, vibrator
LOG_BLOCK = {0: 'E', 1: 'D', 2: 'D', 3: 'D', 4: 'B', 5: 'C'}  # PrepareLogDownloadCommand.LogType -> block


def crc(data):
    value = 0xFFFF
    for b in data:
        value ^= b << 8
        for _ in range(8):
            value = ((value << 1) ^ 0x1021 if value & 0x8000 else value << 1) & 0xFFFF
    return bytes([value >> 8, value & 0xFF])


def read_blocks(path):
    data = open(path, 'rb').read()
    blocks, at = {}, data.find(b'\xff\x93\x93\xff[')
    while at >= 0:
        nxt = data.find(b'\xff\x93\x93\xff[', at + 1)
        blocks[chr(data[at + 5])] = data[at + 8:(nxt - 4 if nxt >= 0 else len(data))]
        at = nxt
    return blocks


class Detector:
    def __init__(self, blocks):
        self.mem = bytearray(blocks.get('X', b'')[:0x500].ljust(0x500, b'\0'))
        self.logs = blocks
        self.instrument, self.digital = 7, True
        self.packet, self.address, self.log, self.selected = 128, 0, None, 0
        self.clock = 0  # detector time minus host time, seconds
        self.upgrading, self.image = False, {}

    def payload_length(self, code):  # None for an unknown code
        if code in (112, 113):
            return 4
        if code & 0xFC == 144:
            return self.packet
        if code in SIMPLE or code in (16, 17, 64, 160, 161) or code & 0xFC == 128 or 32 <= code < 48 or 80 <= code < 102:
            return 0
        return None

    def offset(self, address, size):
        for i, start in enumerate(BLOCKS):
            if start <= address and address + size <= start + 0x100:
                return 0x100 * i + address - start
        return None

    def answer(self, code, payload):
        if code == 179:  # leaving IR mode ends an upgrade that was not finished
            self.upgrading = False
        if code in SIMPLE:
            return [ACK]
        if code == 160:  # identify: id, hardware, firmware 4.2, sensors, time, serial
            now = int(time.time()) + self.clock
            return [self.instrument, 1, 42, 0x3F] + list(now.to_bytes(4, 'little')) + list(self.mem[SERIAL:SERIAL + 10])
        if code == 113:
            self.clock = int.from_bytes(payload, 'little') - int(time.time())
            return [ACK]
        if code == 112:
            self.packet, self.address, self.log = payload[0], int.from_bytes(payload[1:], 'big'), None
            return [ACK]
        if code & 0xFC in (128, 144):  # get or put data, moving the pointer on when post-increment is set
            read, at = code & 0xFC == 128, self.offset(self.address, self.packet)
            if read and self.log is not None:
                reply = list(self.logs.get(self.log, b'')[self.address:self.address + self.packet])
            elif not read and self.upgrading:
                self.image.update((self.address + i, b) for i, b in enumerate(payload))
                reply = [ACK]
            elif at is None:
                return [ERR]
            elif read:
                reply = list(self.mem[at:at + self.packet])
            else:
                self.mem[at:at + self.packet] = payload
                reply = [ACK]
            self.address += self.packet if code & 3 == 1 else 0
            return reply
        if 96 <= code <= 101:
            self.log, self.address = LOG_BLOCK[code - 96], 0
            return [ACK]
        if code == 161:
            return list(len(self.logs.get(self.log, b'')).to_bytes(4, 'little'))
        if 32 <= code < 48:  # sensor status: bit 0 = digital, for the combustible sensor (3)
            return [1 if code & 15 == 3 and self.digital else 0]
        if 80 <= code < 96:
            self.selected = code & 15
            return [ACK]
        if code == 64:  # calibrate the selected sensor; the pump (6) gets a new duty calibration
            if self.selected == 6:
                self.mem[PUMP_DUTY_CAL] = (self.mem[PUMP_DUTY_CAL] + 1) & 0xFF
            return [ACK]
        if code == 16:
            self.upgrading, self.image = True, {}
            return [ACK]
        if code == 17:
            self.upgrading = False
            return [ACK]
        return [ERR]

    def image_runs(self):
        runs, last = [], None
        for address in sorted(self.image):
            if address != last:
                runs.append('%X:' % address)
            runs[-1] += '%02X' % self.image[address]
            last = address + 1
        return ' '.join(runs)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--link', required=True, help='path of the port link to create')
    parser.add_argument('--log', required=True, help='sample log (.bin) holding the memory and logs')
    parser.add_argument('--control', action='store_true', help='read test commands from stdin')
    args = parser.parse_args()
    detector = Detector(read_blocks(args.log))
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('ready', flush=True)
    corrupt = mute = False
    buffer = b''
    inputs = [master] + ([sys.stdin.fileno()] if args.control else [])
    try:
        while True:
            ready = select.select(inputs, [], [], 0.5 if buffer else None)[0]
            if sys.stdin.fileno() in ready:
                line = sys.stdin.readline()
                if not line:
                    break
                word, _, value = line.strip().partition(' ')
                if word == 'id':
                    detector.instrument = int(value)
                elif word == 'corrupt':
                    corrupt = True
                elif word == 'mute':
                    mute = value == '1'
                elif word == 'digital':
                    detector.digital = value == '1'
                print(detector.image_runs() if word == 'image' else 'ok', flush=True)
                continue
            if master not in ready:
                buffer = b''  # a frame left incomplete is dropped
                continue
            buffer += os.read(master, 4096)
            while buffer:
                length = detector.payload_length(buffer[0])
                if length is None:
                    reply, buffer = [ERR], b''
                elif len(buffer) < 1 + length + 2:
                    break
                else:
                    frame, buffer = buffer[:1 + length + 2], buffer[1 + length + 2:]
                    if crc(frame[:-2]) != frame[-2:]:
                        reply, buffer = [NAK], b''
                    else:
                        reply = detector.answer(frame[0], frame[1:-2])
                if mute:
                    continue
                reply = bytes(reply) + crc(bytes(reply))
                if corrupt:
                    reply, corrupt = reply[:-1] + bytes([reply[-1] ^ 0xFF]), False
                os.write(master, reply)
    finally:
        os.remove(args.link)


if __name__ == '__main__':
    main()
