#!/usr/bin/env python3
"""Stand-in, on this machine, for the sign-in service (Microsoft Entra ID) and for Exchange (EWS).

Usage: standin.py PORT ADDRESS:PASSWORD [ADDRESS:PASSWORD ...] [-- COMMAND ...]

Serves HTTPS on localhost:PORT with a self-signed certificate that it makes and has Mono trust
(cert-sync --user). It knows only the accounts given on its command line. Sign-in: the user-realm
and token endpoints that MSAL calls (password and refresh-token grants). Exchange: the request
that stubs/Aspose.Email sends, answered with the mailbox URI. With a COMMAND it runs that while
serving and exits with its exit code; without one it serves until stopped.
"""
import base64, json, os, secrets, ssl, subprocess, sys, threading, time, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

LIFETIME = 3600
TENANT = str(uuid.uuid5(uuid.NAMESPACE_URL, "standin-tenant"))


def b64url(data):
    return base64.urlsafe_b64encode(json.dumps(data).encode()).rstrip(b"=").decode()


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, content_type="application/json"):
        data = (json.dumps(body) if content_type == "application/json" else body).encode()
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlsplit(self.path)
        if "/userrealm/" in url.path:
            self.answer(200, {"ver": "1.0", "account_type": "Managed",
                              "domain_name": unquote(url.path).rsplit("@", 1)[-1],
                              "cloud_instance_name": "localhost",
                              "cloud_audience_urn": "urn:federation:MicrosoftOnline"})
            return
        mailbox = parse_qs(url.query).get("mailbox", [""])[0]
        if mailbox and self.server.authorized(self.headers.get("Authorization", ""), mailbox):
            self.answer(200, "https://localhost:%d/mailboxes/%s" % (self.server.server_port, mailbox), "text/plain")
        else:
            self.answer(401, "unauthorized", "text/plain")

    def do_POST(self):
        form = parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode())
        field = lambda name: form.get(name, [""])[0]
        address = None
        if not urlsplit(self.path).path.endswith("/oauth2/v2.0/token"):
            self.answer(404, {"error": "not_found"})
            return
        if field("grant_type") == "password":
            if self.server.accounts.get(field("username")) == field("password"):
                address = field("username")
        elif field("grant_type") == "refresh_token":
            address = self.server.refresh_tokens.pop(field("refresh_token"), None)
        if address is None:
            self.answer(400, {"error": "invalid_grant", "error_description": "The sign-in was refused."})
            return
        self.answer(200, self.server.issue(address, field("client_id"), field("scope")))

    def log_message(self, *args):
        pass


class StandIn(ThreadingHTTPServer):
    def __init__(self, port, accounts):
        super().__init__(("localhost", port), Handler)
        self.accounts = accounts
        self.access_tokens = {}   # token -> (address, expiry)
        self.refresh_tokens = {}  # token -> address, each good for one use

    def issue(self, address, client_id, scope):
        now = int(time.time())
        oid = str(uuid.uuid5(uuid.NAMESPACE_URL, address))
        access, refresh = secrets.token_urlsafe(32), secrets.token_urlsafe(32)
        self.access_tokens[access] = (address, now + LIFETIME)
        self.refresh_tokens[refresh] = address
        claims = {"aud": client_id, "iss": "https://localhost:%d/%s/v2.0" % (self.server_port, TENANT),
                  "iat": now, "nbf": now, "exp": now + LIFETIME, "oid": oid, "sub": oid, "tid": TENANT,
                  "preferred_username": address, "name": address, "ver": "2.0"}
        return {"token_type": "Bearer", "scope": scope, "expires_in": LIFETIME, "ext_expires_in": LIFETIME,
                "access_token": access, "refresh_token": refresh,
                "id_token": b64url({"alg": "none", "typ": "JWT"}) + "." + b64url(claims) + ".",
                "client_info": b64url({"uid": oid, "utid": TENANT})}

    def authorized(self, header, mailbox):
        kind, _, value = header.partition(" ")
        if kind == "Bearer":
            address, expiry = self.access_tokens.get(value, (None, 0))
            return address == mailbox and expiry > time.time()
        if kind == "Basic":
            address, _, password = base64.b64decode(value).decode().partition(":")
            return address == mailbox and self.accounts.get(address) == password
        return False


def main(argv):
    command = argv[argv.index("--") + 1:] if "--" in argv else []
    args = argv[:argv.index("--")] if "--" in argv else argv
    accounts = dict(account.split(":", 1) for account in args[1:])
    # One certificate, made at the first start and kept, so that Mono's trust store (which
    # files certificates by subject) holds no other certificate for localhost from this stand-in.
    folder = os.path.expanduser("~/.config/olmconverterwizard-standin")
    cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
    if not os.path.exists(cert):
        os.makedirs(folder, exist_ok=True)
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-keyout", key, "-out", cert,
                        "-days", "3650", "-subj", "/CN=localhost", "-addext", "subjectAltName=DNS:localhost,IP:127.0.0.1"],
                       check=True, capture_output=True)
    subprocess.run(["cert-sync", "--user", cert], check=True, capture_output=True)
    server = StandIn(int(args[0]), accounts)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    if not command:
        server.serve_forever()
    threading.Thread(target=server.serve_forever, daemon=True).start()
    return subprocess.run(command).returncode


if __name__ == "__main__":
    sys.exit(main(sys.argv[1:]))
