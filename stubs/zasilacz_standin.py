#!/usr/bin/env python3
"""Stand-in for the power supply (the device itself can't be had here): a plain UDP server that
keeps the device's state and answers its command set the way the program speaks it.

    python3 stubs/zasilacz_standin.py [ip] [port]      (defaults 127.0.0.2 18190)

Not 127.0.0.1: the program binds the same port number on every address. Commands in one
datagram are split by newlines. Set values: VSETn:x, ISETn:x; outputs: OUTn:b, OUT12:b;
tracking: TRACK0/1/2. Queries, answered in one datagram without a line end: *IDN?, STATUS?,
VSETn?, ISETn?, VOUTn?, IOUTn?, MAC?. Measured values come from the set values and a fixed load
on each output: off reads 0, a load within the current limit reads CV, a heavier one CC.
"""
import socket
import sys

MODEL = "STANDIN PSU V1.0"
LOAD_OHM = {1: 10.0, 2: 10.0}
MAX_V, MAX_A = 31.0, 5.1


class Device:
    def __init__(self, mac):
        self.vset = {1: 0.0, 2: 0.0, 3: 3.3}
        self.iset = {1: 0.0, 2: 0.0}
        self.out = {1: False, 2: False}
        self.track = 0
        self.mac = mac

    def measured(self, n):
        """(volts, amps, cv) on output n across its load."""
        if not self.out[n]:
            return 0.0, 0.0, True
        amps = self.vset[n] / LOAD_OHM[n]
        if amps <= self.iset[n]:
            return self.vset[n], amps, True
        return self.iset[n] * LOAD_OHM[n], self.iset[n], False

    def status(self):
        byte = self.track << 2
        for n, bit_cv, bit_out in ((1, 0x01, 0x40), (2, 0x02, 0x80)):
            if self.measured(n)[2]:
                byte |= bit_cv
            if self.out[n]:
                byte |= bit_out
        return bytes([byte])

    def command(self, cmd):
        """Carries out one command; returns the reply bytes of a query, else None."""
        if cmd == "*IDN?":
            return MODEL.encode()
        if cmd == "STATUS?":
            return self.status()
        if cmd == "MAC?":
            return self.mac.encode()
        if cmd.startswith("TRACK") and cmd[5:] in ("0", "1", "2"):
            self.track = int(cmd[5:])
            return None
        if cmd.startswith("OUT") and ":" in cmd:
            channels, state = cmd[3:].split(":", 1)
            for c in channels:
                if c in "12":
                    self.out[int(c)] = state.strip() == "1"
            return None
        for name, table, fmt, limit in (("VSET", self.vset, "%05.2f", MAX_V), ("ISET", self.iset, "%.3f", MAX_A)):
            if cmd.startswith(name) and len(cmd) > len(name) and cmd[len(name)].isdigit():
                n = int(cmd[len(name)])
                if n not in table:
                    return None
                if cmd.endswith("?"):
                    return (fmt % table[n]).encode()
                try:
                    table[n] = min(max(float(cmd.split(":", 1)[1]), 0.0), limit)
                except (IndexError, ValueError):
                    pass
                return None
        for name, index, fmt in (("VOUT", 0, "%05.2f"), ("IOUT", 1, "%.3f")):
            if cmd.startswith(name) and cmd.endswith("?") and cmd[len(name):-1] in ("1", "2"):
                return (fmt % self.measured(int(cmd[len(name):-1]))[index]).encode()
        return None


def main():
    ip = sys.argv[1] if len(sys.argv) > 1 else "127.0.0.2"
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 18190
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    sock.bind((ip, port))
    # A locally administered MAC address made from the address it listens on.
    mac = "-".join("%02X" % b for b in bytes([2, 0]) + socket.inet_aton(ip))
    device = Device(mac)
    print("stand-in listening on %s:%d" % (ip, port), flush=True)
    while True:
        data, sender = sock.recvfrom(2048)
        for cmd in data.decode("ascii", "replace").split("\n"):
            reply = device.command(cmd.strip())
            if reply is not None:
                sock.sendto(reply, sender)


if __name__ == "__main__":
    main()
