#!/usr/bin/env python3
"""Stand-in for the device's Xi ESD tester (/dev/ttyO0) and SE655 barcode scanner (/dev/ttyO2).

Opens a pseudo-terminal for each and links the path PRIVALIO opens to it (removed on exit).
Xi: ESC+command+CR; A (test) acks "A" then sends the graded result "R" + 4 grades + 4 readings,
E footplate status, S status, T temperature/RH (4 raw sensor bytes), K/R reset.
Scanner: each line read from stdin is sent as a scanned ID.
Usage: xi_standin.py [grades, default 2200 = both wrist channels pass, no feet]
"""
import os, pty, select, signal, sys, time, tty

links = {"/dev/ttyO0": None, "/dev/ttyO2": None}
for path in links:
    m, s = pty.openpty()
    tty.setraw(s)
    if os.path.lexists(path):
        sys.exit(path + " exists; not replacing it")
    os.symlink(os.ttyname(s), path)
    links[path] = (m, s)

def cleanup(*_):
    for path in links:
        if os.path.islink(path):
            os.unlink(path)
    sys.exit(0)
signal.signal(signal.SIGTERM, cleanup)
signal.signal(signal.SIGINT, cleanup)

grades = sys.argv[1] if len(sys.argv) > 1 else "2200"
reading = {"0": "0000", "1": "0232", "2": "1231", "3": "2493"}
xi, scan = links["/dev/ttyO0"][0], links["/dev/ttyO2"][0]
print("ready", flush=True)
buf = b""
try:
    while True:
        r, _, _ = select.select([xi, scan, sys.stdin], [], [])
        if sys.stdin in r:
            line = sys.stdin.readline()
            if not line:
                cleanup()
            os.write(scan, line.strip().encode() + b"\r")
        if scan in r:
            os.read(scan, 256)  # wake-up / trigger / session commands: nothing to answer
        if xi in r:
            buf += os.read(xi, 256)
            while b"\r" in buf:
                cmd, buf = buf.split(b"\r", 1)
                cmd = cmd.replace(b"\x1b", b"").decode(errors="replace")
                print("xi:", cmd, flush=True)
                if cmd.startswith("A"):
                    os.write(xi, b"A\r")
                    time.sleep(1)
                    os.write(xi, ("R" + grades + "".join(reading[c] for c in grades) + "\r").encode())
                elif cmd.startswith("T"):
                    # 25 C (raw 6460) and about 50 % RH (raw 1476)
                    os.write(xi, bytes([ord("T"), 6460 >> 8, 6460 & 255, 1476 >> 8, 1476 & 255]) + b"\r")
                elif cmd.startswith("E"):
                    os.write(xi, b"E1\r")
                elif cmd.startswith("S"):
                    os.write(xi, b"S100\r")
                elif cmd.startswith("R"):
                    os.write(xi, b"R\r")
finally:
    cleanup()
