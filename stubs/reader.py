#!/usr/bin/env python3
"""Stand-in for the hand-held RFID stick reader on its serial line, so that the program can
run without the device: it plays the reader's part on a virtual serial line (a pseudo
terminal), following the wire contract in shared/protocol.md.

Run:
    python3 stubs/reader.py [--link PATH] [DATASETS_FILE]

PATH (default COM1 in the current directory, which Mono's SerialPort opens for "COM1")
becomes a link to the pseudo terminal. The stand-in serves until stdin ends (or SIGTERM/
SIGINT), then removes the link; keep stdin open, e.g. `sleep infinity | python3 ...`.
Mono's SerialPort.Open() on a pseudo terminal needs stubs/ptyioctl.c preloaded (see there).

Lines typed on stdin:
    tag CCC NNNNNNNNNNNN [HDX|FDX-B]    a tag read (country, 12-digit ID; default FDX-B)

Lines printed on stdout (each flushed at once):
    ready PATH                  the link is in place
    read CCC NNNNNNNNNNNN       a tag was read from stdin
    event NNNNNNNNNNNN TEXT     command 70 showed an event on the display
    language CODE               command 41 set the menu language
    clear                       command 63 cleared the datasets
    reset factory               command 18
    reset customer              command 19
    ? LINE                      a stdin line that could not be understood

DATASETS_FILE holds the initial datasets, one a line:
    CCC NNNNNNNNNNNN HDX|FDX-B DD.MM.YY HH:MM:SS
    group
    empty
Blank lines are ignored.
"""

import datetime
import fcntl
import os
import select
import signal
import sys
import tty

VERSION = b"2.19"

# Number of parameter bytes of each command (PC to reader); unknown commands have none.
PARAMS = {0x01: 0, 0x09: 0, 0x0A: 0, 0x18: 0, 0x19: 0, 0x29: 3, 0x2A: 3, 0x30: 0,
          0x31: 7, 0x32: 0, 0x33: 0, 0x40: 0, 0x41: 1, 0x42: 17, 0x50: 1, 0x51: 33,
          0x60: 0, 0x61: 2, 0x62: 4, 0x63: 0, 0x70: 28}

STX, ETX, DLE, ACK, NAK = 0x02, 0x03, 0x10, 0x06, 0x04
COMMAND_HEAD = bytes([STX, 0xFF, 0xF0])

# EEPROM map (shared/protocol.md).
EEPROM_SIZE = 512
SERIAL_ADDR = 0x20
STD_ADDR, STD_CUSTOMER_ADDR, STD_LEN = 0x2E, 0x50, 17
STICK_ADDR, STICK_CUSTOMER_ADDR, STICK_LEN = 0xA6, 0x62, 34
BT_PEER_ADDR, BT_PRINTER_ADDR, BT_PASSKEY_ADDR = 0x100, 0x10C, 0x118

# Stick configuration indexes S[i] (EEPROM 0xA6 + i) that the reader itself acts on.
S_ONLINE, S_NONE_STORAGE, S_TRANSMIT_YEAR = 10, 20, 21

FACTORY_STANDARD = bytes([
    0xF0, 0x00, 0x00, 0x02,   # CFG_IO, CFG_LED, block number, mode (slave)
    0x01,                     # 50: output format ASCII
    0x06,                     # 51: tag types FDX-B | HDX
    0x0A,                     # 52: read timeout 10 x 100 ms
    0x01, 0x01, 0x00, 0x00, 0x03, 0x00, 0x00, 0x00, 0x00,
    0x02])                    # 62: ISO start character
FACTORY_STICK = bytes([
    0x01, 0xF4,               # S[0-1] permanent read: pause 500 ms
    0x00, 0x3C,               # S[2-3] bursts 60
    0x05, 0x00,               # S[4] reads 5, S[5] permanent-read mode off
    0x75, 0x30,               # S[6-7] switch-off time 300 s x 100
    0x00, 0x07,               # S[8] wireless sync off, S[9] used IOs
    0x01, 0x01, 0x00,         # S[10] online, S[11] RF power high, S[12] BT mode
    0x00, 0x00, 0x00,         # S[13-15] custom output format
    0x02, 0x00, 0x00,         # S[16] access level, S[17-18] double reads off
    0x00, 0x00, 0x00,         # S[19] second line, S[20] none-storage, S[21] transmit year
    0x13, 0x88,               # S[22-23] show-tag time 5000 ms
    0x01, 0x00, 0x00,         # S[24] clear datasets, S[25] custom time/date, S[26] printer
    0x00, 0x00, 0x00, 0x00, 0x00,   # S[27-31] printer fields .. tear bar
    0x01, 0x04])              # S[32] BT enable, S[33] LCD contrast
COMCAP_ADC = 0x0200           # end-cap voltage, 10-bit ADC value
BATTERY_RAW = 200             # battery voltage, raw (200 -> 3100 mV)


def crc8(data):
    """CRC8 of src/CRC8.cs: reflected, init 0, bit by bit, LSB first."""
    crc = 0
    for b in data:
        for _ in range(8):
            crc = (crc >> 1) ^ 0xB8 if (crc ^ b) & 1 else crc >> 1
            b >>= 1
    return crc


def answer_frame(cmd, ok, data=b""):
    body = bytes([STX, 0xF0, cmd, ACK if ok else NAK]) + bytes(data) + bytes([DLE])
    return body + bytes([crc8(body), ETX])


def factory_eeprom():
    e = bytearray(EEPROM_SIZE)
    e[0x00:0x10] = b"STICK READER".ljust(16, b" ")
    e[0x10:0x20] = (b"FIRMWARE " + VERSION).ljust(16, b"\0")
    e[SERIAL_ADDR:SERIAL_ADDR + 6] = b"100231"
    e[STD_ADDR:STD_ADDR + STD_LEN] = FACTORY_STANDARD
    e[STD_CUSTOMER_ADDR:STD_CUSTOMER_ADDR + STD_LEN] = FACTORY_STANDARD
    e[STICK_ADDR:STICK_ADDR + STICK_LEN] = FACTORY_STICK
    e[STICK_CUSTOMER_ADDR:STICK_CUSTOMER_ADDR + STICK_LEN] = FACTORY_STICK
    e[BT_PEER_ADDR:BT_PEER_ADDR + 12] = b"000000000000"
    e[BT_PRINTER_ADDR:BT_PRINTER_ADDR + 12] = b"000000000000"
    e[BT_PASSKEY_ADDR:BT_PASSKEY_ADDR + 16] = b"0000".ljust(16, b"\0")
    return e


class Refused(Exception):
    """The command is answered with NAK."""


def check(condition):                               # refuses unless condition holds
    if not condition:
        raise Refused()


# ---- datasets -------------------------------------------------------------------------
# A dataset is ("group",), ("empty",) or ("tag", country, id, tagtype, datetime).
TAG_TYPES = {"HDX": 1, "FDX-B": 5}


def parse_tag(country, national_id, tagtype="FDX-B"):
    """Checks 'CCC', 'NNNNNNNNNNNN' and the tag type; returns (cc, id, type code)."""
    if len(country) != 3 or not country.isdigit() or len(national_id) != 12 \
            or not national_id.isdigit() or tagtype not in TAG_TYPES:
        raise ValueError("bad tag")
    if int(national_id) >= 1 << 38:
        raise ValueError("ID too large")
    return int(country), int(national_id), TAG_TYPES[tagtype]


def parse_dataset_line(line):
    words = line.split()
    if words == ["group"]:
        return ("group",)
    if words == ["empty"]:
        return ("empty",)
    if len(words) != 5:
        raise ValueError("expected: CCC NNNNNNNNNNNN HDX|FDX-B DD.MM.YY HH:MM:SS")
    cc, nid, ttype = parse_tag(*words[:3])
    when = datetime.datetime.strptime(words[3] + " " + words[4], "%d.%m.%y %H:%M:%S")
    return ("tag", cc, nid, ttype, when)


def encode_dataset(ds, number, with_year):
    """The record as convert_DB (src/Database.cs) decodes it, 16 or 17 bytes."""
    r = bytearray(17)
    r[0], r[1] = number >> 8, number & 0xFF
    if ds[0] == "group":
        r[2] = 0x06                      # ID bytes 3 and 4 stay 0
    elif ds[0] == "empty":
        r[2] = 0x15                      # ID byte 3 stays 0
    else:
        _, cc, nid, ttype, t = ds
        r[2] = 0x01                      # a tag: neither 06 nor 15
        r[3:7] = (nid & 0xFFFFFFFF).to_bytes(4, "little")
        r[7] = ((nid >> 32) & 0x3F) | ((cc & 3) << 6)
        r[8] = (cc >> 2) & 0xFF
        r[11] = ttype
        r[12] = (t.second >> 3) & 0x0F
        r[13] = ((t.minute >> 2) & 0x1F) | ((t.second & 7) << 5)
        r[14] = ((t.day >> 4) & 1) | ((t.hour & 0x1F) << 1) | ((t.minute & 3) << 6)
        r[15] = (t.month & 0x0F) | ((t.day & 0x0F) << 4)
        r[16] = t.year % 100
    return bytes(r if with_year else r[:16])


def bcd(value):
    return ((value // 10) << 4) | (value % 10)


def from_bcd(b):                                    # refuses a byte that is not BCD
    check((b >> 4) <= 9 and (b & 0x0F) <= 9)
    return (b >> 4) * 10 + (b & 0x0F)


# ---- the reader ------------------------------------------------------------------------
class Reader:
    def __init__(self, datasets):
        self.eeprom = factory_eeprom()
        self.datasets = list(datasets)
        self.language = 255
        self.language_strings = {}
        self.printer_lines = [b" " * 32 for _ in range(8)]
        self.clock_offset = datetime.timedelta(0)   # stand-in clock minus machine clock
        self.clock_set = None                       # (date set, day of week set) after 31
        self.output = bytearray()                   # bytes waiting for the serial line
        self.handlers = {
            0x01: self.connection_request, 0x09: self.get_version, 0x0A: self.get_snr,
            0x18: self.reset_factory, 0x19: self.reset_customer, 0x29: self.read_eeprom,
            0x2A: self.write_eeprom, 0x30: self.get_clock, 0x31: self.set_clock,
            0x32: self.get_comcap, 0x33: self.get_battery, 0x40: self.get_language,
            0x41: self.set_language, 0x42: self.set_language_str,
            0x50: self.get_printer_line, 0x51: self.set_printer_line,
            0x60: self.count_datasets, 0x61: self.read_dataset, 0x62: self.read_datasets,
            0x63: self.clear_datasets, 0x70: self.show_event}

    def stick(self, i):
        return self.eeprom[STICK_ADDR + i]

    # -- clock: the machine clock plus an offset; day of week as set, run on by days passed
    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def day_of_week(self, t):
        if self.clock_set is None:
            return (t.weekday() + 1) % 7             # Sunday = 0 .. Saturday = 6
        date_set, dow_set = self.clock_set
        days = (t.date() - date_set).days
        return dow_set if days == 0 else (dow_set + days) % 7

    # -- command handlers: return the answer data (bytes), or a list of them for several
    #    answer frames; raise Refused for NAK
    def connection_request(self, p):
        return b"\x01"

    def get_version(self, p):
        return VERSION

    def get_snr(self, p):
        return bytes(self.eeprom[SERIAL_ADDR:SERIAL_ADDR + 6])

    def reset_factory(self, p):
        self.eeprom[STD_ADDR:STD_ADDR + STD_LEN] = FACTORY_STANDARD
        self.eeprom[STICK_ADDR:STICK_ADDR + STICK_LEN] = FACTORY_STICK
        say("reset factory")
        return b""

    def reset_customer(self, p):
        e = self.eeprom
        e[STD_ADDR:STD_ADDR + STD_LEN] = e[STD_CUSTOMER_ADDR:STD_CUSTOMER_ADDR + STD_LEN]
        e[STICK_ADDR:STICK_ADDR + STICK_LEN] = \
            e[STICK_CUSTOMER_ADDR:STICK_CUSTOMER_ADDR + STICK_LEN]
        say("reset customer")
        return b""

    def read_eeprom(self, p):
        address, count = (p[0] << 8) | p[1], p[2]
        check(1 <= count <= 64 and address + count <= EEPROM_SIZE)
        return bytes(self.eeprom[address:address + count])

    def write_eeprom(self, p):
        address = (p[0] << 8) | p[1]
        check(address < EEPROM_SIZE)
        self.eeprom[address] = p[2]
        return b""

    def get_clock(self, p):
        t = self.now()
        return bytes(bcd(v) for v in (t.second, t.minute, t.hour, self.day_of_week(t),
                                      t.day, t.month, t.year % 100))

    def set_clock(self, p):
        sec, minute, hour, dow, day, month, year = (from_bcd(b) for b in p)
        check(sec <= 59 and minute <= 59 and hour <= 23 and dow <= 7)
        try:
            wanted = datetime.datetime(2000 + year, month, day, hour, minute, sec)
        except ValueError:
            raise Refused()
        self.clock_offset = wanted - datetime.datetime.now()
        self.clock_set = (wanted.date(), dow)
        return b""

    def get_comcap(self, p):
        return COMCAP_ADC.to_bytes(2, "big")

    def get_battery(self, p):
        return BATTERY_RAW.to_bytes(2, "big")

    def get_language(self, p):
        return bytes([self.language])

    def set_language(self, p):
        self.language = p[0]
        say("language %d" % self.language)
        return b""

    def set_language_str(self, p):
        check(p[0] < 150)
        self.language_strings[p[0]] = bytes(p[1:17])
        return b""

    def get_printer_line(self, p):
        check(p[0] <= 7)
        return self.printer_lines[p[0]]

    def set_printer_line(self, p):
        check(p[0] <= 7)
        self.printer_lines[p[0]] = bytes(p[1:33])
        return b""

    def record(self, number):
        return encode_dataset(self.datasets[number - 1], number,
                              self.stick(S_TRANSMIT_YEAR) != 0)

    def count_datasets(self, p):
        return len(self.datasets).to_bytes(2, "big")

    def read_dataset(self, p):
        n = (p[0] << 8) | p[1]
        check(1 <= n <= len(self.datasets))
        return self.record(n)

    def read_datasets(self, p):
        start, end = (p[0] << 8) | p[1], (p[2] << 8) | p[3]
        check(1 <= start <= end <= len(self.datasets))
        return [self.record(n) for n in range(start, end + 1)]

    def clear_datasets(self, p):
        self.datasets.clear()
        say("clear")
        return b""

    def show_event(self, p):
        tag_id = bytes(p[0:12]).decode("latin-1")
        text = bytes(p[12:28]).decode("latin-1").rstrip(" ")
        say("event %s %s" % (tag_id, text))
        return b""

    # -- the serial side
    def command(self, cmd, params):
        handler = self.handlers.get(cmd)
        try:
            if handler is None:
                raise Refused()
            data = handler(params)
        except Refused:
            self.output += answer_frame(cmd, False)
            return
        for block in (data if isinstance(data, list) else [data]):
            self.output += answer_frame(cmd, True, block)

    def serial_input(self, buf):
        """Takes every complete command frame off the front of buf (a bytearray)."""
        while True:
            start = buf.find(COMMAND_HEAD)
            if start < 0:                            # keep a possible beginning of a head
                keep = 2 if buf.endswith(COMMAND_HEAD[:2]) else \
                    1 if buf.endswith(COMMAND_HEAD[:1]) else 0
                del buf[:len(buf) - keep]
                return
            del buf[:start]
            if len(buf) < 4:
                return
            cmd = buf[3]
            size = 4 + PARAMS.get(cmd, 0) + 1
            if len(buf) < size:
                return
            if crc8(buf[:size]) != 0:                # bad CRC: drop it, look for the next
                del buf[:1]
                continue
            params = bytes(buf[4:size - 1])
            del buf[:size]
            self.command(cmd, params)

    # -- the person holding the reader
    def tag_read(self, words):
        if len(words) not in (3, 4):
            raise ValueError("expected: tag CCC NNNNNNNNNNNN [HDX|FDX-B]")
        cc, nid, ttype = parse_tag(*words[1:])
        if self.stick(S_NONE_STORAGE) == 0:
            self.datasets.append(("tag", cc, nid, ttype, self.now()))
        if self.stick(S_ONLINE) & 1:
            self.output += ("%03d %012d\r\n" % (cc, nid)).encode("ascii")
        say("read %03d %012d" % (cc, nid))

    def stdin_line(self, line):
        words = line.split()
        if not words:
            return
        try:
            if words[0] != "tag":
                raise ValueError("unknown")
            self.tag_read(words)
        except ValueError:
            say("? " + line)


def say(text):
    sys.stdout.write(text + "\n")
    sys.stdout.flush()


def load_datasets(path):
    datasets = []
    with open(path, encoding="utf-8") as f:
        for number, line in enumerate(f, 1):
            if line.strip():
                try:
                    datasets.append(parse_dataset_line(line))
                except ValueError as e:
                    sys.exit("%s:%d: %s" % (path, number, e))
    return datasets


def on_signal(signum, frame):
    raise SystemExit(0)


def main(argv):
    link, datasets_file = "COM1", None
    args = list(argv)
    while args:
        a = args.pop(0)
        if a == "--link" and args:
            link = args.pop(0)
        elif not a.startswith("-") and datasets_file is None:
            datasets_file = a
        else:
            sys.exit("usage: reader.py [--link PATH] [DATASETS_FILE]")
    reader = Reader(load_datasets(datasets_file) if datasets_file else [])

    master, slave = os.openpty()                     # the slave stays open here, so the
    tty.setraw(master)                               # master never sees a hang-up
    tty.setraw(slave)
    fcntl.fcntl(master, fcntl.F_SETFL, fcntl.fcntl(master, fcntl.F_GETFL) | os.O_NONBLOCK)
    slave_name = os.ttyname(slave)
    if os.path.islink(link):
        os.unlink(link)
    elif os.path.exists(link):
        sys.exit("%s exists and is not a symbolic link" % link)
    try:
        os.symlink(slave_name, link)
    except OSError as e:
        sys.exit("cannot link %s: %s" % (link, e.strerror))
    signal.signal(signal.SIGTERM, on_signal)
    signal.signal(signal.SIGINT, on_signal)
    try:
        say("ready " + link)
        serial_buf, stdin_buf = bytearray(), b""
        while True:
            writers = [master] if reader.output else []
            readable, writable, _ = select.select([master, 0], writers, [])
            if master in writable:
                try:
                    del reader.output[:os.write(master, reader.output)]
                except BlockingIOError:
                    pass
            if master in readable:
                try:
                    serial_buf += os.read(master, 4096)
                except (BlockingIOError, OSError):
                    pass
                reader.serial_input(serial_buf)
            if 0 in readable:
                chunk = os.read(0, 4096)
                stdin_buf += chunk
                *lines, stdin_buf = stdin_buf.split(b"\n")
                if not chunk and stdin_buf:
                    lines, stdin_buf = lines + [stdin_buf], b""
                for line in lines:
                    reader.stdin_line(line.decode("utf-8", "replace").rstrip("\r"))
                if not chunk:
                    break
    finally:
        if os.path.islink(link) and os.readlink(link) == slave_name:
            os.unlink(link)


if __name__ == "__main__":
    main(sys.argv[1:])
