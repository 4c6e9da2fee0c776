#!/usr/bin/env python3
"""Stand-in for a mail server (SMTP), for the E-mail remote type and "Create Test Message".

Debian's python3 (3.11) smtpd: accepts every mail on the given address and port and keeps each
one, as received (headers and body), in --dir as 1.eml, 2.eml, ...

    /usr/bin/python3 stubs/smtp.py --address 127.0.0.1 --port 8025 --dir /tmp/mails
"""
import argparse, os, warnings

warnings.simplefilter("ignore", DeprecationWarning)
import asyncore, smtpd


class Server(smtpd.SMTPServer):
    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        count = len([n for n in os.listdir(self.dir) if n.endswith(".eml")])
        with open(os.path.join(self.dir, "%d.eml" % (count + 1)), "wb") as f:
            f.write(data if isinstance(data, bytes) else data.encode("utf-8"))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--address", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=8025)
    parser.add_argument("--dir", default="mails")
    args = parser.parse_args()
    os.makedirs(args.dir, exist_ok=True)
    server = Server((args.address, args.port), None)
    server.dir = args.dir
    print("SMTP stand-in on %s:%d keeping mails in %s" % (args.address, args.port, args.dir), flush=True)
    asyncore.loop()


if __name__ == "__main__":
    main()
