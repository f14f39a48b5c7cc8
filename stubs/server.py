#!/usr/bin/env python3
"""Stand-in for the activation (licence), update and advert servers, which cannot be had here.

Serves the files under a folder (stubs/www/ unless given another) on 127.0.0.1 at the port
given on the command line, for GET and for POST (the program POSTs every request):
  php/activate.php  the licence server: always refuses with -10
  update/ver.txt, update/updater.exe  the update server
  adver/exist.txt, adver/index.php  the advert service
Usage: python3 stubs/server.py PORT [FOLDER]
"""
import functools
import http.server
import os
import sys


class Handler(http.server.SimpleHTTPRequestHandler):
    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        if length:
            self.rfile.read(length)
        self.do_GET()

    def guess_type(self, path):
        return "text/plain" if path.endswith((".php", ".txt")) else super().guess_type(path)


def main():
    port = int(sys.argv[1])
    folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder))
    server.serve_forever()


if __name__ == "__main__":
    main()
