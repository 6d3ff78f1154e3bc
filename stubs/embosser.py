#!/usr/bin/env python3
"""Stand-in for the braille embosser, for machines without one: it listens on loopback and
answers the PJL that RogueToolbox sends, in PJL's form (the command echoed after "@PJL", value
lines, a form feed). It keeps its settings in memory, so what DEFAULT sets is what INFO and
DINQUIRE give back; its SD card is a folder on this machine; it prints each command it takes.
It embosses nothing: a page is a line in its output.

    python3 stubs/embosser.py [--port 9100] [--card DIR]
"""
import argparse
import os
import re
import socketserver
import sys
import threading

UEL = b"\x1b%-12345X"

FACTORY = {
    # identity and firmware
    "MODEL": "131201", "SERIALNUMBER": "RV1312010001", "FWPRIMARY": "2.14", "FWSECONDARY": "1.07",
    "FWBOOTLOADER": "1.00", "REVDATE": "2026-11-02 10:15", "STM8DATE": "2026-10-20 16:40",
    "MACPHY": "00:50:C2:7C:B0:01", "LANGUAGE": "ENGLISH",
    # Legacy tab: paper in 1/720 inch (A4), margins and spacing in 1/20 inch
    "PAPERWIDTH": "5976", "PAPERLENGTH": "8424", "CHARSWIDTH": "32", "LINESLENGTH": "27",
    "TOPMARGIN": "20", "LEFTMARGIN": "10", "RIGHTMARGIN": "10", "BRAILLETABLE": "us", "AUTOCR": "ON",
    "GRAPHICS": "OFF", "BRAILLEDOTS": "6", "EXTRALINESPACE": "0", "BRAILLEFORCE": "NORMAL",
    "MEDIATYPE": "BRAILLE", "QUALITY": "STANDARD", "SPACING": "MARBURG", "DUPLEXMODE": "SIMPLEX",
    "OUTPUTFACE": "2", "ORIENTATION": "PORTRAIT",
    # alignment, mechanics, timing
    "HOMEPOS": "120", "PAPERSENSEPOS": "200", "TEAROFFPOS": "300", "SKEW": "0", "EDGECLEARANCE": "10",
    "FRONTBASEFORCE": "40", "BACKBASEFORCE": "40", "CARPOWER": "50", "PAPPOWER": "50", "SOLVREF": "33",
    "PAPSTEPSPERINCH": "120", "INTERPOFFSET": "0", "SHEETFEEDTIME": "2", "SHEETFEEDSPEED": "5",
    "SHEETFEEDDRIVE": "3", "SIDESWITCH": "OFF", "INSERTBLANKPAGE": "OFF", "STM8BAUD": "115200",
    "JOBTIMEOUT": "15", "TEXTTIMEOUT": "10", "PAUSETIMEOUT": "5", "IDLETIMEOUT": "30",
    "TEMPFILE": "", "TEMPVAR": "0", "TEMPERATURE": "34",
    # network
    "DHCP": "ON", "IPADDRESS": "192.168.1.50", "SUBNET": "255.255.255.0", "GATEWAY": "192.168.1.1",
    "WIFIENABLE": "OFF",
}
# The names are the protocol with Form1.pjlMediaTypeNames; media 6 has the CUSTOMMEDIA keys.
MEDIA = ["BRAILLE", "LIGHT", "PLAIN", "PREMIUM", "CARDSTOCK", "CHINESE", None] + ["CUSTOM%d" % n for n in range(8, 17)]
for number, name in enumerate(MEDIA):
    keys = (["CUSTOMMEDIAMIN", "CUSTOMMEDIAMAX", "CUSTOMMEDIAMINB", "CUSTOMMEDIAMAXB"] if name is None
            else [name + "MEDIAMINF", name + "MEDIAMAXF", name + "MEDIAMINB", name + "MEDIAMAXB"])
    for key, value in zip(keys, (30 + number, 60 + number, 32 + number, 62 + number)):
        FACTORY[key] = str(value)
MEDIA_KEYS = [key for key in FACTORY if "MEDIAM" in key]
for n in range(13):
    FACTORY["SOLFORCE%02d" % n] = "12"
    FACTORY["DOTCOUNT%02d" % n] = "0"
IDENTITY = ("MODEL", "SERIALNUMBER", "FWPRIMARY", "FWSECONDARY", "FWBOOTLOADER", "REVDATE", "STM8DATE", "MACPHY")

INFO = {
    "VERSIONS": ["MODEL", "REVDATE", "SERIALNUMBER", "STM8DATE", "FWPRIMARY", "FWSECONDARY"],
    "LEGACY": ["FWPRIMARY", "MODEL", "SERIALNUMBER", "PAPERWIDTH", "PAPERLENGTH", "CHARSWIDTH", "LINESLENGTH",
               "TOPMARGIN", "LEFTMARGIN", "RIGHTMARGIN", "BRAILLETABLE", "AUTOCR", "GRAPHICS", "BRAILLEDOTS",
               "EXTRALINESPACE", "BRAILLEFORCE", "MEDIATYPE", "CUSTOMMEDIAMIN", "CUSTOMMEDIAMAX", "QUALITY",
               "SPACING", "DUPLEXMODE", "OUTPUTFACE"],
    "MEDIA": MEDIA_KEYS,
    "SOLENOIDS": ["SOLFORCE%02d" % n for n in range(13)],
    "NETWORK": ["DHCP", "IPADDRESS", "SUBNET", "GATEWAY", "MACPHY"],
}
USAGE_LOG = "a:/RenreVo/config/usage.log"
TABLES = {"us.bct": "US computer braille\n", "uk.bct": "UK computer braille\n", "de.bin": b"\x01\x02\x03\x04"}


class Embosser:
    def __init__(self, card):
        self.card = card
        self.lock = threading.Lock()
        self.settings = dict(FACTORY)
        self.job = {}
        self.pages = self.minutes = 0
        tables = self.path("a:/RenreVo/tables/", create=True)
        for name, content in TABLES.items():
            if not os.path.exists(os.path.join(tables, name)):
                with open(os.path.join(tables, name), "wb") as f:
                    f.write(content.encode() if isinstance(content, str) else content)
        self.load_usage()

    def log(self, text):
        print(text, flush=True)

    # The card is FAT: names are found whatever their case, and "a:" (or "0:") is its root.
    def path(self, name, create=False):
        parts = [p for p in re.sub(r"^[a-zA-Z0-9]:", "", name).replace("\\", "/").split("/") if p not in ("", ".")]
        here = self.card
        for i, part in enumerate(parts):
            if part == "..":
                here = os.path.dirname(here) if here != self.card else here
                continue
            found = [e for e in os.listdir(here) if e.lower() == part.lower()] if os.path.isdir(here) else []
            here = os.path.join(here, found[0] if found else part)
            if create and i < len(parts) - (0 if name.endswith("/") else 1):
                os.makedirs(here, exist_ok=True)
        return here

    def load_usage(self):
        try:
            with open(self.path(USAGE_LOG)) as f:
                values = dict(line.strip().split("=", 1) for line in f if "=" in line)
            self.pages, self.minutes = int(values.get("PAGECOUNT", 0)), int(values.get("MINUTECOUNT", 0))
        except OSError:
            self.pages = self.minutes = 0
            self.save_usage()

    def save_usage(self):
        with open(self.path(USAGE_LOG, create=True), "w") as f:
            f.write("PAGECOUNT=%d\nMINUTECOUNT=%d\n" % (self.pages, self.minutes))

    def emboss(self, what):
        self.pages += 1
        self.minutes += 1
        self.save_usage()
        self.log("  embossed page %d: %s" % (self.pages, what))

    def value(self, key):
        if key == "PAGECOUNT":
            return str(self.pages)
        if key == "MINUTECOUNT":
            return str(self.minutes)
        return self.settings.get(key)

    # One stream of jobs: UEL, "@PJL ..." lines, FSDOWNLOAD data, and anything else is print data.
    def feed(self, buf, reply):
        while buf:
            if buf.startswith(UEL):
                buf = buf[len(UEL):]
            elif buf[:1] in b"\r\n\f":
                buf = buf[1:]
            elif buf.startswith(b"@PJL"):
                end = buf.find(b"\n")
                if end < 0:
                    return buf
                line = buf[:end].rstrip(b"\r").decode("latin-1")
                download = re.match(r"@PJL\s+FSDOWNLOAD\b.*?SIZE\s*=\s*(\d+)", line, re.I)
                size = int(download.group(1)) if download else 0
                if len(buf) < end + 1 + size:
                    return buf
                data, buf = buf[end + 1:end + 1 + size], buf[end + 1 + size:]
                with self.lock:
                    self.command(line, data, reply)
            elif UEL.startswith(buf) or b"@PJL".startswith(buf):
                return buf
            else:
                end = buf.find(UEL)
                data, buf = (buf, b"") if end < 0 else (buf[:end], buf[end:])
                with self.lock:
                    self.log("print job, %d bytes" % len(data))
                    self.emboss(repr(data[:60].decode("latin-1")))
        return buf

    def command(self, line, data, reply):
        self.log(line if not data else "%s  (+%d bytes)" % (line, len(data)))
        words = line[4:].split(None, 1)
        verb = words[0].upper() if words else ""
        rest = words[1].strip() if len(words) > 1 else ""
        name = re.search(r'NAME\s*=\s*"([^"]*)"', line, re.I)
        name = name.group(1) if name else ""

        if verb == "ECHO":
            reply(line + "\r\n\f")
        elif verb in ("DEFAULT", "SET"):
            key, _, value = rest.partition("=")
            key, value = key.strip().upper(), value.strip().strip('"')
            (self.settings if verb == "DEFAULT" else self.job)[key] = value
        elif verb in ("DINQUIRE", "INQUIRE"):
            value = self.job.get(rest.upper()) if verb == "INQUIRE" else None
            value = value if value is not None else self.value(rest.upper())
            reply("%s\r\n%s\r\n\f" % (line, "?" if value is None else value))
        elif verb == "INFO":
            self.info(line, rest.upper(), reply)
        elif verb == "USTATUS":
            reply(line + "\r\nCODE=10001\r\nDISPLAY=\"Ready\"\r\nONLINE=TRUE\r\n\f")
        elif verb == "SERVICE":
            self.service(rest.upper())
        elif verb == "FSDIRLIST":
            self.dirlist(line, name, reply)
        elif verb == "FSQUERY":
            target = self.path(name)
            kind = (" TYPE=FILE SIZE=%d" % os.path.getsize(target) if os.path.isfile(target)
                    else " TYPE=DIR" if os.path.isdir(target) else "\r\nFILEERROR=3")
            reply(line + kind + "\r\n\f")
        elif verb == "FSDOWNLOAD":
            with open(self.path(name, create=True), "wb") as f:
                f.write(data)
        elif verb == "FSUPLOAD":
            offset = re.search(r"OFFSET\s*=\s*(\d+)", line, re.I)
            size = re.search(r"SIZE\s*=\s*(\d+)", line, re.I)
            try:
                with open(self.path(name), "rb") as f:
                    f.seek(int(offset.group(1)) if offset else 0)
                    content = f.read(int(size.group(1)) if size else -1)
                reply('@PJL FSUPLOAD FORMAT:BINARY NAME="%s" OFFSET=%s SIZE=%d\r\n' % (name, offset.group(1) if offset else 0, len(content)), content + b"\f")
            except OSError:
                reply(line + "\r\nFILEERROR=3\r\n\f")
        elif verb == "FSDELETE":
            target = self.path(name)
            try:
                os.rmdir(target) if os.path.isdir(target) else os.remove(target)
            except OSError as error:
                self.log("  FSDELETE refused: %s" % error.strerror)
        else:
            self.log("  (not a command this embosser knows)")

    def info(self, line, category, reply):
        if category == "SENSORS":
            t = int(self.settings["TEMPERATURE"])
            lines = ["HOMEFLAG=1", "PAPERFLAG=1", "GAPFLAG=0", "PAPER=1", "PANEL=0",
                     "SOLTEMPERATURE0=%d" % (t + 4), "SOLTEMPERATURE1=%d" % (t + 3), "PCBTEMPERATURE=%d" % t]
        elif category == "PAGECOUNT":
            lines = ["PAGECOUNT=%d" % self.pages, "MINUTECOUNT=%d" % self.minutes]
        elif category == "STATUS":
            lines = ["CODE=10001", 'DISPLAY="Ready"', "ONLINE=TRUE"]
        elif category in INFO:
            lines = ["%s=%s" % (key, self.settings[key]) for key in INFO[category]]
            if category == "NETWORK":
                lines = ["LINK=UP", "SPEED=100MBIT"] + lines
        else:
            reply(line + "\r\n?\r\n\f")
            return
        reply("%s [%d ENTRIES]\r\n%s\r\n\f" % (line, len(lines), "\r\n".join(lines)))

    def service(self, word):
        if word == "TESTPAGE":
            page = self.settings["TEMPFILE"]
            if page and os.path.isfile(self.path(page)):
                with open(self.path(page), "rb") as f:
                    self.emboss("test page %s, %d bytes" % (page, len(f.read())))
            else:
                self.emboss("built-in test page")
        elif word in ("VERIFICATION", "SKEWCALIBRATION", "SKEWVERIFICATION"):
            self.emboss(word.lower() + " page, skew %s" % self.settings["SKEW"])
        elif word == "FORCECALIBRATION":
            self.emboss("force calibration page, media %s, front %s..%s, back %s..%s" % tuple(
                self.job.get(k, "?") for k in ("CALMEDIATYPE", "CALMINF", "CALMAXF", "CALMINB", "CALMAXB")))
        elif word == "BEEP":
            self.log("  beep")
        elif word == "FIRMWARE":
            self.log("  firmware restarts")
            self.job = {}
            self.load_usage()
        elif word == "SNRESET":
            self.settings["SERIALNUMBER"] = FACTORY["SERIALNUMBER"]
        elif word == "FACTORYDEFAULTS":
            self.settings.update({k: v for k, v in FACTORY.items() if k not in IDENTITY})
        elif word in ("TRACTORFEED", "SINGLESHEET"):
            self.log("  paper feed: " + word.lower())
        else:
            self.log("  (not a service this embosser knows)")

    def dirlist(self, line, name, reply):
        folder = self.path(name)
        if not os.path.isdir(folder):
            reply(line + "\r\nFILEERROR=3\r\n\f")
            return
        entries = [". TYPE=DIR", ".. TYPE=DIR"]
        for entry in sorted(os.listdir(folder)):
            full = os.path.join(folder, entry)
            entries.append("%s TYPE=DIR" % entry if os.path.isdir(full) else "%s TYPE=FILE SIZE=%d" % (entry, os.path.getsize(full)))
        reply(line + "\r\n" + "".join(e + "\r\n" for e in entries) + "\f")


class Link(socketserver.BaseRequestHandler):
    def handle(self):
        def reply(text, data=b""):
            self.request.sendall(text.encode("latin-1") + data)
        buf = b""
        while True:
            chunk = self.request.recv(65536)
            if not chunk:
                break
            buf = self.server.embosser.feed(buf + chunk, reply)


def main():
    parser = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    parser.add_argument("--port", type=int, default=9100)
    parser.add_argument("--card", default=os.path.join(os.environ.get("TMPDIR", "/tmp"), "rogue-embosser-card"))
    args = parser.parse_args()
    os.makedirs(args.card, exist_ok=True)
    embosser = Embosser(os.path.abspath(args.card))
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    server = socketserver.ThreadingTCPServer(("127.0.0.1", args.port), Link)
    server.embosser = embosser
    print("stand-in embosser on 127.0.0.1:%d, card %s" % (args.port, args.card), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        sys.exit(0)


if __name__ == "__main__":
    main()
