#!/usr/bin/env python3
"""A stand-in for the gas-injection ECU: a device; not the real firmware.

It speaks the project's serial protocol on a pseudo-terminal, keeps what it is sent
(EEPROM, map, settings, firmware image, trouble codes) and answers from that, while a
simple simulated engine and car feed the status packets and the OBD values.

Start:  python3 stubs/ecu.py [--link /dev/ttyUSB0] [--state ecu.json] [--car-off]
        [--engine-off] [--rpm N] [--temp C] [--seed 0x3C] [--unit 7] [--hwtype 1] [--sw 0x72] [--hw 0x82]
It prints "ready <link>" once the link exists; open that link at 19200 8N1 (under Mono
with LD_PRELOAD=stubs/ptyshim.so). SIGUSR1 stops/starts the engine; SIGTERM/SIGINT end it.
"""
import argparse, errno, json, math, os, select, signal, sys, termios, time, tty

TABLES = {1: ((245, -20), (220, 0), (180, 20), (130, 40), (85, 60), (50, 80), (28, 100), (15, 120)),
          2: ((235, -20), (205, 0), (160, 20), (110, 40), (70, 60), (40, 80), (22, 100), (12, 120))}
CYLS = (3, 4, 5, 6, 8)
ORDER = {3: (1, 2, 3), 4: (1, 3, 4, 2), 5: (1, 2, 4, 5, 3), 6: (1, 5, 3, 6, 2, 4), 8: (1, 5, 4, 8, 6, 3, 7, 2)}
# The engine's true gas factor per petrol-time cell: a medium engine's curve.
TRUE_FACTORS = [1.25 + 0.01 * d for d in (10, 8, 7, 6, 5, 4, 3, 2, 1, 1, 0, 0, 0, 0, -1, -1)]
BYTES = {0x17: (0x8C, 'pph', 0xFF), 0x1B: (0x90, 'map1', 0), 0x1C: (0x91, 'fg', 0), 0x1E: (0x93, 'together', 0),
         0x20: (0x95, 'sec_pph', 0xFF), 0x21: (0x96, 'ms_pph', 0xFF), 0x25: (0x9A, 'time_cyl', 0),
         0x26: (0x9B, 'start_pulse', 0), 0x27: (0x9C, 'vcal', 0), 0x28: (0x9D, 'overlap', 0xFF),
         0x29: (0x9E, 'pwm', 0), 0x2D: (0xA2, 'open_gi', 0), 0x2E: (0xA3, 'min_gas_time', 0xFF),
         0x2F: (0xA4, 'ign_gas', 0xFF), 0x31: (0xA6, 'sl_delay', 0), 0x32: (0xA7, 'cable', 0)}
WORDS = {0x1D: (0x92, 'rpm_gtop'), 0x24: (0x99, 'rpm_ptog'), 0x30: (0xA5, 'rpm_gtop_idle')}


def raw_of(c, table):
    c = min(max(c, table[0][1]), table[-1][1])
    for (r0, c0), (r1, c1) in zip(table, table[1:]):
        if c <= c1:
            return round(r0 + (r1 - r0) * (c - c0) / (c1 - c0))


def code(bs, c1, c2):
    out, k = [], c2
    for b in bs:
        out.append(b ^ k)
        k = (k + c1) & 0xFF
    return out


def frame(cmd, data):
    body = [cmd, len(data)] + list(data)
    body.append(~sum(body) & 0xFF)
    return bytes([0x55] + [x for b in body for x in ((b, b) if b == 0x55 else (b,))])


class ECU:
    def __init__(self, a):
        self.a, self.table = a, TABLES[1 if a.hwtype == 1 else 2]
        ee = [0] * 256
        ee[0x07:0x0D] = [0, 0, 2, 1, 0, 0]
        ee[0x1F:0x30] = [1] + [60] * 16
        ee[0x31], ee[0x32], ee[0x33], ee[0x3B] = raw_of(35, self.table), 20, 30, 40
        self.mem = dict(eeprom=ee, map=[[60] * 12 for _ in range(16)], pph=2, map1=1, fg=1, together=1,
                        rpm_gtop=468, rpm_ptog=1562, rpm_gtop_idle=2929, sec_pph=50, ms_pph=40,
                        level=[1, 0x13, 0x2A, 0x43, 0x54], press_sensor=1, time_cyl=3, start_pulse=74, vcal=127,
                        overlap=100, pwm=20, counters=[0xD2, 0x04, 0, 0x2E, 0x16, 0, 0x87, 0xD6, 0x12, 0, 12, 0, 0],
                        service=[0x70, 0x17, 0, 5], open_gi=1, min_gas_time=20, ign_gas=raw_of(40, self.table),
                        sl_delay=2, cable=1, temp_sensor=1, temp_sensors=0xFF, dtc=['P0171', 'P0300'], firmware='')
        if a.state and os.path.exists(a.state):
            with open(a.state) as f:
                self.mem.update((k, v) for k, v in json.load(f).items() if k in self.mem)
        self.image = bytearray.fromhex(self.mem['firmware'])
        self.engine_on, self.temp, self.fuel, self.t_wait = not a.engine_off, a.temp, 0, 0.0
        self.stream = self.boot = False
        self.keys, self.obd_mask, self.fire, self.t0 = None, 0, 0, time.monotonic()
        self.present, self.rx, self.esc = False, None, False
        self.m, s = os.openpty()
        tty.setraw(s)
        if os.path.islink(a.link):
            os.unlink(a.link)
        self.slave = os.ttyname(s)
        os.symlink(self.slave, a.link)
        os.close(s)
        os.set_blocking(self.m, False)

    def save(self):
        if not self.a.state:
            return
        self.mem['firmware'] = self.image.hex()
        with open(self.a.state + '.tmp', 'w') as f:
            f.write('{\n' + ',\n'.join(f' "{k}": {json.dumps(v)}' for k, v in self.mem.items()) + '\n}\n')
        os.replace(self.a.state + '.tmp', self.a.state)

    def send(self, cmd, data=()):
        if self.present:
            try:
                os.write(self.m, frame(cmd, data))
            except BlockingIOError:
                pass
            except OSError:
                self.gone()

    def gone(self):
        self.present, self.stream, self.obd_mask, self.rx = False, False, 0, None
        termios.tcflush(self.m, termios.TCIOFLUSH)

    def feed(self, data):
        for b in data:
            if self.esc:
                self.esc = False
                if b != 0x55:
                    self.rx = [b]
                    continue
            elif b == 0x55:
                self.esc = True
                continue
            if self.rx is None:
                continue
            self.rx.append(b)
            if len(self.rx) >= 3 and len(self.rx) == self.rx[1] + 3:
                p, self.rx = self.rx, None
                if ~sum(p[:-1]) & 0xFF == p[-1]:
                    self.handle(p[0], p[2:-1])

    def cyl(self):
        return CYLS[min(self.mem['eeprom'][0x0A], 4)]

    def engine(self):
        t = time.monotonic() - self.t0
        if not self.engine_on:
            return dict(rpm=0, load=0.0, p=0, cell=0, t=t)
        rpm = self.a.rpm or 2150 - 1350 * math.cos(2 * math.pi * t / 50)
        load = min(max((rpm - 800) / 2700 + (0 if self.a.rpm else 0.06 * math.sin(2 * math.pi * t / 13)), 0), 1)
        p = round((2.5 + 6.5 * load) / 0.0512)
        return dict(rpm=rpm, load=load, p=p, cell=min(max(p // 16 - 1, 0), 15), t=t)

    def factor(self, cell):
        return 0.60 + 0.01 * self.mem['eeprom'][0x20 + cell]

    def status(self):
        e, ee, n = self.engine(), self.mem['eeprom'], self.cyl()
        run, gas, t = self.engine_on, self.fuel == 2, e['t']
        ratio = TRUE_FACTORS[e['cell']] / self.factor(e['cell']) if gas else 1.0
        p = min(round(e['p'] * ratio), 0xFFFF)
        g = min(round(p * self.factor(e['cell'])), 0xFFFF) if gas else 0
        period = round(2343750 / e['rpm']) if run else 0
        lam = 0.5 + 0.4 * math.sin(2 * math.pi * t / 1.3) if run else 0.45
        mapb = 0.3 + 0.65 * e['load'] if run else 1.0
        gasp = round((1.2 + 0.02 * math.sin(t)) * 255 / 4) if self.fuel else round(1.1 * 255 / 4)
        lvl, lv = 72, self.mem['level']
        step = 1 + sum(lvl >= x for x in lv[1:5])
        cyl_t = [min(round(g * 0.5 * (1 + 0.03 * math.sin(t + i))), 254) if i < n else 255 for i in range(8)]
        d = [p >> 8, p & 0xFF, period >> 8, period & 0xFF, round(lam * 51), raw_of(self.temp, self.table),
             self.fuel | (4 if gas and gasp < ee[0x3B] else 0), g >> 8, g & 0xFF, round(mapb * 255 / 4), gasp, 255,
             raw_of(20 + (self.temp - 20) * 0.4, self.table), (1 << n) - 1 if gas else 0, 1 if self.fuel else 0, 0,
             1 << (ORDER[n][self.fire % n] - 1) if run else 0, lvl, step | ((0, 3, 1)[self.fuel] << 6),
             round((14.0 + 0.2 * math.sin(2 * math.pi * t / 20) if run else 12.6) / 0.0627),
             raw_of(25 + (self.temp - 20) * 0.6, self.table)] + cyl_t
        self.send(0x84, d)

    def obd_values(self):
        e, mask, out = self.engine(), self.obd_mask, []
        trim = (TRUE_FACTORS[e['cell']] / self.factor(e['cell']) - 1) * 100 if self.fuel == 2 else 0
        trim = min(max(trim + 2 * math.sin(e['t'] * 0.7), -25), 25) if self.engine_on else 0
        mapb = 0.3 + 0.65 * e['load'] if self.engine_on else 1.0
        lam = 0.5 + 0.4 * math.sin(2 * math.pi * e['t'] / 1.3) if self.engine_on else 0.45
        sv = round((2.8 + 0.4 * math.sin(e['t'])) * 8192) if self.engine_on else 0
        vals = {1: [round(128 + trim * 1.28)], 2: [131], 3: [round(self.temp) + 40],
                5: [round((15 + 75 * e['load']) * 2.55) if self.engine_on else 0], 6: [round(mapb * 100)],
                7: [round((8 + 60 * e['load']) * 2.55) if self.engine_on else 0], 9: [round(lam * 200)],
                10: [sv >> 8, sv & 0xFF]}
        for i in range(10):
            if mask & (1 << i):
                v = vals.get(i + 1, [])
                out += [len(v)] + v
        self.send(0xE0, [0x84, len(out)] + out)

    def tick(self, n):
        if self.engine_on:
            self.temp = min(self.temp + 0.05, 80.0)
        elif self.fuel:
            self.fuel = 0
        if self.fuel == 1 and time.monotonic() - self.t_wait >= 1.0 and self.temp >= 30:
            self.fuel = 2
        self.fire = (self.fire + 1) % self.cyl()
        if self.stream and not self.boot:
            self.status()
        if self.obd_mask and n % 10 == 0:
            self.obd_values()

    def handle(self, cmd, d):
        mem, ee, write = self.mem, self.mem['eeprom'], False
        if cmd == 0x73:
            self.boot, self.keys = True, None
            return self.send(0xF3, [self.a.seed, self.a.unit])
        if cmd == 0x74:
            self.boot = False
            return
        if self.boot:
            if cmd == 0x72 and len(d) == 2:
                self.keys = d
                self.send(0xF2)
            elif cmd in (0x70, 0x71) and self.keys and len(d) == (66 if cmd == 0x70 else 2):
                c1, c2 = self.keys
                x = code(d, c1, c2)
                off = (x[0] << 8 | x[1]) - 0x800
                if off < 0:
                    return
                if cmd == 0x70:
                    if len(self.image) < off + 64:
                        self.image.extend(b'\xff' * (off + 64 - len(self.image)))
                    self.image[off:off + 64] = bytes(x[2:])
                    self.save()
                    return self.send(0xF0, code(x[:2], c1, c2))
                blk = (self.image[off:off + 64] + b'\xff' * 64)[:64]
                self.send(0xF1, code(x[:2] + [blk[i ^ 1] for i in range(64)], c1, c2))
            return
        if cmd == 0x03:
            self.send(0x80, [self.a.hwtype, self.a.sw])
        elif cmd == 0x04:
            self.send(0x81, [ee[0x30], ee[0x31]])
        elif cmd in (0x06, 0x07, 0x0E):
            self.stream = self.stream or cmd != 0x07
            if cmd != 0x06:
                self.status()
        elif cmd == 0x09 and d:
            for i, b in enumerate(d[1:]):
                if d[0] + i < 256:
                    ee[d[0] + i] = b
            write = True
            self.send(0x83, [d[0]])
        elif cmd == 0x0A and len(d) == 2:
            self.send(0x85, ee[d[1]:d[1] + d[0]])
        elif cmd == 0x0B and d:
            if d[0] == 2 and self.fuel == 0:
                self.fuel, self.t_wait = 1, time.monotonic()
            elif d[0] == 0:
                self.fuel = 0
        elif cmd == 0x10 and d:
            if d[0]:
                mem['temp_sensor'], write = d[0], True
            self.send(0x86, [mem['temp_sensor'], mem['temp_sensors']])
        elif cmd == 0x16:
            self.send(0x8B, [self.a.hw, self.a.sw, self.cyl(), 0, 0])
        elif cmd == 0x18 and d and d[0] < 12:
            self.send(0x8D, [d[0]] + [r[d[0]] for r in mem['map']])
        elif cmd in (0x19, 0x1A) and len(d) == 17 and d[0] < 12:
            for r in range(16):
                mem['map'][r][d[0]] = d[r + 1]
            write = True
            self.send(0x8E if cmd == 0x19 else 0x8F, [d[0]])
        elif cmd in BYTES and d:
            ans, key, query = BYTES[cmd]
            if d[0] != query:
                mem[key], write = d[0], True
            self.send(ans, [mem[key]])
        elif cmd in WORDS and len(d) == 2:
            ans, key = WORDS[cmd]
            if d != [0, 0]:
                mem[key], write = d[0] << 8 | d[1], True
            self.send(ans, [mem[key] >> 8, mem[key] & 0xFF])
        elif cmd == 0x22 and len(d) == 5:
            if d[0]:
                mem['level'], write = list(d), True
            self.send(0x97, mem['level'])
        elif cmd == 0x23 and d:
            if d[0]:
                mem['press_sensor'], write = d[0], True
            self.send(0x98, [mem['press_sensor'], 3])
        elif cmd in (0x2A, 0x2B) and d:
            key, n = ('counters', 13) if cmd == 0x2A else ('service', 4)
            if d[0] == 1 and len(d) == n + 1:
                mem[key], write = list(d[1:]), True
            self.send(0x9F if cmd == 0x2A else 0xA0, mem[key])
        elif 0x60 <= cmd <= 0x69:
            write = self.obd(cmd, d)
        if write:
            self.save()

    def obd(self, cmd, d):
        on = not self.a.car_off
        if cmd == 0x60:
            ans = {(1, 1): 3, (2, 1, 1): 3, (2, 2, 3, 1): 1}.get(tuple(d))
            if ans is not None:
                self.send(0xE0, [0x82, 1, ans])
        elif cmd in (0x62, 0x63):
            self.send(0xE0, [cmd + 0x20, 1, (2 if cmd == 0x62 else 1) if on else 0])
        elif cmd == 0x69:
            self.send(0xE0, [0x89, 0])
        elif cmd == 0x64 and d == [0, 0]:
            self.obd_mask = 0
        elif not on:
            if cmd in (0x64, 0x66, 0x67, 0x68):
                self.send(0xE0, [0x7F, 2, cmd - 0x60, 0x04])
        elif cmd == 0x66:
            self.send(0xE0, [0x86, 8] + [p << 4 for p in (1, 2, 3, 5, 6, 7, 9, 10)])
        elif cmd == 0x64 and len(d) == 2:
            self.obd_mask = (d[0] << 8 | d[1]) & 0x3FF
            self.obd_values()
        elif cmd == 0x67:
            pairs = [x for c in self.mem['dtc'] for x in (int(c[1], 16) << 4 | int(c[2], 16), int(c[3:5], 16))]
            self.send(0xE0, [0x87, 1 + len(pairs), len(pairs) // 2] + pairs)
        elif cmd == 0x68:
            if self.engine_on:
                self.send(0xE0, [0x7F, 2, 0x08, 0x04])
            else:
                self.mem['dtc'] = []
                self.send(0xE0, [0x88, 0])
                return True
        return False

    def run(self):
        nxt, n = time.monotonic() + 0.05, 0
        while True:
            r, _, _ = select.select([self.m] if self.present else [], [], [], max(0.0, nxt - time.monotonic()))
            if r or time.monotonic() >= nxt and not self.present:
                try:
                    data = os.read(self.m, 4096)
                    self.present = True
                    self.feed(data)
                except BlockingIOError:
                    self.present = True
                except OSError as ex:
                    if ex.errno != errno.EIO:
                        raise
                    if self.present:
                        self.gone()
            if time.monotonic() >= nxt:
                nxt = max(nxt + 0.05, time.monotonic() - 0.025)
                n += 1
                self.tick(n)


def main():
    num = lambda s: int(s, 0)
    ap = argparse.ArgumentParser(description='Stand-in for the gas-injection ECU (not the real firmware).')
    ap.add_argument('--link', default='/dev/ttyUSB0')
    ap.add_argument('--state')
    ap.add_argument('--car-off', action='store_true', help="the car's OBD side is off")
    ap.add_argument('--engine-off', action='store_true', help='start with the engine stopped')
    ap.add_argument('--rpm', type=num, default=0, help='hold the engine at this speed instead of the slow cycle')
    ap.add_argument('--temp', type=float, default=20.0, help='engine temperature at start (C)')
    ap.add_argument('--seed', type=num, default=0x3C)
    ap.add_argument('--unit', type=num, default=7)
    ap.add_argument('--hwtype', type=num, default=1)
    ap.add_argument('--sw', type=num, default=0x72)
    ap.add_argument('--hw', type=num, default=0x82)
    a = ap.parse_args()
    if os.path.lexists(a.link) and not os.path.islink(a.link):
        sys.exit(f'{a.link} exists and is not a symlink')
    ecu = ECU(a)

    def stop(*_):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGHUP, stop)
    signal.signal(signal.SIGUSR1, lambda *_: setattr(ecu, 'engine_on', not ecu.engine_on))
    print('ready', a.link, flush=True)
    try:
        ecu.run()
    finally:
        ecu.save()
        if os.path.islink(a.link) and os.readlink(a.link) == ecu.slave:
            os.unlink(a.link)


if __name__ == '__main__':
    main()
