#!/usr/bin/env python3
"""Stand-in for the PowerSales sign-in page: a small HTTP server on 127.0.0.1 that answers a form
POST to /signin/signin.aspx (txtusername, txtpassword, txtdealerid, URL-encoded) with a session
cookie naming the user and the dealer it was given; a GET only shows the page, with no cookie.
Usage: signin_server.py <port>"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse


class SignIn(BaseHTTPRequestHandler):
    def answer(self, cookie):
        body = b"<html><body>Signed in</body></html>" if cookie else b"<html><body>Sign in</body></html>"
        self.send_response(200)
        if cookie:
            self.send_header("Set-Cookie", cookie)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if urlparse(self.path).path.lower() != "/signin/signin.aspx":
            self.send_error(404)
            return
        self.answer(None)

    def do_POST(self):
        if urlparse(self.path).path.lower() != "/signin/signin.aspx":
            self.send_error(404)
            return
        form = parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode())
        user = form.get("txtusername", [""])[0]
        dealer = form.get("txtdealerid", [""])[0]
        self.answer("PowerSalesSession=user=%s&dealer=%s; Path=/" % (user, dealer))


HTTPServer(("127.0.0.1", int(sys.argv[1])), SignIn).serve_forever()
