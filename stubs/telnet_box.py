#!/usr/bin/env python3
"""Stands in for the box's telnet shell (the box's telnetd and its sh).

    python3 stubs/telnet_box.py --ip 127.0.0.1 --port 2323 --root stubs/box --user root --password root

Asks `login:` and `Password:`, answers a wrong pair with `Login incorrect` (and hangs up), then
shows the prompt `root@box:~# ` and carries out, against the box folder --root (the box's "/"):
cd DIR, chmod MODE FILE..., killall NAME, kill PID, ps, pwd, exit, and a started program
(`/usr/bin/priraro -C /usr/keys/priraro.cfg &`: it must exist in the box folder). The started
programs form the box's process table, shared by all connections: `ps` lists it, and each start
and stop is printed on standard output, so one sees whether the box's server runs.
"""
import argparse
import os
import shlex
import socketserver
import sys
import threading

lock = threading.Lock()
processes = {}  # pid -> command line
state = {"next_pid": 100}


def log(text):
    print(text, flush=True)


class Shell(socketserver.BaseRequestHandler):
    def send(self, text):
        self.request.sendall(text.encode())

    def read_line(self):
        while b"\n" not in self.buffer:
            data = self.request.recv(1024)
            if not data:
                return None
            self.buffer += data
        line, self.buffer = self.buffer.split(b"\n", 1)
        return line.decode(errors="replace").replace("\r", "").replace("\0", "").strip()

    def local(self, path):
        """The box path (absolute or relative to the current folder) in the box folder."""
        box_path = os.path.normpath(os.path.join(self.cwd, path)).replace("\\", "/")
        if not box_path.startswith("/"):
            box_path = "/" + box_path
        return box_path, os.path.join(args.root, box_path.lstrip("/"))

    def handle(self):
        try:
            self.session()
        except OSError:
            pass  # the program hangs up right after its last command

    def session(self):
        self.buffer = b""
        self.cwd = "/root"
        self.send("box login: ")
        user = self.read_line()
        self.send("Password: ")
        password = self.read_line()
        if user != args.user or password != args.password:
            self.send("\r\nLogin incorrect\r\n")
            log("login refused for %r" % user)
            return
        while True:
            self.send(self.prompt())
            line = self.read_line()
            if line is None or line == "exit":
                return
            if line:
                self.send(self.run(line))

    def prompt(self):
        return "%s@box:%s# " % (args.user, "~" if self.cwd == "/root" else self.cwd)

    def run(self, line):
        try:
            words = shlex.split(line)
        except ValueError as err:
            return "sh: syntax error: %s\r\n" % err
        if words and words[-1] == "&":
            words = words[:-1]
        if not words:
            return ""
        command, params = words[0], words[1:]
        if command == "cd":
            box_path, path = self.local(params[0] if params else "/root")
            if not os.path.isdir(path):
                return "sh: cd: can't cd to %s\r\n" % params[0]
            self.cwd = box_path
            return ""
        if command == "pwd":
            return self.cwd + "\r\n"
        if command == "chmod":
            if len(params) < 2:
                return "chmod: missing operand\r\n"
            out = ""
            for name in params[1:]:
                box_path, path = self.local(name)
                try:
                    os.chmod(path, int(params[0], 8))
                    log("chmod %s %s" % (params[0], box_path))
                except (OSError, ValueError) as err:
                    out += "chmod: %s: %s\r\n" % (name, err.strerror if isinstance(err, OSError) else "invalid mode")
            return out
        if command == "ps":
            with lock:
                rows = ["  PID USER     COMMAND"]
                rows += ["%5d %-8s %s" % (pid, args.user, cmd) for pid, cmd in sorted(processes.items())]
            return "\r\n".join(rows) + "\r\n"
        if command in ("killall", "kill"):
            if not params:
                return "%s: missing operand\r\n" % command
            with lock:
                if command == "killall":
                    found = [pid for pid, cmd in processes.items() if os.path.basename(shlex.split(cmd)[0]) == params[0]]
                else:
                    found = [pid for pid in processes if str(pid) == params[0]]
                for pid in found:
                    log("stopped pid %d: %s" % (pid, processes.pop(pid)))
            if not found:
                return "%s: %s: no process killed\r\n" % (command, params[0])
            return ""
        box_path, path = self.local(command)
        if "/" in command and os.path.isfile(path):
            cmd = " ".join([box_path] + [shlex.quote(p) for p in params])
            with lock:
                state["next_pid"] += 1
                pid = state["next_pid"]
                processes[pid] = cmd
            log("started pid %d: %s" % (pid, cmd))
            return "[1] %d\r\n" % pid
        return "sh: %s: not found\r\n" % command


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--ip", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=2323)
    parser.add_argument("--root", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "box"))
    parser.add_argument("--user", default="root")
    parser.add_argument("--password", default="root")
    args = parser.parse_args()
    args.root = os.path.abspath(args.root)
    with Server((args.ip, args.port), Shell) as server:
        log("telnet stand-in on %s:%d, box folder %s" % (args.ip, args.port, args.root))
        server.serve_forever()
