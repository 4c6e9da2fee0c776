"""Stand-in for the messages of the program maker's web host (loaded by stubs/host.py).

The host keeps every message it is sent, gives it the next server id and the server's date,
and hands each recipient its own messages once (a later receive gets only the new ones).
The text travels as the program encodes it (MessageEncoder); the host keeps it as it came.

    POST /messages/send     form fields from, to, subject, text -> "OK;id;date" (400 when from,
                            to or text is missing)
    GET  /messages/receive?to=NAME -> one line a new message of NAME:
                            id;from;date;subject;text, each field percent-encoded (UTF-8)
"""
import threading, time, urllib.parse

LOCK = threading.Lock()
MESSAGES = []  # dicts: id, from, to, date, subject, text, delivered


def handle(request, method, path, query, body):
    if path == "/messages/send" and method == "POST":
        form = {k: v[-1] for k, v in urllib.parse.parse_qs(body.decode("utf-8"), keep_blank_values=True).items()}
        sender, to, text = form.get("from", ""), form.get("to", ""), form.get("text", "")
        if not sender or not to or not text:
            request.answer(400, "ERROR;from, to and text are needed")
            return True
        with LOCK:
            message = {"id": len(MESSAGES) + 1, "from": sender, "to": to,
                       "date": time.strftime("%Y-%m-%d %H:%M:%S"),
                       "subject": form.get("subject", ""), "text": text, "delivered": False}
            MESSAGES.append(message)
        request.answer(200, "OK;%d;%s" % (message["id"], message["date"]))
        return True
    if path == "/messages/receive":
        to = query.get("to", "")
        if not to:
            request.answer(400, "ERROR;to is needed")
            return True
        lines = []
        with LOCK:
            for message in MESSAGES:
                if message["to"] == to and not message["delivered"]:
                    message["delivered"] = True
                    fields = [str(message["id"]), message["from"], message["date"], message["subject"], message["text"]]
                    lines.append(";".join(urllib.parse.quote(f, safe="") for f in fields))
        request.answer(200, "".join(line + "\n" for line in lines))
        return True
    return False
