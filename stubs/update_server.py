#!/usr/bin/env python3
"""Stand-in for the maker's update server, which can't be had here.

Usage: update_server.py PORT LATEST_VERSION [TRAILER]

Listens on 127.0.0.1:PORT and answers a GET for /RCT2/version.html, whether the request line
carries the path or, as a proxy is asked, the absolute URL, with LATEST_VERSION followed by
the host's trailer that Bars.checkUpdates cuts off (TRAILER, when given, replaces it).
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

TRAILER = "\r\n<!-- Hosting24 Analytics Code -->\r\n"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if urlsplit(self.path).path != "/RCT2/version.html":
            self.send_error(404)
            return
        body = (sys.argv[2] + (sys.argv[3] if len(sys.argv) > 3 else TRAILER)).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
