#!/usr/bin/env python3
"""Stand-in for the program maker's web host (updates, compatible boxes, messages, accounts).

Plain HTTP on 127.0.0.1 (or the address given as --bind). GET serves the files of the folder given as --root (the update list,
the compatible-box list and the files they name), so a run edits what the host offers by
editing those files. Each host_*.py module beside this file adds the host's dynamic pages: it
defines handle(request, method, path, query, body) and returns True when it answered.

    python3 stubs/host.py --port 8088 --root stubs/host_root
"""
import argparse, glob, importlib.util, os, sys, urllib.parse
from http.server import ThreadingHTTPServer, SimpleHTTPRequestHandler

HERE = os.path.dirname(os.path.abspath(__file__))
MODULES = []
for name in sorted(glob.glob(os.path.join(HERE, "host_*.py"))):
    spec = importlib.util.spec_from_file_location(os.path.basename(name)[:-3], name)
    module = importlib.util.module_from_spec(spec)
    spec.loader.exec_module(module)
    MODULES.append(module)


class Handler(SimpleHTTPRequestHandler):
    def answer(self, code, text, ctype="text/plain; charset=utf-8"):
        data = text.encode("utf-8") if isinstance(text, str) else text
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def dispatch(self, method):
        parts = urllib.parse.urlsplit(self.path)
        query = {k: v[-1] for k, v in urllib.parse.parse_qs(parts.query, keep_blank_values=True).items()}
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length) if length else b""
        for module in MODULES:
            if module.handle(self, method, parts.path, query, body):
                return True
        return False

    def do_GET(self):
        if not self.dispatch("GET"):
            super().do_GET()

    def do_POST(self):
        if not self.dispatch("POST"):
            self.answer(404, "not found")


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--bind", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=8088)
    parser.add_argument("--root", default=os.path.join(HERE, "host_root"))
    args = parser.parse_args()
    os.makedirs(args.root, exist_ok=True)
    Handler.root = os.path.abspath(args.root)
    handler = lambda *a, **k: Handler(*a, directory=Handler.root, **k)
    server = ThreadingHTTPServer((args.bind, args.port), handler)
    print("host stand-in on %s:%d serving %s" % (args.bind, args.port, Handler.root), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
