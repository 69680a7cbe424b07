#!/usr/bin/env python3
"""Stands in for the rebound instrument on the far end of a serial line (a socat pty pair).

Usage: instrument.py DEVICE DATA.json [STATE.json]

Reads the components, areas and maker information from DATA at start and answers every command
DeviceHelper sends ("$S,..." ending in "\\n"), building each reply ("$C,...", ending in "\\r\\n",
GB2312) from that data. What it is told is kept for the run: data deleted, curves written and
deleted, maker information; after each change the whole state is written to STATE, so a test can
see what the instrument holds. Each command and reply is logged to stderr.
"""
import json
import os
import sys
import tty

ENCODING = "gb2312"
MAKER_FIELDS = ["productName", "productType", "productNo", "bluetooth", "productionDate",
                "softwareVersion", "hardwareVersion", "telephone", "companyName"]


class Instrument:
    def __init__(self, data, state_path):
        self.maker = data["maker"]
        self.open_times = data["openTimes"]
        self.rebound_times = data["reboundTimes"]
        self.components = data["components"]
        self.curves = {}
        self.writing = None  # name of the curve whose tables "$S,Q" rows are filling
        self.state_path = state_path
        self.save()

    def save(self):
        if self.state_path:
            with open(self.state_path + ".tmp", "w", encoding="utf-8") as f:
                json.dump({"maker": self.maker, "components": [c["number"] for c in self.components],
                           "curves": self.curves}, f, ensure_ascii=False, indent=1)
            os.replace(self.state_path + ".tmp", self.state_path)

    def component(self, number):
        return next((c for c in self.components if c["number"] == number), None)

    def answer(self, cmd):
        """Returns the reply lines (without line ends) to one command."""
        f = cmd.split(",")
        op = f[1] if len(f) > 1 and f[0] == "$S" else ""
        if op == "1":  # online check
            return ["$C,1"]
        if op == "2":  # component list: count, then the numbers
            return [",".join(["$C,2", str(len(self.components))] + [c["number"] for c in self.components])]
        if op == "3":  # device number and type, each padded with NULs
            pad = lambda s: s + "\0" * max(1, 16 - len(s))
            return [",".join(["$C,3", pad(self.maker["productNo"]), pad(self.maker["productType"])])]
        if op == "7":  # open times, component count, rebound count
            return ["$C,7,%d,%d,%d" % (self.open_times, len(self.components), self.rebound_times)]
        if op in ("4", "5", "6"):
            c = self.component(f[2]) if len(f) > 2 else None
            if c is None:
                return ["$C,0"]
            if op == "4":
                return [",".join(["$C,4", c["number"], str(len(c["areas"])), carbonation(c), str(c["strike"]),
                                  str(c["angle"]), "1" if c["pumping"] else "0", str(c["face"]), c["curve"],
                                  c["code"], c["date"]])]
            if op == "5":
                return [",".join(["$C,5", c["number"], c["projectNumber"], c["projectName"], c["name"]])]
            count = int(f[3]) if len(f) > 3 else len(c["areas"])
            return [area_line(c, i) for i in range(min(count, len(c["areas"])))]
        if op == "G":  # delete all test data
            self.components = []
            self.save()
            return ["$C,G,1"]
        if op == "A":  # maker information: "$S,A,00," then the nine fields and a closing comma
            if len(f) < 3 + len(MAKER_FIELDS):
                return ["$C,A,0"]
            self.maker = dict(zip(MAKER_FIELDS, (s.strip() for s in f[3:3 + len(MAKER_FIELDS)])))
            self.save()
            return ["$C,A,1"]
        if op == "P":  # curve header: name, then columns and rows of each of the three tables
            try:
                sizes = [int(s) for s in f[3:9]]
            except ValueError:
                sizes = []
            if len(sizes) != 6:
                return ["$P,0"]
            self.writing = f[2]
            self.curves[f[2]] = {"columns": sizes[0::2], "rows": sizes[1::2], "tables": [[], [], []]}
            self.save()
            return ["$P,1"]
        if op == "Q":  # one table row: table 01..03, row number from 001, values
            curve = self.curves.get(self.writing)
            t = int(f[2]) - 1 if len(f) > 3 and f[2] in ("01", "02", "03") else -1
            if curve is None or t < 0 or int(f[3]) != len(curve["tables"][t]) + 1 \
                    or len(f) - 4 != curve["columns"][t]:
                return ["$Q,0"]
            curve["tables"][t].append(f[4:])
            self.save()
            return [",".join(f[:4])]
        if op == "R":  # delete one curve
            if len(f) > 2 and self.curves.pop(f[2], None) is not None:
                self.save()
                return ["$R,1"]
            return ["$R,0"]
        if op == "S":  # delete all curves
            self.curves = {}
            self.save()
            return ["$C,S,1"]
        return ["$C,0"]


def hundredths(depths):
    """Three carbonation depths and their average in hundredths of a mm; 999 when not measured."""
    if depths is None:
        return [999] * 4
    h = [int(d * 100 + 0.5) for d in depths]
    return h + [int(sum(h) / len(h) + 0.5)]


def carbonation(c):
    """The component's carbonation: the mean of its measured areas' averages, in mm."""
    measured = [hundredths(a["carbonation"])[3] for a in c["areas"] if a["carbonation"] is not None]
    return "%.2f" % (sum(measured) / len(measured) / 100) if measured else "--"


def area_line(c, i):
    """"$C,6,number,area,16 readings,3 depths,average"."""
    a = c["areas"][i]
    return ",".join(["$C,6", c["number"], "%02d" % (i + 1)] + [str(r) for r in a["readings"]]
                    + [str(h) for h in hundredths(a["carbonation"])])


def main():
    device, data_path = sys.argv[1], sys.argv[2]
    fd = os.open(device, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    # The state file is written once the device is open, so it also tells that the instrument is ready.
    with open(data_path, encoding="utf-8") as f:
        instrument = Instrument(json.load(f), sys.argv[3] if len(sys.argv) > 3 else None)
    buf = b""
    while True:
        chunk = os.read(fd, 4096)
        if not chunk:
            break
        buf += chunk
        while b"\n" in buf:
            line, buf = buf.split(b"\n", 1)
            cmd = line.decode(ENCODING, "replace").strip()
            if not cmd:
                continue
            replies = instrument.answer(cmd)
            print("<- %s\n-> %s" % (cmd, "\n-> ".join(replies)), file=sys.stderr, flush=True)
            os.write(fd, "".join(r + "\r\n" for r in replies).encode(ENCODING))


if __name__ == "__main__":
    main()
