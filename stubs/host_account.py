"""Stand-in for the accounts of the program maker's web host (loaded by stubs/host.py).

The host's accounts are the lines "user;password" of accounts.txt in the host's --root. A
statistics copy is kept per account in accounts/USER.txt under --root (the newest replaces the
one before); the account's owner reads it back with its password. Neither file is served as a
plain file.

    POST /account/status    form fields user, pass, stats -> "OK" (403 "ERROR;..." when the
                            account does not exist or the password is wrong, 400 without stats)
    GET  /account/status?user=NAME&pass=PASSWORD -> the account's last statistics
"""
import os, threading, urllib.parse

LOCK = threading.Lock()


def accounts(root):
    result = {}
    name = os.path.join(root, "accounts.txt")
    if os.path.exists(name):
        for line in open(name, encoding="utf-8"):
            parts = line.strip().split(";", 1)
            if len(parts) == 2 and parts[0]:
                result[parts[0]] = parts[1]
    return result


def handle(request, method, path, query, body):
    if path.startswith("/accounts"):
        request.answer(403, "ERROR;forbidden")
        return True
    if path != "/account/status":
        return False
    if method == "POST":
        query = {k: v[-1] for k, v in urllib.parse.parse_qs(body.decode("utf-8"), keep_blank_values=True).items()}
    user, password = query.get("user", ""), query.get("pass", "")
    if accounts(request.directory).get(user) != password or not user:
        request.answer(403, "ERROR;wrong user or password")
        return True
    copy = os.path.join(request.directory, "accounts", os.path.basename(user) + ".txt")
    if method == "GET":
        if not os.path.exists(copy):
            request.answer(404, "ERROR;no statistics yet")
        else:
            request.answer(200, open(copy, encoding="utf-8").read())
        return True
    if "stats" not in query:
        request.answer(400, "ERROR;stats is needed")
        return True
    with LOCK:
        os.makedirs(os.path.dirname(copy), exist_ok=True)
        with open(copy, "w", encoding="utf-8") as f:
            f.write(query["stats"])
    request.answer(200, "OK")
    return True
