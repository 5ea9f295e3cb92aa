#!/usr/bin/python3
# Stand-in for the maker's SQL Server: listens on 127.0.0.1:1433, speaks the part of TDS 7.4 that Mono's SqlClient
# uses (pre-login without encryption, login, SQL batches) and hands each statement to PostgreSQL, mapping only what
# PostgreSQL lacks: "select top N ..." and newid(). Every column goes back as nvarchar.
import re
import socketserver
import struct
import sys

import psycopg2

DSN = sys.argv[1] if len(sys.argv) > 1 else "host=127.0.0.1 dbname=tts user=tts password=tts"
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def done(status=0, count=0, cmd=0):
    return struct.pack("<BHHQ", 0xFD, status, cmd, count)


def to_postgres(sql):
    sql = re.sub(r"newid\(\)", "random()", sql, flags=re.I)
    top = re.match(r"(?is)\s*select\s+top\s+(\d+)\s+(.*?);?\s*$", sql)
    return "select %s limit %s" % (top.group(2), top.group(1)) if top else sql


class Handler(socketserver.BaseRequestHandler):
    def receive(self):
        kind, payload = None, b""
        while True:
            head = self.request.recv(8, socketserver.socket.MSG_WAITALL)
            if len(head) < 8:
                return None, None
            kind, status, length = struct.unpack(">BBH", head[:4])
            payload += self.request.recv(length - 8, socketserver.socket.MSG_WAITALL) if length > 8 else b""
            if status & 1:
                return kind, payload

    def send(self, data):
        for start in range(0, max(len(data), 1), 4088):
            chunk = data[start:start + 4088]
            last = start + 4088 >= len(data)
            self.request.sendall(struct.pack(">BBHHBB", 4, 1 if last else 0, len(chunk) + 8, 0, 1, 0) + chunk)

    def handle(self):
        db = psycopg2.connect(DSN)
        db.autocommit = True
        try:
            while True:
                kind, payload = self.receive()
                if kind is None:
                    return
                if kind == 0x12:  # pre-login: version, and encryption not supported
                    self.send(bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF]) + bytes([15, 0, 0x07, 0xD0, 0, 0]) + b"\x02")
                elif kind == 0x10:  # login
                    self.send(token(0xE3, b"\x01" + b_varchar("tts") + b_varchar("master"))
                              + token(0xE3, b"\x07\x05" + COLLATION + b"\x00")
                              + token(0xE3, b"\x04" + b_varchar("4096") + b_varchar("4096"))
                              + token(0xAD, b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("Microsoft SQL Server") + bytes([15, 0, 0x07, 0xD0]))
                              + done())
                elif kind == 0x01:  # SQL batch after its ALL_HEADERS block
                    skip = struct.unpack("<I", payload[:4])[0]
                    self.send(self.run(db, payload[skip:].decode("utf-16-le")))
                elif kind == 0x06:  # attention
                    self.send(done(0x20))
        finally:
            db.close()

    def run(self, db, sql):
        try:
            with db.cursor() as cursor:
                cursor.execute(to_postgres(sql))
                if cursor.description is None:
                    return done(0x10, max(cursor.rowcount, 0), 0xC3)
                columns = [c.name for c in cursor.description]
                out = bytes([0x81]) + struct.pack("<H", len(columns))
                for name in columns:
                    out += struct.pack("<IHBH", 0, 1, 0xE7, 8000) + COLLATION + b_varchar(name)
                rows = cursor.fetchall()
                for row in rows:
                    out += b"\xD1"
                    for value in row:
                        if value is None:
                            out += b"\xFF\xFF"
                        else:
                            text = str(value).encode("utf-16-le")
                            out += struct.pack("<H", len(text)) + text
                return out + done(0x10, len(rows), 0xC1)
        except psycopg2.Error as error:
            message = str(error).strip()
            return (token(0xAA, struct.pack("<IBB", 50000, 1, 16) + us_varchar(message) + b_varchar("tts") + b_varchar("")
                          + struct.pack("<I", 1)) + done(0x02))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    Server(("127.0.0.1", 1433), Handler).serve_forever()
