#!/usr/bin/env python3
"""Stand-in for the box's PRIRARO sending its trace: UDP datagrams, one trace line each, ending
in "\\n", to --host/--port (the port settings.ini "traceport=" names; the program listens on it
on every address of its computer).

It plays PRIRARO's share traffic with the peers of the box's cwshare.cfg (--cfg, G-lines
"G: { address { your port { partner's port { password { reshare level }}}}}") for the services
of the channelinfo file (--channels, "caid:provid:sid name"): hellos, ECM requests and the
control words that come back ("CW FOR ME from: peer (distance) <-boxid (time ms)"), local
decodes, peers that do not answer (a WARNING, then "ignoring ..."), and a "====" summary of
the counts every ten ECMs, after which the peers greet again. Each peer keeps its box id, distance and answer counts.

    python3 stubs/priraro_trace.py --port 47007 --cfg stubs/box/usr/keys/cwshare.cfg \\
        --channels src/settings/CCcam.channelinfo
"""
import argparse, random, re, socket, time, zlib

p = argparse.ArgumentParser()
p.add_argument("--host", default="127.0.0.1")
p.add_argument("--port", type=int, required=True)
p.add_argument("--cfg", required=True)
p.add_argument("--channels", required=True)
p.add_argument("--interval", type=float, default=0.3)
a = p.parse_args()

peers = {}
for line in open(a.cfg):
    m = re.match(r"\s*G:\s*\{\s*(\S+)\s*\{\s*(\d+)\s*\{\s*(\d+)\s*\{\s*(\S+)\s*\{\s*(\d+)", line)
    if m:
        peers[m.group(1)] = {"boxid": "%08X" % zlib.crc32(m.group(1).encode()), "dist": int(m.group(5)) + 1,
                             "ecm": 0, "cw": 0, "missed": 0, "hello": False}
services = [l.split(" ", 1)[0] for l in open(a.channels) if l.count(":") >= 2]
local = services[0].rsplit(":", 1)[0]  # the box's own card: the first provider of the file
count = {"ecm": 0, "cw": 0, "local": 0, "timeout": 0}
sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)


def trace(text):
    sock.sendto((text + "\n").encode("ascii"), (a.host, a.port))
    time.sleep(a.interval)


while True:
    for name, peer in peers.items():
        if not peer["hello"]:
            trace("Hello to %s" % name)
            trace("Hello from %s (dist %d)" % (name, peer["dist"]))
            peer["hello"] = True
    service = random.choice(services)
    count["ecm"] += 1
    trace("ECM %s requested" % service)
    if service.startswith(local):
        count["local"] += 1
        trace("LOCAL DECODE %s" % service)
        trace("CW FOR ME from: 127.0.0.1 (LOCAL) (%d ms)" % random.randint(5, 60))
    else:
        name = random.choice(list(peers))
        peer = peers[name]
        peer["ecm"] += 1
        if random.random() < 0.15:
            peer["missed"] += 1
            count["timeout"] += 1
            trace("WARNING: no answer from %s for %s (%d of %d missed)" % (name, service, peer["missed"], peer["ecm"]))
            trace("ignoring ... %s for %s" % (name, service))
        else:
            peer["cw"] += 1
            count["cw"] += 1
            trace("CW FOR ME from: %s (%d) <-%s (%d ms)" % (name, peer["dist"], peer["boxid"], random.randint(40, 900)))
    if count["ecm"] % 10 == 0:
        trace("==== %d ECM: %d CW from peers, %d local, %d timeouts ====" % (count["ecm"], count["cw"], count["local"], count["timeout"]))
        for peer in peers.values():
            peer["hello"] = False  # the peers greet again after each summary
