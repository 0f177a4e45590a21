#!/usr/bin/env python3
# Stand-in for the boiler controller: a plain program that speaks the link protocol of the client
# library (frame described at the top of solroLin/src/eCoalBase/eCoal.cs, data encodings in
# eCoalBase/Data/*.cs) and answers every command from its own state: the parameter table in
# params.txt (the factory set), the sensor readings in sensors.txt and a small simulation of the
# boiler. It is not the device and rebuilds nothing of its firmware; it only lets the client run.
#
# Start (python3, standard library only):
#   python3 stubs/controller/controller.py --port 5000 [--serial-port 5001] [--data DIR]
#       [--version 0.0.2.5] [--www-version 1.0.0.0] [--boot-version 1.0.0.0] [--params-lost] [--coal 80]
#       [--card DIR]
#   --port         the Ethernet link: TCP on 127.0.0.1; the first frame must be the login (0,0,1).
#   --serial-port  the RS232 cable: a second TCP port on 127.0.0.1, no login, full access. Join a pty
#                  to it with: socat pty,link=/tmp/ttyECOAL,raw,echo=0 tcp:127.0.0.1:5001
#   --data         folder holding params.txt and sensors.txt (default: this script's folder).
#   --params-lost  GetParamStatus answers 1 (parameters lost) until CMD_PARAM_CONSISTENCY_CHK.
#   --coal         coal level at start [%].
#   --card         folder standing for the memory card (default: card/ beside this script); FileRead
#                  (7,0,1) serves its files as they are, e.g. LOG/20261201.TXT.
#   --boot-fault   silent: after the reset into the boot loader the controller never answers;
#                  crc: the boot loader writes one bit of the image wrong (its checksum then fails).
# The cable also takes a new program (boot loader exchange described at the top of eCoal.cs; the
# stand-in's image holds its version in its first 4 bytes) and a new WWW page (5,0x20,n).
# Every frame received is printed, with its answer, as one line on stdout.
import argparse
import datetime
import os
import re
import socket
import struct
import sys
import threading
import time
import zlib

START = 0xA5
ACK, NAK_UNKNOWN, NAK_RANGE, NAK_DATA, NAK_RIGHTS, NAK_LOGIN, NAK_NOFILE = 0, 1, 2, 3, 4, 5, 6
LENGTHS = {'short': 2, 'double': 2, 'bool': 1, 'byte': 1, 'ip': 4, 'mac': 6, 'cred': 20, 'devid': 16, 'reg': 42}
NUMERIC = ('short', 'double', 'bool', 'byte')
SENSOR_STATES = {'ok': 0, 'disable': 1, 'error': 2}
# Output bits of data_Status (eOUTPUT_STATE).
BLOWER, FEEDER, PUMP_CO, PUMP_CWU, PUMP_MIX, CIRCULATION = (1 << i for i in range(6))


def log(text):
    print(datetime.datetime.now().strftime('%H:%M:%S.%f')[:-3] + ' ' + text, flush=True)


def parse_value(typ, text):
    """A value as written in params.txt -> its value in memory (int, tenths for double, or bytes)."""
    if typ == 'double':
        return int(round(float(text) * 10))
    if typ in NUMERIC:
        return int(text, 0)
    if typ == 'ip':
        v = bytes(int(x) for x in text.split('.'))
    elif typ == 'mac':
        v = bytes(int(x, 16) for x in re.split('[:-]', text))
    elif typ == 'cred':
        login, password = text.split('/', 1)
        v = login.encode('ascii').ljust(10, b'\0') + password.encode('ascii').ljust(10, b'\0')
    elif typ == 'devid':
        v = text.encode('ascii').ljust(16, b'\0')
    elif re.fullmatch('[0-9a-fA-F]{84}', text):
        v = bytes.fromhex(text)
    else:  # reg given as half-hour ranges of higher temperature, the same every day
        bits = bytearray(42)
        for rng in text.split(','):
            a, b = (int(t.split(':')[0]) * 2 + int(t.split(':')[1]) // 30 for t in rng.split('-'))
            for i in (day * 48 + half for day in range(7) for half in range(a, b)):
                bits[i // 8] |= 1 << (i % 8)
        v = bytes(bits)
    if len(v) != LENGTHS[typ]:
        raise ValueError('wrong length for ' + typ)
    return v


def load_params(path):
    types, values = {}, {}
    with open(path, encoding='utf-8') as f:
        for n, line in enumerate(f, 1):
            fields = line.split('#', 1)[0].split()
            if not fields:
                continue
            try:
                num, typ, lo, hi, val = fields
                num = int(num, 0)
                if typ not in LENGTHS or num in types:
                    raise ValueError('unknown type or number given twice')
                if typ in NUMERIC:
                    lo, hi = parse_value(typ, lo), parse_value(typ, hi)
                types[num] = (typ, lo, hi)
                values[num] = parse_value(typ, val)
            except ValueError as e:
                sys.exit('%s:%d: %s' % (path, n, e))
    return types, values


def load_sensors(path):
    sensors = []
    with open(path, encoding='utf-8') as f:
        for n, line in enumerate(f, 1):
            fields = line.split('#', 1)[0].split()
            try:
                if fields:
                    sensors.append([SENSOR_STATES[fields[0].lower()], float(fields[1])])
            except (KeyError, ValueError, IndexError):
                sys.exit('%s:%d: expected "ok|disable|error  degrees"' % (path, n))
    if len(sensors) != 8:
        sys.exit(path + ': 8 sensor lines expected')
    return sensors


def time_date(d):
    """data_P_TimeDate: year (UInt16), month, day, hour, minute, second."""
    return struct.pack('<HBBBBB', d.year, d.month, d.day, d.hour, d.minute, d.second)


def version(text):
    parts = [int(x) for x in text.split('.')]
    if len(parts) != 4 or not all(0 <= x <= 255 for x in parts):
        raise argparse.ArgumentTypeError('a version is four numbers 0-255: ' + text)
    return bytes(parts)


class Session:
    def __init__(self, conn, name, serial):
        self.conn, self.name, self.serial = conn, name, serial
        self.priv = 0 if serial else None  # None: not logged in, 0 full access, 1 read only


class Controller:
    def __init__(self, args):
        self.lock = threading.RLock()
        self.types, self.values = load_params(os.path.join(args.data, 'params.txt'))
        self.sensors = load_sensors(os.path.join(args.data, 'sensors.txt'))
        self.factory, self.service = dict(self.values), None
        self.versions = {2: args.version, 3: args.www_version, 4: args.boot_version}
        self.params_lost = args.params_lost
        self.card = args.card
        self.flash_byte = 0                  # last value given to (5,0,0x13)
        self.mode, self.manual_out = 0, 0    # 0 automatic, 1 manual; outputs switched by hand
        self.clock_offset = datetime.timedelta(0)
        self.co = self.sensors[6][1]         # simulated CO reading without its offset [°C]
        self.coal, self.feeder_s = float(args.coal), 0.0
        self.refill = self.clock()
        self.t = time.monotonic()
        self.sessions = set()
        # (Cmd1, Cmd2, Cmd3): (handler, data length or None, changes state). A handler returns the
        # reply data (bytes, with ACK), a status code (int) or 'restart'.
        self.commands = {
            (3, 0, 0): (self.status, None, False),
            (3, 0, 1): (lambda d: bytes([self.values[0x4A]]), None, False),
            (3, 0, 2): (lambda d: time_date(self.clock()), None, False),
            (3, 0, 3): (self.set_clock, 7, True),
            (3, 0, 4): (lambda d: self.set(mode=d[0]) if d[0] <= 1 else NAK_RANGE, 1, True),
            (4, 0, 0): (lambda d: self.set(feeder_s=0.0), None, True),
            (4, 0, 1): (lambda d: self.set(values=dict(self.service)) if self.service else NAK_UNKNOWN, None, True),
            (4, 0, 2): (lambda d: self.set(values=dict(self.factory)), None, True),
            (4, 0, 3): (lambda d: self.set(service=dict(self.values)), None, True),
            (4, 0, 0x14): (lambda d: ACK, 2, True),  # CMD_PROGRAM: store the parameters
            (5, 0, 0): (lambda d: 'restart', None, True),
            (5, 0, 1): (lambda d: bytes([self.params_lost]), None, False),
            (5, 0, 8): (lambda d: self.set(params_lost=0), None, True),
            (5, 0, 0x13): (lambda d: self.set(flash_byte=d[0]), 1, True),
            (7, 0, 1): (self.read_file, None, False),
        }
        for n in (2, 3, 4):
            self.commands[(5, 0, n)] = (lambda d, n=n: self.versions[n], None, False)
        for bit in range(5):  # SetWYK*: the output bit switched in manual mode
            self.commands[(3, 0, 0x10 + bit)] = (lambda d, bit=bit: self.set(
                manual_out=self.manual_out & ~(1 << bit) | d[0] << bit) if d[0] <= 1 else NAK_RANGE, 1, True)
        self.init_flash(args)  # boot loader and WWW page upload: their section below

    def set(self, **state):
        self.__dict__.update(state)
        return ACK

    # --- state --------------------------------------------------------------------------------
    def clock(self):
        return datetime.datetime.now().replace(microsecond=0) + self.clock_offset

    def temp(self, i):
        """Sensor i as (state, tenths of °C): base reading (CO: simulated) plus its offset param."""
        state, base = self.sensors[i]
        if state != 0:
            return state, 0
        v = int(round((self.co if i == 6 else base) * 10)) + self.values[i]
        return state, max(-32768, min(32767, v))

    def ok_temp(self, i):
        state, v = self.temp(i)
        return v if state == 0 else None

    def schedule(self, n):
        d = self.clock()
        i = d.weekday() * 48 + d.hour * 2 + d.minute // 30
        return bool(self.values[n][i // 8] >> (i % 8) & 1)

    def summer(self):
        mode = self.values[0x10]
        if mode == 3:  # AutoLato temp.: outside at or above the Auto-Lato temperature
            zew = self.ok_temp(2)
            return zew is not None and zew >= self.values[0x4D] * 10
        return mode == 2 or (mode == 4 and self.schedule(0x53))

    def co_target(self):
        return (self.values[0x29] if self.values[0x23] else self.values[0x28]) + self.values[0x22]

    def outputs(self):
        if self.mode == 1:
            return self.manual_out
        co, cwu = self.ok_temp(6), self.ok_temp(3)
        out = 0
        if co is not None and co < self.co_target() * 10 and co < self.values[0x27] * 10:
            out |= BLOWER | FEEDER
        if (co is None or co > self.values[0x26] * 10) and not self.summer():
            out |= PUMP_CO | PUMP_MIX
        cwu_target = (self.values[0x1D] if self.values[0x25] else self.values[0x11]) + self.values[0x24]
        if co is not None and cwu is not None and cwu < cwu_target * 10 and co > cwu + 50:
            out |= PUMP_CWU
            if self.values[0x10] == 1:  # CWU priority: the CO pump waits
                out &= ~PUMP_CO
        if self.schedule(0x1C):
            out |= CIRCULATION
        return out

    def advance(self):
        """Runs the simulation up to now: feeder runtime, coal use, CO drifting toward the set point."""
        now = time.monotonic()
        dt, self.t = now - self.t, now
        if self.outputs() & FEEDER:
            self.feeder_s += dt
            self.coal = max(0.0, self.coal - dt * 100.0 / (60.0 * max(1, self.values[0x4F])))
        if self.mode == 0 and self.sensors[6][0] == 0:
            goal = (self.co_target() - self.values[6] / 10.0)
            step = 0.05 * dt
            self.co += max(-step, min(step, goal - self.co))

    # --- commands -----------------------------------------------------------------------------
    def handle(self, s, c1, c2, c3, data):
        """One request -> (status, reply data, action after answering: None, 'close' or 'restart')."""
        with self.lock:
            self.advance()
            if s.serial and self.boot is not None:
                return self.bootloader(c1, c2, c3, data)
            if (c1, c2, c3) == (0, 0, 1):
                return self.login(s, data)
            if s.priv is None:
                return NAK_RIGHTS, b'', None
            if c1 in (1, 2) and c2 == 0:
                if c3 not in self.types:
                    return NAK_UNKNOWN, b'', None
                if c1 == 1:
                    return ACK, self.encode(c3), None
                return (NAK_RIGHTS if s.priv else self.write(c3, data)), b'', None
            if (c1, c2, c3) not in self.commands:
                return NAK_UNKNOWN, b'', None
            fn, length, changes = self.commands[(c1, c2, c3)]
            if changes and s.priv:
                return NAK_RIGHTS, b'', None
            if length is not None and len(data) != length:
                return NAK_DATA, b'', None
            r = fn(data)
            if r == 'restart':
                return ACK, b'', 'restart'
            return (ACK, r, None) if isinstance(r, bytes) else (r, b'', None)

    def login(self, s, data):
        if s.serial:  # no login on the cable: full access
            return ACK, bytes([s.priv]), None
        if len(data) != 20:
            return NAK_DATA, b'', 'close'
        given = (data[:10].rstrip(b'\0'), data[10:].rstrip(b'\0'))
        for num, priv in ((0x44, 0), (0x43, 1)):
            v = self.values[num]
            if given == (v[:10].rstrip(b'\0'), v[10:].rstrip(b'\0')):
                s.priv = priv
                return ACK, bytes([priv]), None
        return NAK_LOGIN, b'', 'close'

    def encode(self, n):
        typ, lo, hi = self.types[n]
        v = self.values[n]
        if typ in ('short', 'double'):
            return struct.pack('<hhh', v, lo, hi)
        return bytes([v]) if typ in NUMERIC else v

    def write(self, n, data):
        typ, lo, hi = self.types[n]
        if len(data) != LENGTHS[typ]:
            return NAK_DATA
        if typ in NUMERIC:
            v = struct.unpack('<h', data)[0] if typ in ('short', 'double') else data[0]
            if not lo <= v <= hi:
                return NAK_RANGE
        else:
            v = bytes(data)
            if typ == 'cred' and not all(re.fullmatch(rb'[A-Za-z0-9]{3,10}', x.rstrip(b'\0')) for x in (v[:10], v[10:])):
                return NAK_DATA
            if typ == 'devid' and not re.fullmatch(rb'[A-Za-z0-9-]{1,16}', v.rstrip(b'\0')):
                return NAK_DATA
        self.values[n] = v
        return ACK

    def status(self, data):
        """data_Status, 53 bytes, computed from the state (layout in Data/data_Status.cs)."""
        out, v = self.outputs(), self.values
        b = bytearray(53)
        b[0:7] = bytes([self.mode, v[0x32], v[0x4E], v[0x10], int(self.summer()), v[0x23], v[0x25]])
        struct.pack_into('<H', b, 7, out)
        wew = self.ok_temp(1)
        b[9] = int(wew is not None and wew < v[0x20])  # thermostat: room below its set point
        if self.mode == 1:
            b[10] = v[8]
        elif out & BLOWER:  # 40 % plus 1 % per 0.1 °C below the set point, plus the correction 0x5E
            co = self.ok_temp(6)
            b[10] = max(0, min(100, 40 + (self.co_target() * 10 - co) + v[0x5E]))
        b[11] = min(100, int(self.coal))
        b[12:19] = time_date(self.refill)
        alarms = 0  # bits of eAlarmy
        if self.sensors[6][0] == 2:
            alarms |= 1 << 0
        if self.sensors[5][0] == 2:
            alarms |= 1 << 1
        co, feeder = self.ok_temp(6), self.ok_temp(5)
        if co is not None and co > v[0x27] * 10:
            alarms |= 1 << 2
        if feeder is not None and feeder > v[0x0E] * 10:
            alarms |= 1 << 3
        if self.coal < 10:
            alarms |= 1 << 5
        minutes = min(0xFFFF, int(self.coal * v[0x4F] / 100))
        struct.pack_into('<HII', b, 19, minutes, int(self.feeder_s) & 0xFFFFFFFF, alarms)
        for i in range(8):
            struct.pack_into('<Bh', b, 29 + 3 * i, *self.temp(i))
        return bytes(b)

    def set_clock(self, d):
        try:
            t = datetime.datetime(d[0] | d[1] << 8, d[2], d[3], d[4], d[5], d[6])
        except ValueError:
            return NAK_DATA
        return self.set(clock_offset=t - datetime.datetime.now().replace(microsecond=0))

    def read_file(self, d):
        """FileRead, data_FileChunk: offset (UInt32), max length (UInt16), name on the card (ASCII)
        -> file size (UInt32) and at most 1024 of its bytes from the offset; NAK 6 when missing."""
        if len(d) < 7:
            return NAK_DATA
        offset, most = struct.unpack_from('<IH', d)
        parts = d[6:].decode('ascii', 'replace').split('/')
        if any(p in ('', '.', '..') or '\\' in p for p in parts):
            return NAK_DATA
        path = os.path.join(self.card, *parts)
        if not os.path.isfile(path):
            return NAK_NOFILE
        with open(path, 'rb') as f:
            data = f.read()
        return struct.pack('<I', len(data)) + data[offset:offset + min(most, 1024)]

    def restart(self):
        """After answering Restart: every Ethernet client is dropped (it reconnects and logs in again).
        The cable (serial port) stays open, since socat would end with it."""
        with self.lock:
            for s in list(self.sessions):
                if not s.serial:
                    try:
                        s.conn.shutdown(socket.SHUT_RDWR)
                    except OSError:
                        pass

    # --- boot loader and WWW page upload (boot loader exchange: top of eCoal.cs) ------------------
    BOOT_RESET_S = 0.5      # silent after the reset, while the boot loader starts
    BOOT_PAGE = 256         # bytes in a page
    BOOT_PAGE_S = 0.02      # writing one page
    BOOT_FLASH = 128 * 1024  # room for the program
    WWW_MAX = 64 * 1024     # room for the WWW page

    def init_flash(self, args):
        self.boot = None            # None: the program runs; else the boot loader's state
        self.boot_fault = args.boot_fault
        self.program_whole = True   # False from erasing until a new image passes its checksum
        self.www, self.www_page = None, b''  # upload in progress [version, size, bytes]; the page
        self.commands[(5, 0, 0x20)] = (self.reset_to_boot, None, True)
        self.commands[(5, 0x20, 0)] = (self.www_start, 8, True)
        self.commands[(5, 0x20, 1)] = (self.www_chunk, None, True)
        self.commands[(5, 0x20, 2)] = (self.www_finish, 0, True)

    def reset_to_boot(self, d):
        log('reset into the boot loader')
        self.boot = {'ready': time.monotonic() + self.BOOT_RESET_S, 'size': 0, 'crc': 0, 'image': None}
        return ACK

    def bootloader(self, c1, c2, c3, data):
        """A frame on the cable while the boot loader runs -> (status, or None for no answer, data, None)."""
        b = self.boot
        if self.boot_fault == 'silent' or time.monotonic() < b['ready']:
            return None, b'', None
        cmd = (c1, c2, c3)
        if cmd == (5, 0, 0x20):  # reset: the boot loader already runs
            return ACK, b'', None
        if cmd == (5, 0x10, 0):  # hello: the boot loader's version
            return ACK, self.versions[4], None
        if cmd == (5, 0x10, 1):  # start: UInt32 size, UInt32 CRC-32; erases the program
            if len(data) != 8 or not 0 < struct.unpack('<I', data[:4])[0] <= self.BOOT_FLASH:
                return NAK_DATA, b'', None
            size, crc = struct.unpack('<II', data)
            b.update(size=size, crc=crc, image=bytearray(b'\xff' * size))
            self.program_whole = False
            return ACK, b'', None
        if cmd == (5, 0x10, 2):  # page: UInt16 number, then its bytes
            if b['image'] is None or not 2 < len(data) <= self.BOOT_PAGE + 2:
                return NAK_DATA, b'', None
            at, page = struct.unpack('<H', data[:2])[0] * self.BOOT_PAGE, bytearray(data[2:])
            if at + len(page) > b['size']:
                return NAK_DATA, b'', None
            if self.boot_fault == 'crc' and at == self.BOOT_PAGE:  # a faulty cell in page 1
                page[0] ^= 1
            b['image'][at:at + len(page)] = page
            time.sleep(self.BOOT_PAGE_S)
            return ACK, b'', None
        if cmd == (5, 0x10, 3):  # finish: the checksum of what was written, then the new program runs
            if b['image'] is None or zlib.crc32(b['image']) != b['crc']:
                return NAK_DATA, b'', None
            self.versions[2] = bytes(b['image'][:4])
            self.values, self.params_lost = dict(self.factory), 1  # a new program starts from the factory set
            self.boot, self.program_whole = None, True
            log('new program %s runs' % '.'.join(str(x) for x in self.versions[2]))
            return ACK, b'', None
        if cmd == (5, 0x10, 4):  # exit: back to the program, if it is whole
            if not self.program_whole:
                return NAK_NOFILE, b'', None
            self.boot = None
            return ACK, b'', None
        return NAK_UNKNOWN, b'', None

    def www_start(self, d):
        """(5,0x20,0): the page's version (4 bytes) and UInt32 size; (5,0x20,1) chunks follow in order."""
        size = struct.unpack('<I', d[4:])[0]
        if not 0 < size <= self.WWW_MAX:
            return NAK_DATA
        self.www = [bytes(d[:4]), size, bytearray()]
        return ACK

    def www_chunk(self, d):
        """(5,0x20,1): UInt32 offset, then the bytes."""
        if self.www is None or len(d) < 5 or struct.unpack('<I', d[:4])[0] != len(self.www[2]) \
                or len(self.www[2]) + len(d) - 4 > self.www[1]:
            return NAK_DATA
        self.www[2] += d[4:]
        return ACK

    def www_finish(self, d):
        """(5,0x20,2): the whole page came: it replaces the old one, with its version."""
        if self.www is None or len(self.www[2]) != self.www[1]:
            return NAK_DATA
        self.versions[3], self.www_page, self.www = self.www[0], bytes(self.www[2]), None
        log('new WWW page %s, %d bytes' % ('.'.join(str(x) for x in self.versions[3]), len(self.www_page)))
        return ACK


# --- link -----------------------------------------------------------------------------------------
def build_frame(c1, c2, c3, status, data):
    body = bytes([c1, c2, c3, status]) + data
    f = bytearray([START]) + struct.pack('<H', len(body)) + body
    chk = 0
    for x in f[1:]:
        chk ^= x
    return bytes(f + bytes([chk]))


def read_frame(f):
    """Next frame from the stream: (c1, c2, c3, data), a string saying why it was dropped, or None at the end."""
    while True:
        b = f.read(1)
        if not b:
            return None
        if b[0] == START:
            break
    ln = f.read(2)
    if len(ln) < 2:
        return None
    n = ln[0] | ln[1] << 8
    if n < 4 or n > 1024:
        return 'bad length %d' % n
    body = f.read(n + 1)
    if len(body) < n + 1:
        return None
    chk = ln[0] ^ ln[1]
    for x in body[:n]:
        chk ^= x
    if chk != body[n]:
        return 'bad checksum (%s)' % body[:n].hex()
    return body[0], body[1], body[2], bytes(body[4:n])


def run_session(ctrl, conn, name, serial):
    s = Session(conn, name, serial)
    with ctrl.lock:
        ctrl.sessions.add(s)
    log('%s connected' % name)
    f = conn.makefile('rb')
    try:
        while True:
            fr = read_frame(f)
            if fr is None:
                break
            if isinstance(fr, str):
                log('%s <- frame ignored: %s' % (name, fr))
                continue
            c1, c2, c3, data = fr
            status, reply, action = ctrl.handle(s, c1, c2, c3, data)
            if status is None:  # the boot loader is restarting (or told to stay silent): no answer
                log('%s <- (%d,%d,0x%02X) not answered' % (name, c1, c2, c3))
                continue
            conn.sendall(build_frame(c1, c2, c3, status, reply))
            log('%s <- (%d,%d,0x%02X) %s -> %s %s' % (name, c1, c2, c3, data.hex() or '-',
                                                     'ACK' if status == ACK else 'NAK %d' % status,
                                                     reply.hex() if len(reply) <= 64 else reply[:64].hex() + '... (%d bytes)' % len(reply)))
            if action == 'restart':
                log('restart: dropping the Ethernet clients')
                ctrl.restart()
            if action == 'close' or (action == 'restart' and not serial):
                break
    except OSError as e:
        log('%s error: %s' % (name, e))
    finally:
        with ctrl.lock:
            ctrl.sessions.discard(s)
        conn.close()
        log('%s disconnected' % name)


def serve(ctrl, port, serial):
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(('127.0.0.1', port))
    srv.listen(8)
    log('listening on 127.0.0.1:%d (%s)' % (port, 'serial cable' if serial else 'Ethernet'))
    n = 0
    while True:
        conn, addr = srv.accept()
        n += 1
        name = '%s#%d' % ('rs232' if serial else 'eth', n)
        threading.Thread(target=run_session, args=(ctrl, conn, name, serial), daemon=True).start()


def main():
    ap = argparse.ArgumentParser(description='Stand-in for the boiler controller (see the top of this file).')
    ap.add_argument('--port', type=int, required=True, help='TCP port of the Ethernet link on 127.0.0.1')
    ap.add_argument('--serial-port', type=int, help='TCP port standing for the RS232 cable (join a pty with socat)')
    ap.add_argument('--data', default=os.path.dirname(os.path.abspath(__file__)), help='folder of params.txt and sensors.txt')
    ap.add_argument('--version', type=version, default=version('0.0.2.5'), help='program version')
    ap.add_argument('--www-version', type=version, default=version('1.0.0.0'), help='WWW version')
    ap.add_argument('--boot-version', type=version, default=version('1.0.0.0'), help='boot loader version')
    ap.add_argument('--params-lost', action='store_true', help='start with the parameters reported lost')
    ap.add_argument('--coal', type=float, default=80.0, help='coal level at start [%%]')
    ap.add_argument('--boot-fault', choices=('silent', 'crc'), help='make the boot loader fail (see the top of this file)')
    ap.add_argument('--card', default=os.path.join(os.path.dirname(os.path.abspath(__file__)), 'card'),
                    help='folder standing for the memory card')
    args = ap.parse_args()
    args.params_lost = int(args.params_lost)
    ctrl = Controller(args)
    log('%d parameters from %s' % (len(ctrl.types), os.path.join(args.data, 'params.txt')))
    if args.serial_port:
        threading.Thread(target=serve, args=(ctrl, args.serial_port, True), daemon=True).start()
    try:
        serve(ctrl, args.port, False)
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
