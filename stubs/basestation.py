#!/usr/bin/env python3
"""Stand-in for the LPR2430 radio base station and its LadyBug remote units (not the device).

It opens a pseudo-terminal, links its slave where Mono's SerialPort.GetPortNames() finds it
(default /dev/ttyUSB0; needs root), prints the port, and answers the host's frames with what the
input file (JSON) describes. The code holds only the protocol; all that the units report comes
from the input file. Mono needs stubs/ptyserial.so preloaded to open the pty as a serial port.

    make -C stubs
    python3 stubs/basestation.py [-v] [--link /dev/ttyUSB0] stubs/sample-units.json &
    LD_PRELOAD=$PWD/stubs/ptyserial.so mono GarteRo/bin/Debug/net48/GarteRo.exe

Frame: FB LEN TID TYPE payload, LEN = total bytes - 2; a reply has TYPE + 0x10 and the same TID.
Handled: 00/01 enter/exit protocol mode (ack 10/11), 02 software reset (ack 12, then announce 27
A0, written together), 03 GetRegister (13), 04 SetRegister (14, value kept), 0A GetRemoteRegister
(1A), 0B SetRemoteRegister (1B, value kept). A node not in the input file answers Not_Linked (2)
with LQI 0 and no values. Any other type is answered with announce 27 E0 (invalid packet type).
Registers: per bank a 256-byte memory, for the base and for each unit; a read of span N at reg R
returns bytes R..R+N-1. Bank 5 regs 6/8/10 (sensors 1-3) step through the unit's readings, one
per read, cycling.

0xFB starts a frame, so no reply may hold it after its start byte. Readings (sensor ADC, battery
ADC, temperature) are clamped: a byte 0xFB becomes 0xFA (u16: low byte 0xFB -> value - 1, high
byte 0xFB -> 0xFAFF), with a warning. Any other input value (MAC, name, PAN id, ...) holding 0xFB
is refused at start. Values written by the host cannot hold 0xFB (its frame would break there).
"""
import argparse, json, os, signal, sys, tty

SOP = 0xFB
V = False  # -v: log frames to stderr


def log(*a):
    print('basestation:', *a, file=sys.stderr, flush=True)


def num(v):
    return int(v, 0) if isinstance(v, str) else int(v)


def le(value, n):
    return num(value).to_bytes(n, 'little')


def mac_bytes(text):
    """MAC as shown by the program, most significant byte first ("00:1C:..."); stored LSB first."""
    b = bytes.fromhex(text.replace(':', '').replace('-', '').replace(' ', ''))
    if len(b) != 8:
        raise ValueError('MAC %r: need 8 bytes' % text)
    return b[::-1]


def no_fb16(v, what):
    w = v
    if w >> 8 == SOP:
        w = 0xFAFF
    if w & 0xFF == SOP:
        w -= 1
    if w != v:
        log('%s: reading %d holds 0xFB, sent as %d' % (what, v, w))
    return w


class Node:
    def __init__(self, what):
        self.what, self.mem, self.readings, self.next = what, {}, [[], [], []], [0, 0, 0]

    def put(self, bank, reg, data, field):
        data = bytes(data)
        if SOP in data:
            raise ValueError('%s: value holds 0xFB, which the protocol cannot carry' % field)
        if reg + len(data) > 256:
            raise ValueError('%s: past register 255' % field)
        self.bank(bank)[reg:reg + len(data)] = data

    def bank(self, b):
        return self.mem.setdefault(b, bytearray(256))

    def read(self, bank, reg, span):
        if bank == 5:  # each read of a sensor register takes that sensor's next reading
            for k, vals in enumerate(self.readings):
                if vals and reg < 8 + 2 * k and 6 + 2 * k < reg + span:
                    self.bank(5)[6 + 2 * k:8 + 2 * k] = le(vals[self.next[k]], 2)
                    self.next[k] = (self.next[k] + 1) % len(vals)
        return bytes((self.bank(bank) + bytes(256))[reg:reg + span])

    def write(self, bank, reg, data):
        self.bank(bank)[reg:reg + len(data)] = data[:256 - reg]

    def extras(self, spec):
        for e in spec.get('registers', []):
            self.put(num(e['bank']), num(e['reg']), [num(x) for x in e['bytes']], 'register %s/%s' % (e['bank'], e['reg']))


def check_keys(d, required, optional):
    missing = [k for k in required if k not in d]
    bad = [k for k in d if k not in required | optional and not k.startswith('_')]
    if missing or bad:
        raise ValueError('; '.join(x for x in ('missing ' + ', '.join(missing) if missing else '',
                                               'unknown ' + ', '.join(bad) if bad else '') if x))


def load_base(b):
    check_keys(b, {'name', 'mac', 'pan_id', 'channel', 'channel_mask', 'hardware_version', 'firmware_version',
                   'device_mode', 'protocol_mode'}, {'firmware_build', 'link_status', 'registers'})
    base = Node('base')
    name = b['name'].encode('cp932')  # .NET's Shift_JIS is code page 932
    if len(name) > 16:
        raise ValueError('name: %d bytes in Shift_JIS, at most 16' % len(name))
    base.put(0, 0, [num(b['device_mode'])], 'device_mode')
    base.put(0, 1, le(b['pan_id'], 2), 'pan_id')
    base.put(0, 28, name.ljust(16, b'\0'), 'name')
    base.put(1, 17, le(b['channel_mask'], 2), 'channel_mask')
    base.put(2, 0, mac_bytes(b['mac']), 'mac')
    base.put(2, 10, le(b['pan_id'], 2), 'pan_id')
    base.put(2, 12, [num(b['channel'])], 'channel')
    base.put(2, 13, [num(b.get('link_status', 0))], 'link_status')
    base.put(2, 14, [num(b['hardware_version']), num(b['firmware_version'])], 'versions')
    base.put(2, 16, le(b.get('firmware_build', 0), 2), 'firmware_build')
    base.put(4, 0, [num(b['protocol_mode'])], 'protocol_mode')
    base.extras(b)
    return base


def load_unit(u, base):
    check_keys(u, {'address', 'mac', 'name', 'mode', 'kinds', 'lqi', 'temperature', 'battery_adc'},
               {'readings', 'device_mode', 'registers'})
    addr = num(u['address'])
    n = Node('unit %d' % addr)
    if not 0 < addr < 0xFFFF:
        raise ValueError('address out of range')
    n.addr, n.lqi = addr, num(u['lqi'])
    if not 0 < n.lqi < 256 or n.lqi == SOP:
        raise ValueError('lqi must be 1..255 and not 251')
    name = u['name'].encode('cp932')
    if len(name) > 14:
        raise ValueError('name is %d bytes in Shift_JIS, at most 14' % len(name))
    k = [num(x) for x in u['kinds']] + [0, 0, 0]
    if not all(0 <= x <= 15 for x in k + [num(u['mode'])]):
        raise ValueError('kinds and mode are 4-bit values')
    tag = name.ljust(14, b'\0') + bytes([num(u['mode']) << 4 | k[2], k[1] << 4 | k[0]])
    n.put(0, 0, [num(u.get('device_mode', 0))], 'device_mode')
    n.put(0, 28, tag, 'name/kinds/mode')
    n.put(2, 0, mac_bytes(u['mac']), 'mac')
    n.put(2, 8, le(addr, 2), 'address')
    n.put(2, 10, base.bank(2)[10:13], 'PAN id and channel (from the base)')
    temp = num(u['temperature'])
    if temp == SOP:
        log('%s temperature: 251 is sent as 250' % n.what)
    n.put(5, 14, [250 if temp == SOP else temp], 'temperature')
    n.put(5, 12, le(no_fb16(num(u['battery_adc']), n.what + ' battery_adc'), 2), 'battery_adc')
    for s, vals in enumerate(u.get('readings', [])[:3]):
        n.readings[s] = [no_fb16(num(v), '%s sensor %d' % (n.what, s + 1)) for v in vals]
        if n.readings[s]:
            n.put(5, 6 + 2 * s, le(n.readings[s][0], 2), 'reading')
    n.extras(u)
    return n


def load(path):
    """The base Node and a dict address -> Node of the units, from the JSON input file."""
    with open(path, encoding='utf-8') as f:
        spec = json.load(f)
    what = 'file'
    try:
        check_keys(spec, {'base', 'units'}, set())
        what = 'base'
        base, units = load_base(spec['base']), {}
        for i, u in enumerate(spec['units']):
            what = 'unit #%d' % (i + 1)
            n = load_unit(u, base)
            if n.addr in units:
                raise ValueError('address %d repeated' % n.addr)
            units[n.addr] = n
    except (ValueError, KeyError, TypeError, OverflowError, AttributeError, UnicodeError) as e:
        raise ValueError('%s: %s' % (what, e))
    return base, units


def frame(tid, ptype, payload):
    payload = bytes(payload)[:253]
    if len(payload) + 2 == SOP:  # a LEN byte of 0xFB: drop the last value byte
        payload = payload[:-1]
    f = bytearray([SOP, len(payload) + 2, tid, ptype]) + payload
    if SOP in f[1:]:  # cannot happen with checked input; keep the stream parseable anyway
        log('reply would hold 0xFB, sent as 0xFA:', f.hex(' '))
        f[1:] = bytes(0xFA if x == SOP else x for x in f[1:])
    return bytes(f)


def answer(f, base, units):
    """Reply bytes for one complete frame f (FB LEN TID TYPE payload)."""
    tid, t, p = f[2], f[3], f[4:]
    if t in (0x00, 0x01):
        return frame(tid, t + 0x10, b'')
    if t == 0x02:  # reset: ack, then the "radio initialisation complete" announce
        return frame(tid, 0x12, b'') + frame(0, 0x27, [0xA0])
    if t == 0x03 and len(p) >= 3:
        reg, bank, span = p[0], p[1], p[2]
        return frame(tid, 0x13, bytes([reg, bank, span]) + base.read(bank, reg, span))
    if t == 0x04 and len(p) >= 3:
        base.write(p[1], p[0], p[3:3 + p[2]])
        return frame(tid, 0x14, b'')
    if t in (0x0A, 0x0B) and len(p) >= 5:
        addr, reg, bank, span = p[0] | p[1] << 8, p[2], p[3], p[4]
        node = units.get(addr)
        if node is None:
            return frame(tid, t + 0x10, bytes([2, p[0], p[1], 0]))
        if t == 0x0B:
            node.write(bank, reg, p[5:5 + span])
            return frame(tid, 0x1B, bytes([0, p[0], p[1], node.lqi]))
        return frame(tid, 0x1A, bytes([0, p[0], p[1], node.lqi, reg, bank, span]) + node.read(bank, reg, span))
    return frame(tid, 0x27, [0xE0])


def make_link(slave_name, link):
    if os.path.islink(link):
        os.unlink(link)  # a stale link from an earlier run
    elif os.path.exists(link):
        raise SystemExit('basestation: %s exists and is not a link; choose another with --link' % link)
    os.symlink(slave_name, link)


def main():
    global V
    ap = argparse.ArgumentParser(description='Stand-in for the radio base station (not the device).')
    ap.add_argument('input', help='JSON file describing the base and its units')
    ap.add_argument('--link', default='/dev/ttyUSB0', help='where to link the pty (default /dev/ttyUSB0)')
    ap.add_argument('-v', action='store_true', help='log each frame received and sent to stderr')
    a = ap.parse_args()
    V = a.v
    try:
        base, units = load(a.input)
    except (ValueError, OSError) as e:
        raise SystemExit('basestation: %s: %s' % (a.input, e))

    master, slave = os.openpty()
    tty.setraw(slave)
    slave_name = os.ttyname(slave)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    signal.signal(signal.SIGINT, lambda *_: sys.exit(0))
    try:
        make_link(slave_name, a.link)
        print('%s -> %s (%d units)' % (a.link, slave_name, len(units)), flush=True)
        buf = None
        while True:
            for x in os.read(master, 4096):
                if x == SOP:
                    buf = bytearray()
                if buf is None:
                    continue  # outside a frame
                buf.append(x)
                if len(buf) >= 2 and len(buf) >= buf[1] + 2:
                    f, buf = bytes(buf), None
                    if V:
                        log('<-', f.hex(' '))
                    if len(f) < 4:
                        continue
                    r = answer(f, base, units)
                    if V:
                        log('->', r.hex(' '))
                    os.write(master, r)
    finally:
        if os.path.islink(a.link) and os.readlink(a.link) == slave_name:
            os.unlink(a.link)


if __name__ == '__main__':
    main()
