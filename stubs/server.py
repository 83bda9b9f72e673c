#!/usr/bin/env python3
"""Stand-in for the servers the program talks to, which cannot be reached here:
the classifieds site (every city host and listing page) and the vendor's server
(version.php, settings.php, email.php, smsemail.php, feedback.php).

The program reaches it through http_proxy=http://127.0.0.1:PORT, so its fixed URLs stay as they are;
an https URL (settings.php) comes as a CONNECT, which it answers itself with a certificate of its own
for the vendor's hosts, made once with openssl in stubs/data (cert.pem, for the client to trust).
Ads are posted with a POST of a title to a listing page's URL (see README.md). Mail that the vendor's
server would send (e-mail and SMS alerts, feedback) is written to outbox.txt in the data folder.

usage: server.py [--port N] [--version V] [--data DIR]   (prints "port N" once it listens)
"""
import argparse
import html
import json
import os
import ssl
import subprocess
import threading
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PROGRAM_VERSION = "20071018"
VENDOR_HOSTS = ("vendor.example", "www.vendor.example", "alerts.example")


class Store:
    """Ads per listing page and alert addresses per classid, kept in state.json."""

    def __init__(self, folder):
        os.makedirs(folder, exist_ok=True)
        self.path = os.path.join(folder, "state.json")
        self.outbox = os.path.join(folder, "outbox.txt")
        self.lock = threading.Lock()
        self.data = {"next": 1, "pages": {}, "addresses": {}}
        if os.path.exists(self.path):
            with open(self.path) as f:
                self.data = json.load(f)

    def save(self):
        with open(self.path, "w") as f:
            json.dump(self.data, f, indent=1)

    def write_mail(self, to, subject, body):
        with open(self.outbox, "a") as f:
            f.write("To: %s\nSubject: %s\n\n%s\n----\n" % (to, subject, body))


def listing_key(host, path):
    return host.lower() + path.rstrip("/")


def listing_page(posts):
    items = "".join('<p><a href="%s">%s</a></p>\n' % (p["url"], html.escape(p["title"], quote=False))
                    for p in posts)
    return ("<html><body><table><tr><td>listings</td></tr></table>\n%s"
            '<p align="center">next 100 postings</p></body></html>' % items)


class Handler(BaseHTTPRequestHandler):
    store = None
    version = PROGRAM_VERSION
    context = None

    def target(self):
        url = self.path if self.path.startswith("http") else "http://%s%s" % (self.headers.get("Host", ""), self.path)
        parts = urllib.parse.urlsplit(url)
        return parts.hostname or "", parts.path or "/"

    def reply(self, body, status=200):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        host, path = self.target()
        if host in VENDOR_HOSTS:
            if path == "/version.php":
                return self.reply(self.version)
            return self.reply("not found", 404)
        with self.store.lock:
            pages = self.store.data["pages"]
            for posts in pages.values():
                for p in posts:
                    if p["url"] == "http://%s%s" % (host, path):
                        return self.reply("<html><body><h2>%s</h2></body></html>" % html.escape(p["title"]))
            self.reply(listing_page(pages.get(listing_key(host, path), [])))

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.connection = self.context.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = self.connection.makefile("wb")
        self.close_connection = False

    def do_POST(self):
        host, path = self.target()
        length = int(self.headers.get("Content-Length", 0))
        form = {k: v[0] for k, v in urllib.parse.parse_qs(self.rfile.read(length).decode("utf-8")).items()}
        with self.store.lock:
            data = self.store.data
            if host in VENDOR_HOSTS:
                classid = form.get("classid", "")
                if path == "/settings.php":
                    if not isinstance(self.connection, ssl.SSLSocket):
                        return self.reply("error: addresses are taken over https only", 403)
                    data["addresses"][classid] = {"email": form.get("email", ""), "sms": form.get("smsemail", "")}
                elif path in ("/email.php", "/smsemail.php"):
                    kind = "email" if path == "/email.php" else "sms"
                    to = data["addresses"].get(classid, {}).get(kind, "")
                    if not to:
                        return self.reply("error: no address kept for this classid")
                    self.store.write_mail(to, "New ads", form.get("dealstxt", ""))
                elif path == "/feedback.php":
                    self.store.write_mail("support@vendor.example", "Feedback from %s (%s)" % (classid, form.get("uuid", "")),
                                          form.get("feedback", ""))
                else:
                    return self.reply("not found", 404)
                self.store.save()
                return self.reply("ok")
            title = form.get("title", "").strip()
            if not title:
                return self.reply("a post needs a title", 400)
            url = "http://%s%s/%d.html" % (host.lower(), path.rstrip("/"), data["next"])
            data["next"] += 1
            data["pages"].setdefault(listing_key(host, path), []).insert(0, {"url": url, "title": title})
            self.store.save()
            self.reply(url + "\n")

    def log_message(self, fmt, *args):
        pass


def tls_context(folder):
    cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
    if not os.path.exists(cert):
        os.makedirs(folder, exist_ok=True)
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-keyout", key,
                        "-out", cert, "-subj", "/CN=" + VENDOR_HOSTS[0],
                        "-addext", "subjectAltName=" + ",".join("DNS:" + h for h in VENDOR_HOSTS)],
                       check=True, capture_output=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    return context


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    parser = argparse.ArgumentParser(description="Stand-in for the classifieds site and the vendor's server.")
    parser.add_argument("--port", type=int, default=0, help="port on 127.0.0.1 (0 picks a free one)")
    parser.add_argument("--version", default=PROGRAM_VERSION, help="newest version that version.php answers")
    parser.add_argument("--data", default=os.path.join(here, "data"), help="folder for state.json and outbox.txt")
    args = parser.parse_args()
    Handler.store = Store(args.data)
    Handler.version = args.version
    Handler.context = tls_context(os.path.join(here, "data"))
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("port %d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
