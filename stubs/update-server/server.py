#!/usr/bin/env python3
"""Stand-in for the product's update server (updates.example), which cannot be reached here.

Serves, on 127.0.0.1 as an HTTP proxy would, /lanverel/version.xml from this folder and
/lanverel/kg_setup.exe, the setup stand-in (Setup.cs here) built as bin/update/kg_setup.exe. The program reaches it
with http_proxy=http://127.0.0.1:PORT.
    server.py PORT            version.xml as it is (a newer version than 3.1.1.105)
    server.py PORT VERSION    version.xml with every version set to VERSION
"""
import http.server, os, re, sys

here = os.path.dirname(os.path.abspath(__file__))
files = {
    "/lanverel/version.xml": os.path.join(here, "version.xml"),
    "/lanverel/kg_setup.exe": os.path.join(here, "..", "..", "bin", "update", "kg_setup.exe"),
}


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = re.sub(r"^https?://[^/]+", "", self.path)
        if path not in files:
            self.send_error(404)
            return
        with open(files[path], "rb") as f:
            body = f.read()
        if path.endswith(".xml") and len(sys.argv) > 2:
            body = re.sub(rb'(language="[^"]*" version=")[^"]*', rb"\g<1>" + sys.argv[2].encode(), body)
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
