#!/usr/bin/python3
# Stand-in for the maker's media and licence server, on 127.0.0.1:1990. It serves each MP3 file that the data names
# (style samples, background music), made on request by Debian's espeak-ng saying the file's name and encoded by lame
# at 44.1 kHz (NLayer decodes only part of the 22.05 kHz MPEG-2 files lame makes by default), and refuses every
# registration code posted to /reg.
import http.server
import json
import os
import subprocess


class Handler(http.server.BaseHTTPRequestHandler):
    def answer(self, status, kind, body):
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        name, extension = os.path.splitext(os.path.basename(self.path))
        if extension != ".mp3":
            return self.answer(404, "text/plain", b"not found")
        wav = subprocess.run(["espeak-ng", "-w", "/dev/stdout", name.replace("-", " ")], capture_output=True, check=True).stdout
        mp3 = subprocess.run(["lame", "--quiet", "--resample", "44.1", "-", "-"], input=wav, capture_output=True, check=True).stdout
        self.answer(200, "audio/mpeg", mp3)

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.path != "/reg":
            return self.answer(404, "text/plain", b"not found")
        self.answer(200, "application/json", json.dumps({"code": 1, "msg": "注册码无效"}).encode())


if __name__ == "__main__":
    http.server.ThreadingHTTPServer(("127.0.0.1", 1990), Handler).serve_forever()
