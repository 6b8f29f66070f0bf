#!/usr/bin/env python3
"""Stand-in for the PowerSales sign-in page: a small HTTP server on 127.0.0.1 that answers
GET /signin/signin.aspx?txtusername=...&txtpassword=...&txtdealerid=... with a session cookie
naming the user and the dealer it was given. Usage: signin_server.py <port>"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse


class SignIn(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path.lower() != "/signin/signin.aspx":
            self.send_error(404)
            return
        query = parse_qs(url.query)
        user = query.get("txtusername", [""])[0]
        dealer = query.get("txtdealerid", [""])[0]
        body = b"<html><body>Signed in</body></html>"
        self.send_response(200)
        self.send_header("Set-Cookie", "PowerSalesSession=user=%s&dealer=%s; Path=/" % (user, dealer))
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), SignIn).serve_forever()
