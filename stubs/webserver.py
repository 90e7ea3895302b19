#!/usr/bin/env python3
"""Stand-in for the web servers that WebArticle reads (de/en.wikipedia.org and any website).

This machine has no internet, so the program reaches this small HTTP server as its HTTP proxy
(http_proxy=http://127.0.0.1:PORT). It answers each request with the page stored under
stubs/pages/<host>/<path>, found without regard to case; a path ending in "/" is served from
its index.html. A page it doesn't hold gets 404.

    python3 stubs/webserver.py [PORT]      (PORT defaults to 8080)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "pages")


def find(folder, parts):
    """Walks down from folder, matching each part of the path to an entry without regard to case."""
    for part in parts:
        if not os.path.isdir(folder):
            return None
        names = {name.lower(): name for name in os.listdir(folder)}
        if part.lower() not in names:
            return None
        folder = os.path.join(folder, names[part.lower()])
    if os.path.isdir(folder):
        folder = os.path.join(folder, "index.html")
    return folder if os.path.isfile(folder) else None


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        parts = [unquote(p) for p in url.path.split("/") if p]
        page = find(ROOT, [host] + parts)
        if page is None:
            self.send_error(404)
            return
        with open(page, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
