#!/usr/bin/env python3
"""Printer stand-in: a ticket printer for the three programs to talk to on a machine that has none.

Usage: python3 stubs/printer.py DIR    (DIR: the working directory the program starts in)

- IP:          listens on 127.0.0.1:9100.
- COM1..COM4:  pseudo-terminals linked as DIR/COM1..DIR/COM4. The printer's line setting is 9600
               baud, no parity, 8 data bits; while the port is set otherwise its answers arrive
               as noise (0xFF).
               Mono opens them with stubs/ptyshim.c preloaded.
- LPT1..LPT4, HID, DRIVER: Unix sockets DIR/printer/NAME.sock, reached through the Windows
               stand-in stubs/winapi.c. HID arrives as 33-byte reports: report id, then 32 bytes
               padded with zeros.
- Log:         every byte received, per port, in DIR/printer/NAME.log (HID without report id and
               padding).
- Answers:     X-On (0x11) to <S1>; Ticket ACK (0x06) after each ticket (<p>) or PCL form feed (0x0C sent alone).
- DRIVER.status: the driver's printer status that the Windows stand-in reports (0 = ready); edit
               it to show another, e.g. 16 (out of paper).
"""
import os, pty, selectors, socket, sys, termios, tty

XON, ACK = b"\x11", b"\x06"
HID_REPORT = 33


class Port:
    def __init__(self, name, folder):
        self.name, self.tail, self.pending = name, b"", b""
        self.log = open(os.path.join(folder, name + ".log"), "ab", buffering=0)

    def receive(self, data):
        """Logs data and returns the answer to it; the last 3 bytes are kept for a command split
        between two reads."""
        if self.name == "HID":
            self.pending += data
            data = b""
            while len(self.pending) >= HID_REPORT:
                data += self.pending[1:HID_REPORT].rstrip(b"\0")
                self.pending = self.pending[HID_REPORT:]
        self.log.write(data)
        run = self.tail + data
        self.tail = run[-3:]
        # Only commands that end inside the new data are answered.
        old, out = len(run) - len(data), b""
        for i in range(len(run)):
            for command, reply in ((b"<S1>", XON), (b"<p>", ACK)):
                if run.startswith(command, i) and i + len(command) > old:
                    out += reply
        if data.rstrip(b"\r\n") == b"\x0c":
            out += ACK
        return out


def serial_ready(fd):
    """True while the pty is set to the printer's line setting, 9600 baud, no parity, 8 bits
    (parity and 7 bits come as INPCK and ISTRIP, see ptyshim.c)."""
    attrs = termios.tcgetattr(fd)
    return attrs[5] == termios.B9600 and not attrs[0] & (termios.INPCK | termios.ISTRIP)


def main():
    folder = os.path.abspath(sys.argv[1] if len(sys.argv) > 1 else ".")
    sockets = os.path.join(folder, "printer")
    os.makedirs(sockets, exist_ok=True)
    with open(os.path.join(sockets, "DRIVER.status"), "w") as f:
        f.write("0\n")
    sel = selectors.DefaultSelector()

    tcp = socket.socket()
    tcp.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    tcp.bind(("127.0.0.1", 9100))
    tcp.listen()
    sel.register(tcp, selectors.EVENT_READ, ("listen", Port("IP", sockets)))
    for name in ("LPT1", "LPT2", "LPT3", "LPT4", "HID", "DRIVER"):
        path = os.path.join(sockets, name + ".sock")
        if os.path.exists(path):
            os.unlink(path)
        server = socket.socket(socket.AF_UNIX)
        server.bind(path)
        server.listen()
        sel.register(server, selectors.EVENT_READ, ("listen", Port(name, sockets)))
    for name in ("COM1", "COM2", "COM3", "COM4"):
        master, slave = pty.openpty()
        tty.setraw(slave)
        link = os.path.join(folder, name)
        if os.path.lexists(link):
            os.unlink(link)
        os.symlink(os.ttyname(slave), link)
        sel.register(master, selectors.EVENT_READ, ("serial", Port(name, sockets), slave))
    print("printer stand-in ready in", folder, flush=True)

    while True:
        for key, _ in sel.select():
            kind, port = key.data[0], key.data[1]
            if kind == "listen":
                conn, _ = key.fileobj.accept()
                sel.register(conn, selectors.EVENT_READ, ("conn", port))
            elif kind == "serial":
                data = os.read(key.fd, 4096)
                reply = port.receive(data)
                if reply:
                    # At another line setting the printer's answer arrives as noise.
                    os.write(key.fd, reply if serial_ready(key.data[2]) else b"\xff" * len(reply))
            else:
                data = key.fileobj.recv(4096)
                if not data:
                    sel.unregister(key.fileobj)
                    key.fileobj.close()
                    continue
                reply = port.receive(data)
                if reply:
                    key.fileobj.sendall(reply)


if __name__ == "__main__":
    main()
