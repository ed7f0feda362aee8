#!/usr/bin/env python3
"""Stand-in for the maker's update-check server, which these machines can't reach.

Takes the program's POST, decodes its body (base64 of deflated UTF-8 JSON with
productName, productVersion and licenseId), prints what it received, and
answers "<newest version> <download link>" with the version and link given on
its command line. Plain HTTP on 127.0.0.1.

    python3 stubs/update_server.py VERSION LINK [port]

Point the program at it with the updateCheckUrl entry of GMA-LogMaster.exe.config:
    <add key="updateCheckUrl" value="http://127.0.0.1:8080/updatecheck/" />
"""
import base64
import json
import sys
import zlib
from http.server import BaseHTTPRequestHandler, HTTPServer

version, link = sys.argv[1], sys.argv[2]
port = int(sys.argv[3]) if len(sys.argv) > 3 else 8080


class UpdateCheck(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers["Content-Length"]))
        deflated = base64.b64decode(body)
        ping = json.loads(zlib.decompress(deflated, -zlib.MAX_WBITS).decode("utf-8-sig"))
        print("update check:", ping, flush=True)
        answer = ("%s %s" % (version, link)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


HTTPServer(("127.0.0.1", port), UpdateCheck).serve_forever()
