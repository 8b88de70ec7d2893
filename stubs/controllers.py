#!/usr/bin/env python3
"""Stand-in for the controllers (up to 95 units on one serial line) that BRISAVIA talks to.

socat makes a pseudo-terminal whose link is named like the program's port (e.g. COM1 in the
program's working folder) and runs this file's `serve` behind it. It parses the request frames
that SolveVik.STDComm sends (Modbus RTU, Modbus ASCII, STX mode), checks their checksum and
answers as a controller: read (03), write single (06), write multiple (10), with a correct
checksum, only for its own unit numbers. Every written value is kept per unit and register and
read back; a register never written holds that table's factory default. Writes to the command
items RUN/STOP, AT, ADV and HOLD set the status bits that the program polls (RUN also starts the
selected pattern at step 1), by the register codes of BRISAVIA/DadrPCB1.dat.

  controllers.py start --dir DIR [--port COM1] [--protocol rtu|ascii|stx] [--units 1,2]
                       [--seed FILE] [--map FILE] [--at-seconds 3]
  controllers.py stop  --dir DIR [--port COM1]
  controllers.py ctl   --dir DIR [--port COM1] COMMAND...

Control commands (line protocol on the UNIX socket DIR/PORT.ctl; registers in hex, values in
decimal): `set U REG V...`, `get U REG [N]`, `dump`, `units U,U...`, `corrupt [N]` (spoil the
checksum of the next N replies); `set` on a command item acts as the program's write. The seed
file is JSON {"unit": {"REG": value}}; `dump` answers in the same form. STX-mode unit = address
character - 0x20. `start` also leaves DIR/PORT.pid and DIR/PORT.log. Run the program with
LD_PRELOAD=<this folder>/obj/ptyshim.so (built by `start`) so Mono's SerialPort opens the pty.
"""
import argparse, json, os, selectors, signal, socket, subprocess, sys, time

HERE = os.path.dirname(os.path.abspath(__file__))
SHIM = os.path.join(HERE, "obj", "ptyshim.so")
DEFAULT_MAP = os.path.join(HERE, "..", "BRISAVIA", "DadrPCB1.dat")

# Mon3 (item 136) bits, the same values as TaskMgr's MON_RUNSTOP_* constants.
RUN, DH, ATSTEP, HOLD, ADV, END, WAITING = 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x80


def lrc(data):
    return (-sum(data)) & 0xFF


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def stx_sum(text):
    return "%02X" % ((-sum(text)) & 0xFF)


class Controllers:
    def __init__(self, protocol, units, store, codes, defaults, at_seconds):
        self.protocol, self.units, self.store, self.defaults = protocol, set(units), store, defaults
        self.item_of, self.reg_of = codes, {item: reg for reg, item in codes.items()}
        self.at_seconds, self.corrupt, self.timers, self.at_gen = at_seconds, 0, [], {}
        self.buf, self.last = b"", 0.0

    def get(self, unit, reg):
        return self.store.get((unit, reg & 0xFFFF), self.defaults.get(reg & 0xFFFF, 0))

    def put(self, unit, reg, value):
        self.store[(unit, reg & 0xFFFF)] = value & 0xFFFF
        self.command(unit, self.item_of.get(reg & 0xFFFF), value & 0xFFFF)

    # Status bits that the controller itself sets when the program writes a command item.
    def command(self, unit, item, value):
        if item not in (45, 120, 121, 122) or 136 not in self.reg_of:
            return
        m = self.get(unit, self.reg_of[136])
        if item == 120 and value == 1:
            m = (m | RUN | ATSTEP) & ~END
            if 130 in self.reg_of and 119 in self.reg_of:
                # The selected pattern (0 counts as 1) starts at step 1.
                self.store[(unit, self.reg_of[130])] = 0x10 | (self.get(unit, self.reg_of[119]) or 1)
        elif item == 120 and value == 0:
            m &= ~(RUN | ATSTEP | DH | ADV | WAITING)
        elif item == 121:
            gen = self.at_gen[unit] = self.at_gen.get(unit, 0) + 1
            if value == 1:
                m |= HOLD
                self.timers.append((time.monotonic() + self.at_seconds, unit, gen))
            elif value == 0:
                m &= ~HOLD
        elif item == 122 and value == 1 and 130 in self.reg_of:
            p = self.get(unit, self.reg_of[130])
            self.store[(unit, self.reg_of[130])] = (p & 0xFF0F) | ((((p >> 4) + 1) & 0xF) << 4)
        elif item == 45 and value == 1:
            m |= DH
        elif item == 45 and value == 0:
            m &= ~DH
        self.store[(unit, self.reg_of[136])] = m

    # Ends auto-tuning (clears HOLD) at_seconds after it was started, unless restarted or cancelled.
    def tick(self):
        now = time.monotonic()
        for t in [t for t in self.timers if t[0] <= now]:
            self.timers.remove(t)
            if self.at_gen.get(t[1]) == t[2]:
                self.store[(t[1], self.reg_of[136])] = self.get(t[1], self.reg_of[136]) & ~HOLD

    # Modbus PDU after the address: returns the reply PDU.
    def modbus(self, unit, pdu):
        fn = pdu[0]
        if fn == 0x03 and len(pdu) == 5:
            reg, n = int.from_bytes(pdu[1:3], "big"), int.from_bytes(pdu[3:5], "big")
            if not 1 <= n <= 125:
                return bytes([fn | 0x80, 3])
            return bytes([fn, 2 * n]) + b"".join(self.get(unit, reg + i).to_bytes(2, "big") for i in range(n))
        if fn == 0x06 and len(pdu) == 5:
            self.put(unit, int.from_bytes(pdu[1:3], "big"), int.from_bytes(pdu[3:5], "big"))
            return pdu
        if fn == 0x10 and len(pdu) >= 6:
            reg, n = int.from_bytes(pdu[1:3], "big"), int.from_bytes(pdu[3:5], "big")
            if not 1 <= n <= 123 or pdu[5] != 2 * n or len(pdu) != 6 + 2 * n:
                return bytes([fn | 0x80, 3])
            for i in range(n):
                self.put(unit, reg + i, int.from_bytes(pdu[6 + 2 * i:8 + 2 * i], "big"))
            return pdu[:5]
        return bytes([fn | 0x80, 1])

    def spoil(self):
        if self.corrupt:
            self.corrupt -= 1
            return True
        return False

    # Takes the bytes read from the line; returns the reply bytes (b"" for none).
    def feed(self, data):
        now = time.monotonic()
        if self.protocol == "rtu" and now - self.last > 0.1:
            self.buf = b""  # a gap on the line starts a new RTU frame
        self.last = now
        self.buf += data
        out = b""
        while True:
            frame = getattr(self, "take_" + self.protocol)()
            if frame is None:
                return out
            out += frame

    def take_rtu(self):
        b = self.buf
        if len(b) < 2:
            return None
        need = {0x03: 8, 0x04: 8, 0x06: 8, 0x08: 8, 0x2B: 7}.get(b[1])
        if b[1] == 0x10:
            if len(b) < 7:
                return None
            need = 9 + b[6]
        if need is None:
            self.buf = b""
            return b""
        if len(b) < need:
            return None
        frame, self.buf = b[:need], b[need:]
        if crc16(frame[:-2]) != frame[-2:] or frame[0] not in self.units:
            return b""
        reply = frame[:1] + self.modbus(frame[0], frame[1:-2])
        crc = crc16(reply)
        if self.spoil():
            crc = bytes([crc[0], crc[1] ^ 0xFF])
        return reply + crc

    def take_ascii(self):
        start, end = self.buf.find(b":"), self.buf.find(b"\r\n")
        if start < 0 or end < 0:
            if start < 0:
                self.buf = b""
            return None
        line, self.buf = self.buf[start + 1:end], self.buf[end + 2:]
        try:
            frame = bytes.fromhex(line.decode("ascii"))
        except ValueError:
            return b""
        if len(frame) < 3 or lrc(frame[:-1]) != frame[-1] or frame[0] not in self.units:
            return b""
        reply = frame[:1] + self.modbus(frame[0], frame[1:-1])
        check = lrc(reply)
        if self.spoil():
            check ^= 0x10
        return b":" + (reply.hex() + "%02x" % check).upper().encode() + b"\r\n"

    # STX A S C IIII [data] ss ETX; unit = A - 0x20; data present = write of len/4 words.
    def take_stx(self):
        start = self.buf.find(b"\x02")
        end = self.buf.find(b"\x03", start + 1)
        if start < 0 or end < 0:
            if start < 0:
                self.buf = b""
            return None
        body, self.buf = self.buf[start + 1:end], self.buf[end + 1:]
        if len(body) < 9 or stx_sum(body[:-2]).encode() != body[-2:] or body[0] - 0x20 not in self.units:
            return b""
        unit, head, item, data = body[0] - 0x20, body[:3], body[3:7], body[7:-2]
        try:
            reg = int(item, 16)
        except ValueError:
            return self.stx_reply(b"\x15", head + item + b"2")
        if data:
            try:
                words = [int(data[i:i + 4], 16) for i in range(0, len(data), 4)]
                if len(data) % 4:
                    raise ValueError
            except ValueError:
                return self.stx_reply(b"\x15", head + item + b"3")
            for i, w in enumerate(words):
                self.put(unit, reg + i, w)
            return self.stx_reply(b"\x06", head + item)
        return self.stx_reply(b"\x06", head + item + b"%04X" % self.get(unit, reg))

    def stx_reply(self, lead, text):
        check = stx_sum(text)
        if self.spoil():
            check = "%X%s" % ((int(check[0], 16) + 1) % 16, check[1])
        return lead + text + check.encode() + b"\x03"

    def control(self, line):
        w = line.split()
        if not w:
            return "error empty"
        if w[0] == "set" and len(w) >= 4:
            for i, v in enumerate(w[3:]):
                self.put(int(w[1]), int(w[2], 16) + i, int(v, 0))
            return "ok"
        if w[0] == "get" and len(w) in (3, 4):
            n = int(w[3]) if len(w) == 4 else 1
            return " ".join(str(self.get(int(w[1]), int(w[2], 16) + i)) for i in range(n))
        if w[0] == "dump":
            d = {}
            for (u, r), v in sorted(self.store.items()):
                d.setdefault(str(u), {})["%04X" % r] = v
            return json.dumps(d)
        if w[0] == "units" and len(w) == 2:
            self.units = {int(u) for u in w[1].split(",") if u}
            return "ok"
        if w[0] == "corrupt":
            self.corrupt = int(w[1]) if len(w) > 1 else 1
            return "ok"
        return "error " + line


# Register -> item number, and register -> factory default (field 8; per-pattern/per-block
# items have one register for each index, char 1 = 1..A).
def load_codes(path):
    codes, defaults = {}, {}
    try:
        with open(path, encoding="utf-8-sig") as f:
            for line in f:
                if line.strip() and not line.startswith("#"):
                    fields = line.split(",")
                    reg = int(fields[1].strip(), 16)
                    codes[reg] = int(fields[0])
                    for i in range(1, 11) if fields[2] in "PB" else [0]:
                        defaults[reg | i << 8] = int(fields[8]) & 0xFFFF
    except OSError as e:
        print("controllers: no item table (%s): command items set no status bits" % e, file=sys.stderr)
    return codes, defaults


def serve(cfg):
    store = {}
    if cfg["seed"]:
        with open(cfg["seed"]) as f:
            for u, regs in json.load(f).items():
                for r, v in regs.items():
                    store[(int(u), int(r, 16))] = int(v) & 0xFFFF
    sim = Controllers(cfg["protocol"], cfg["units"], store, *load_codes(cfg["map"]), cfg["at_seconds"])
    ctl_path = cfg["port"] + ".ctl"
    if os.path.exists(ctl_path):
        os.unlink(ctl_path)
    lsn = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
    lsn.bind(ctl_path)
    lsn.listen(8)
    sel = selectors.DefaultSelector()
    sel.register(0, selectors.EVENT_READ, "line")
    sel.register(lsn, selectors.EVENT_READ, "listen")
    try:
        while True:
            for key, _ in sel.select(0.05):
                if key.data == "line":
                    data = os.read(0, 4096)
                    if not data:
                        return
                    reply = sim.feed(data)
                    if reply:
                        os.write(1, reply)
                elif key.data == "listen":
                    conn, _ = lsn.accept()
                    sel.register(conn, selectors.EVENT_READ, b"")
                else:
                    conn, data = key.fileobj, key.data + conn_recv(key.fileobj)
                    if data == key.data:
                        sel.unregister(conn)
                        conn.close()
                        continue
                    while b"\n" in data:
                        line, data = data.split(b"\n", 1)
                        try:
                            answer = sim.control(line.decode())
                        except (ValueError, IndexError) as e:
                            answer = "error %s" % e
                        conn.sendall(answer.encode() + b"\n")
                    sel.modify(conn, selectors.EVENT_READ, data)
            sim.tick()
    finally:
        os.unlink(ctl_path)


def conn_recv(conn):
    try:
        return conn.recv(4096)
    except OSError:
        return b""


def build_shim():
    src = os.path.join(HERE, "ptyshim.c")
    if not os.path.exists(SHIM) or os.path.getmtime(SHIM) < os.path.getmtime(src):
        os.makedirs(os.path.dirname(SHIM), exist_ok=True)
        subprocess.run(["gcc", "-shared", "-fPIC", "-o", SHIM, src, "-ldl"], check=True)


def start(a):
    build_shim()
    os.makedirs(a.dir, exist_ok=True)
    stop(a)
    cfg = {"port": a.port, "protocol": a.protocol, "units": [int(u) for u in a.units.split(",") if u],
           "seed": a.seed and os.path.abspath(a.seed), "map": os.path.abspath(a.map), "at_seconds": a.at_seconds}
    env = dict(os.environ, CONTROLLERS_SERVE=json.dumps(cfg))
    env.pop("LD_PRELOAD", None)
    log = open(os.path.join(a.dir, a.port + ".log"), "ab")
    p = subprocess.Popen(["socat", "PTY,raw,echo=0,link=" + a.port,
                          "EXEC:%s -u %s serve,pipes" % (sys.executable, os.path.abspath(__file__))],
                         cwd=a.dir, env=env, stdin=subprocess.DEVNULL, stdout=log, stderr=log,
                         start_new_session=True)
    with open(os.path.join(a.dir, a.port + ".pid"), "w") as f:
        f.write(str(p.pid))
    for _ in range(100):
        if os.path.exists(os.path.join(a.dir, a.port)) and os.path.exists(os.path.join(a.dir, a.port + ".ctl")):
            print("LD_PRELOAD=" + SHIM)
            return 0
        if p.poll() is not None:
            break
        time.sleep(0.05)
    print("controllers: did not start, see " + log.name, file=sys.stderr)
    stop(a)
    return 1


def stop(a):
    pidfile = os.path.join(a.dir, a.port + ".pid")
    if os.path.exists(pidfile):
        with open(pidfile) as f:
            pid = int(f.read())
        try:
            os.killpg(pid, signal.SIGTERM)
            for _ in range(100):
                with open("/proc/%d/stat" % pid) as f:
                    if f.read().split(")")[-1].split()[0] == "Z":
                        break
                time.sleep(0.02)
        except (ProcessLookupError, FileNotFoundError):
            pass
        os.unlink(pidfile)
    for name in (a.port, a.port + ".ctl"):
        if os.path.lexists(os.path.join(a.dir, name)):
            os.unlink(os.path.join(a.dir, name))
    return 0


def ctl(a):
    s = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
    os.chdir(a.dir)
    s.connect(a.port + ".ctl")
    s.sendall(" ".join(a.words).encode() + b"\n")
    answer = b""
    while not answer.endswith(b"\n"):
        chunk = s.recv(65536)
        if not chunk:
            break
        answer += chunk
    print(answer.decode().strip())
    return 1 if answer.startswith(b"error") else 0


def main():
    if sys.argv[1:2] == ["serve"]:
        return serve(json.loads(os.environ["CONTROLLERS_SERVE"]))
    p = argparse.ArgumentParser(description=__doc__.split("\n\n")[0])
    p.add_argument("action", choices=["start", "stop", "ctl"])
    p.add_argument("--dir", required=True, help="folder of the port link (the program's working folder)")
    p.add_argument("--port", default="COM1", help="link name, as the program's port setting")
    p.add_argument("--protocol", choices=["rtu", "ascii", "stx"], default="rtu")
    p.add_argument("--units", default="1", help="unit numbers that answer, e.g. 1,2,5")
    p.add_argument("--seed", help="JSON file of initial register values")
    p.add_argument("--map", default=DEFAULT_MAP, help="item table file (DadrPCB1.dat)")
    p.add_argument("--at-seconds", type=float, default=3.0, help="how long AT runs")
    p.add_argument("words", nargs="*", help="control command (ctl)")
    a = p.parse_intermixed_args()
    return {"start": start, "stop": stop, "ctl": ctl}[a.action](a)


if __name__ == "__main__":
    sys.exit(main())
