#!/usr/bin/env python3
"""Stand-in for NewCS's debug console, which the program's NewCS Log page reads.

TCP on --host/--port. On connect the console sends a "?" prompt line; the client then sends its
password line ("PASSWORD" or "auth PASSWORD"); a wrong one is answered "-> wrong password" and
the next line is tried again. Once in, each line is a console command, answered with lines that
start "-> ": help, version, uptime, users, cards, cardinfo, readers, cache.
Every --interval seconds one of --users asks for a service of the channelinfo file
(--channels, lines "caid:provid:sid name"); the console traces it to every logged-in client:
"(OK) caid provid sid" when one of its readers holds the caid, else "(NOK) ...". The readers
hold every caid of the file but the last one. The answers to users, cards, cardinfo, readers
and cache count what these ECMs left behind.

    python3 stubs/newcs_console.py --host 127.0.0.7 --port 10001 --password secret \\
        --channels src/settings/CCcam.channelinfo
"""
import argparse, random, socket, threading, time

p = argparse.ArgumentParser()
p.add_argument("--host", default="127.0.0.1")
p.add_argument("--port", type=int, default=1001)
p.add_argument("--password", required=True)
p.add_argument("--channels", required=True)
p.add_argument("--users", default="user1,user2,user3")
p.add_argument("--interval", type=float, default=1.0)
a = p.parse_args()

services = []
for line in open(a.channels):
    parts = line.split(" ", 1)
    if len(parts) == 2 and parts[0].count(":") == 2:
        services.append(tuple(parts[0].split(":")))
caids = []
for s in services:
    if s[0] not in caids:
        caids.append(s[0])
readers = {"reader-" + c: {"caid": c, "provids": sorted({s[1] for s in services if s[0] == c}), "ecm": 0}
           for c in caids[:-1]}
users = {u: {"ecm": 0, "ok": 0} for u in a.users.split(",")}
cache = {}
hits = [0]
started = time.time()
clients = []
lock = threading.Lock()


def send(conn, text):
    try:
        conn.sendall(text.encode("ascii"))
    except OSError:
        pass


def answer(cmd):
    with lock:
        if cmd == "help":
            return ["commands: help version uptime users cards cardinfo readers cache"]
        if cmd == "version":
            return ["NewCS debug console stand-in 1.0"]
        if cmd == "uptime":
            t = int(time.time() - started)
            return ["uptime %dd %02d:%02d:%02d" % (t // 86400, t // 3600 % 24, t // 60 % 60, t % 60)]
        if cmd == "users":
            return ["%s ecm %d ok %d" % (u, v["ecm"], v["ok"]) for u, v in users.items()] + \
                   ["console sessions %d" % len(clients)]
        if cmd == "cards":
            return ["card %s:%s on %s" % (r["caid"], pv, n) for n, r in readers.items() for pv in r["provids"]]
        if cmd == "cardinfo":
            return ["%s caid %s provids %s services %d" % (n, r["caid"], ",".join(r["provids"]),
                    sum(1 for s in services if s[0] == r["caid"])) for n, r in readers.items()]
        if cmd == "readers":
            return ["%s status ok ecm %d" % (n, r["ecm"]) for n, r in readers.items()]
        if cmd == "cache":
            return ["cache entries %d hits %d" % (len(cache), hits[0])]
    return ["unknown command: %s (try help)" % cmd]


def session(conn):
    send(conn, "? password:\n")
    logged = False
    buf = b""
    while True:
        try:
            data = conn.recv(1024)
        except OSError:
            data = b""
        if not data:
            break
        buf += data
        while b"\n" in buf:
            line, buf = buf.split(b"\n", 1)
            line = line.decode("ascii", "replace").strip()
            if not logged:
                if line in (a.password, "auth " + a.password):
                    logged = True
                    with lock:
                        clients.append(conn)
                    send(conn, "-> welcome to the debug console\n")
                else:
                    send(conn, "-> wrong password\n")
            elif line:
                send(conn, "".join("-> " + x + "\n" for x in answer(line)))
    with lock:
        if conn in clients:
            clients.remove(conn)
    conn.close()


def ecms():
    while True:
        time.sleep(a.interval)
        user = random.choice(list(users))
        caid, provid, sid = random.choice(services)
        with lock:
            users[user]["ecm"] += 1
            reader = next((n for n, r in readers.items() if r["caid"] == caid), None)
            if reader:
                users[user]["ok"] += 1
                readers[reader]["ecm"] += 1
                key = (caid, provid, sid)
                if key in cache:
                    hits[0] += 1
                cache[key] = cache.get(key, 0) + 1
                text = "ecm from %s by %s %d ms (OK) %s %s %s\n" % (user, reader, random.randint(20, 400), caid, provid, sid)
            else:
                text = "ecm from %s no reader (NOK) %s %s %s\n" % (user, caid, provid, sid)
            targets = list(clients)
        for c in targets:
            send(c, text)


threading.Thread(target=ecms, daemon=True).start()
srv = socket.socket()
srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
srv.bind((a.host, a.port))
srv.listen(5)
while True:
    conn, _ = srv.accept()
    threading.Thread(target=session, args=(conn,), daemon=True).start()
