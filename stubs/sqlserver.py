#!/usr/bin/env python3
"""Stand-in for Microsoft SQL Server, which can't be had on these machines.

It speaks TDS 7.4 on 127.0.0.1 (no encryption, any SQL login accepted) and hands every statement
to an SQLite database file with foreign keys on, translating only the T-SQL that this program,
SqlCommandBuilder and Entity Framework 6 send. Results and row counts are SQLite's own.
A new database gets the schema script LibraryLib/LibraryLib/Library.sql.

    python3 stubs/sqlserver.py [--port 1433] [--db stubs/Library.db] [--schema FILE]

--port 0 takes a free port; the port in use is printed on the first line.
"""
import argparse, os, re, socketserver, sqlite3, struct, sys

HERE = os.path.dirname(os.path.abspath(__file__))
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
SELECT, INSERT, DELETE, UPDATE = 0xC1, 0xC3, 0xC4, 0xC5
COMMANDS = {"SELECT": SELECT, "INSERT": INSERT, "DELETE": DELETE, "UPDATE": UPDATE}


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def envchange(kind, new, old=b""):
    body = bytes([kind]) + new + old
    return b"\xe3" + struct.pack("<H", len(body)) + body


def done(status, command=0, count=0, token=0xFD):
    return struct.pack("<BHHQ", token, status, command, count)


def error(message, number=50000):
    body = struct.pack("<iBB", number, 1, 16) + us_varchar(message) + b_varchar("stubs") + b_varchar("") + struct.pack("<i", 1)
    return b"\xaa" + struct.pack("<H", len(body)) + body


def split_statements(sql):
    """Splits a batch at semicolons outside quotes and brackets, and before each SET option."""
    parts, current, quote = [], "", None
    for ch in sql:
        if quote:
            quote = None if ch == quote else quote
        elif ch in "'[":
            quote = "'" if ch == "'" else "]"
        elif ch == ";":
            parts.append(current)
            current = ""
            continue
        current += ch
    parts.append(current)
    statements = []
    for part in parts:
        statements += re.split(r"(?i)(?=\bSET\s+\w+\s+(?:ON|OFF)\b)", part)
    return [s.strip() for s in statements if s.strip()]


def translate(sql):
    """Rewrites the T-SQL forms that SQLite lacks."""
    sql = re.sub(r"(?i)\[dbo\]\.|\bdbo\.", "", sql)
    sql = re.sub(r"\bN'", "'", sql)
    sql = re.sub(r"(?i)^INSERT\s+(?!INTO\b)", "INSERT INTO ", sql)
    sql = re.sub(r"(?i)^DELETE\s+(?!FROM\b)", "DELETE FROM ", sql)
    top = re.search(r"(?i)\bTOP\s*\(\s*(\d+)\s*\)", sql)
    if top:
        sql = sql[:top.start()] + sql[top.end():] + " LIMIT " + top.group(1)
    return sql


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def text(self, chars):
        return self.take(chars * 2).decode("utf-16-le")

    def skip_all_headers(self):
        self.pos += struct.unpack("<I", self.data[self.pos:self.pos + 4])[0]

    def value(self):
        """Reads one RPC parameter's TYPE_INFO and value."""
        kind = self.unpack("B")
        if kind in (0x26, 0x68, 0x6D):  # INTN, BITN, FLTN
            self.take(1)
            data = self.take(self.unpack("B"))
            if not data:
                return None
            return struct.unpack("<d" if len(data) == 8 and kind == 0x6D else {1: "<b", 2: "<h", 4: "<i", 8: "<q"}[len(data)], data)[0]
        if kind in (0xE7, 0xEF, 0xA7, 0xAF):  # NVARCHAR, NCHAR, VARCHAR, CHAR
            maxlen = self.unpack("<H")
            self.take(5)
            encoding = "utf-16-le" if kind in (0xE7, 0xEF) else "cp1252"
            if maxlen != 0xFFFF:
                length = self.unpack("<H")
                return None if length == 0xFFFF else self.take(length).decode(encoding)
            if self.unpack("<Q") == 0xFFFFFFFFFFFFFFFF:
                return None
            chunks = []
            while True:
                length = self.unpack("<I")
                if not length:
                    return b"".join(chunks).decode(encoding)
                chunks.append(self.take(length))
        raise ValueError("parameter type 0x%02X is not supported" % kind)


class Session(socketserver.BaseRequestHandler):
    def setup(self):
        self.db = sqlite3.connect(self.server.db_path, isolation_level=None, timeout=30)
        self.db.execute("PRAGMA foreign_keys = ON")
        self.fmtonly = self.browse = False
        self.transaction = 0

    def finish(self):
        self.db.close()

    def receive(self):
        """Returns the type and payload of the next message, or None when the client has gone."""
        payload, kind = b"", None
        while True:
            header = self.read_exactly(8)
            if header is None:
                return None
            kind, status, length = struct.unpack(">BBH", header[:4])
            payload += self.read_exactly(length - 8)
            if status & 0x01:
                return kind, payload

    def read_exactly(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, kind=0x04):
        size = 4096 - 8
        for number, start in enumerate(range(0, max(len(payload), 1), size)):
            chunk = payload[start:start + size]
            last = start + size >= len(payload)
            self.request.sendall(struct.pack(">BBHHBB", kind, 1 if last else 0, len(chunk) + 8, 0, (number + 1) % 256, 0) + chunk)

    def handle(self):
        while True:
            message = self.receive()
            if message is None:
                return
            kind, payload = message
            if kind == 0x12:
                self.send(self.prelogin())
            elif kind == 0x10:
                self.send(self.login(payload))
            elif kind == 0x01:
                reader = Reader(payload)
                reader.skip_all_headers()
                self.send(self.run(reader.text((len(payload) - reader.pos) // 2), {}, False))
            elif kind == 0x03:
                self.send(self.rpc(payload))
            elif kind == 0x0E:
                self.send(self.transaction_request(payload))
            elif kind == 0x06:
                self.send(done(0x20))

    def prelogin(self):
        options = [(0, bytes([13, 0, 0x0F, 0xA1, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        offset, heads, body = 5 * len(options) + 1, b"", b""
        for token, data in options:
            heads += struct.pack(">BHH", token, offset + len(body), len(data))
            body += data
        return heads + b"\xff" + body

    def login(self, payload):
        offset, length = struct.unpack("<HH", payload[68:72])
        database = payload[offset:offset + 2 * length].decode("utf-16-le") or "Library"
        ack = b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("Microsoft SQL Server") + bytes([13, 0, 0x0F, 0xA1])
        return (envchange(1, b_varchar(database), b_varchar("master"))
                + envchange(7, bytes([5]) + COLLATION, b"\x00")
                + envchange(2, b_varchar("us_english"), b_varchar(""))
                + b"\xad" + struct.pack("<H", len(ack)) + ack
                + envchange(4, b_varchar("4096"), b_varchar("4096"))
                + done(0))

    def rpc(self, payload):
        reader = Reader(payload)
        reader.skip_all_headers()
        length = reader.unpack("<H")
        if length == 0xFFFF:
            procedure = {10: "sp_executesql"}.get(reader.unpack("<H"), "")
        else:
            procedure = reader.text(length)
        reader.take(2)
        values = []
        try:
            while reader.pos < len(payload):
                name = reader.text(reader.unpack("B"))
                reader.take(1)
                values.append((name, reader.value()))
        except (ValueError, KeyError, struct.error) as e:
            return error(str(e)) + done(0x02, token=0xFE)
        if procedure.lower() != "sp_executesql" or not values:
            return error("Could not find stored procedure '%s'." % procedure, 2812) + done(0x02, token=0xFE)
        parameters = {name.lstrip("@"): value for name, value in values[2:]}
        return self.run(values[0][1], parameters, True) + b"\x79" + struct.pack("<i", 0) + done(0, 0xE0, token=0xFE)

    def transaction_request(self, payload):
        reader = Reader(payload)
        reader.skip_all_headers()
        request = reader.unpack("<H")
        try:
            if request == 5:
                self.db.execute("BEGIN")
                self.transaction += 1
                return envchange(8, b"\x08" + struct.pack("<Q", self.transaction), b"\x00") + done(0)
            self.db.execute("COMMIT" if request == 7 else "ROLLBACK")
            return envchange(9 if request == 7 else 10, b"\x00", b"\x08" + struct.pack("<Q", self.transaction)) + done(0)
        except sqlite3.Error as e:
            return error(str(e)) + done(0x02)

    def run(self, sql, parameters, in_procedure):
        """Runs each statement of a batch and returns the tokens of all their results."""
        out, token = b"", 0xFF if in_procedure else 0xFD
        statements = split_statements(sql)
        for index, statement in enumerate(statements):
            more = 0x01 if in_procedure or index < len(statements) - 1 else 0
            option = re.match(r"(?i)SET\s+(\w+)\s+(ON|OFF)$", statement)
            if option and option.group(1).upper() in ("FMTONLY", "NO_BROWSETABLE"):
                setattr(self, "fmtonly" if option.group(1).upper() == "FMTONLY" else "browse", option.group(2).upper() == "ON")
            command = COMMANDS.get(statement.split(None, 1)[0].upper(), 0)
            if option or re.match(r"(?i)SET\b", statement) or (self.fmtonly and command != SELECT):
                out += done(more, token=token)
                continue
            try:
                cursor = self.db.execute(translate(statement), parameters)
                if cursor.description is None:
                    out += done(more | 0x10, command, cursor.rowcount, token) if command else done(more, token=token)
                    continue
                rows = [] if self.fmtonly else cursor.fetchall()
                out += self.result(statement, [d[0] for d in cursor.description], rows)
                out += done(more | (0 if self.fmtonly else 0x10), command, len(rows), token)
            except sqlite3.Error as e:
                text = str(e)
                number = 547 if "FOREIGN KEY" in text else 2627 if "UNIQUE" in text else 50000
                return out + error(text, number) + done(0x02, token=token)
        return out or done(0)

    def result(self, statement, names, rows):
        """COLMETADATA (with TABNAME and COLINFO in browse mode) and the ROW tokens."""
        table = re.search(r"(?i)\bFROM\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?", statement)
        table = table.group(1) if table else None
        own = self.columns(table) if table else {}
        known = self.columns_anywhere()
        types = []
        meta = b"\x81" + struct.pack("<H", len(names))
        for i, name in enumerate(names):
            declared = own.get(name.lower()) or known.get(name.lower())
            if declared:
                kind, size, nullable = declared[0], declared[1], declared[2]
            else:
                sample = next((row[i] for row in rows if row[i] is not None), "")
                kind, size, nullable = ("int" if isinstance(sample, int) else "str"), 4000, True
            types.append(kind)
            meta += struct.pack("<IH", 0, (0x01 if nullable else 0) | 0x08)
            meta += b"\x26\x04" if kind == "int" else b"\xe7" + struct.pack("<H", 2 * size) + COLLATION
            meta += b_varchar(name)
        if self.browse and table:
            tabname = b"\x02" + us_varchar("dbo") + us_varchar(table)
            meta += b"\xa4" + struct.pack("<H", len(tabname)) + tabname
            info = b""
            for i, name in enumerate(names):
                column = own.get(name.lower())
                info += bytes([i + 1, 1, 0x08 if column[3] else 0] if column else [i + 1, 0, 0x04])
            meta += b"\xa5" + struct.pack("<H", len(info)) + info
        data = b""
        for row in rows:
            data += b"\xd1"
            for kind, value in zip(types, row):
                if kind == "int":
                    data += b"\x00" if value is None else b"\x04" + struct.pack("<i", int(value))
                elif value is None:
                    data += b"\xff\xff"
                else:
                    text = str(value).encode("utf-16-le")
                    data += struct.pack("<H", len(text)) + text
        return meta + data

    def columns(self, table):
        """Maps a table's column names (lower case) to (kind, size, nullable, key) from SQLite's schema."""
        found = {}
        for _, name, declared, notnull, _, key in self.db.execute("PRAGMA table_info([%s])" % table.replace("]", "")):
            size = re.search(r"\((\d+)\)", declared)
            found[name.lower()] = ("int" if "INT" in declared.upper() else "str", int(size.group(1)) if size else 4000, not notnull and not key, bool(key))
        return found

    def columns_anywhere(self):
        """Every table's columns; where a name repeats, the first table's."""
        found = {}
        for (table,) in self.db.execute("SELECT name FROM sqlite_master WHERE type = 'table'").fetchall():
            for name, column in self.columns(table).items():
                found.setdefault(name, column)
        return found


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    parser = argparse.ArgumentParser(description="SQL Server stand-in on SQLite")
    parser.add_argument("--port", type=int, default=1433)
    parser.add_argument("--db", default=os.path.join(HERE, "Library.db"))
    parser.add_argument("--schema", default=os.path.join(HERE, "..", "LibraryLib", "LibraryLib", "Library.sql"))
    args = parser.parse_args()
    db = sqlite3.connect(args.db, isolation_level=None)
    if not db.execute("SELECT 1 FROM sqlite_master WHERE type = 'table'").fetchone():
        script = re.sub(r"(?m)^\s*--.*$", "", open(args.schema, encoding="utf-8").read())
        for statement in split_statements(script):
            db.execute(translate(statement))
    db.close()
    server = Server(("127.0.0.1", args.port), Session)
    server.db_path = args.db
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
