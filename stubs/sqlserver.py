#!/usr/bin/env python3
"""Stand-in for SQL Server and for the company's BC web service, which cannot be had here.

usage: sqlserver.py TDS_PORT HTTP_PORT

On 127.0.0.1:TDS_PORT it speaks enough TDS for Mono's System.Data.SqlClient (PRELOGIN, LOGIN7,
SQLBatch, RPC of sp_executesql); on 127.0.0.1:HTTP_PORT it answers the BC web service's
ExecuteReaderForCSC over SOAP with a serialised DataTable. Both run each statement on one SQLite
database, loaded at start from the program's schema and the sample rows beside this file.
"""
import datetime, http.server, os, re, socketserver, sqlite3, struct, sys, threading
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
sqlite3.register_converter("datetime", lambda b: datetime.datetime.fromisoformat(b.decode()))
db = sqlite3.connect(":memory:", detect_types=sqlite3.PARSE_DECLTYPES, check_same_thread=False)
for name in (os.path.join(HERE, "..", "src", "EvriRel", "schema.sql"), os.path.join(HERE, "sample.sql")):
    with open(name) as f:
        db.executescript(f.read())
lock = threading.Lock()


def run(sql, params=None):
    """Runs a statement on SQLite, less what SQLite cannot name; gives column names, kinds and rows."""
    sql = re.sub(r"OPENDATASOURCE\s*\((?:[^()']|'[^']*')*\)\.", "", sql, flags=re.I)
    sql = re.sub(r"(\[\w+\]\.){2}(?=\[)", "", sql)
    with lock:
        cur = db.execute(sql, params or {})
        rows = cur.fetchall()
    names = [d[0] for d in cur.description or ()]
    return names, [kind([r[i] for r in rows]) for i in range(len(names))], rows


def kind(values):
    """A column's type follows its values: d(atetime), i(nteger), f(loat) or s(tring)."""
    values = [v for v in values if v is not None]
    if any(isinstance(v, datetime.datetime) for v in values):
        return "d"
    if values and all(isinstance(v, int) for v in values):
        return "i"
    if values and all(isinstance(v, (int, float)) for v in values):
        return "f"
    return "s"


# ---- TDS ----

def b_varchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def done(status=0x10, rows=0):
    return struct.pack("<BHHQ", 0xFD, status, 0xC1, rows)


COLLATION = b"\x09\x04\xd0\x00\x34"
TYPE_INFO = {"i": b"\x26\x08", "f": b"\x6d\x08", "d": b"\x6f\x08", "s": b"\xe7\x40\x1f" + COLLATION}
EPOCH = datetime.datetime(1900, 1, 1)


def value(k, v):
    if v is None:
        return b"\xff\xff" if k == "s" else b"\x00"
    if k == "i":
        return struct.pack("<Bq", 8, v)
    if k == "f":
        return struct.pack("<Bd", 8, v)
    if k == "d":
        t = v - EPOCH
        return struct.pack("<BiI", 8, t.days, round((t.seconds + t.microseconds / 1e6) * 300))
    s = str(v).encode("utf-16-le")
    return struct.pack("<H", len(s)) + s


def result(sql, params=None):
    try:
        names, kinds, rows = run(sql, params)
    except sqlite3.Error as e:
        msg = us_varchar(str(e)) + b_varchar("standin") + b_varchar("") + struct.pack("<i", 1)
        return struct.pack("<BHiBB", 0xAA, len(msg) + 6, 50000, 1, 16) + msg + done(0x02)
    if not names:
        return done()
    out = struct.pack("<BH", 0x81, len(names))
    for n, k in zip(names, kinds):
        out += struct.pack("<IH", 0, 1) + TYPE_INFO[k] + b_varchar(n)
    for r in rows:
        out += b"\xd1" + b"".join(value(k, v) for k, v in zip(kinds, r))
    return out + done(rows=len(rows))


def nvarchar(data, i):
    """Reads an RPC parameter's NVARCHAR TYPE_INFO and value at i; gives the text and the next offset."""
    assert data[i] == 0xE7, "only nvarchar parameters are read"
    n = struct.unpack_from("<H", data, i + 8)[0]
    i += 10
    return (None, i) if n == 0xFFFF else (data[i:i + n].decode("utf-16-le"), i + n)


def rpc(data):
    """sp_executesql: statement, parameter declarations, then the named parameters."""
    i = struct.unpack_from("<I", data)[0] + 6              # ALL_HEADERS, proc id 0xFFFF + 10, option flags
    params = []
    while i < len(data):
        n = data[i]
        name = data[i + 1:i + 1 + 2 * n].decode("utf-16-le")
        text, i = nvarchar(data, i + 2 + 2 * n)            # name, status flags
        params.append((name, text))
    return result(params[0][1], {name.lstrip("@"): text for name, text in params[2:]})


class Tds(socketserver.BaseRequestHandler):
    def read(self):
        """Reads one message: its packet type and the data of its packets."""
        data = b""
        while True:
            head = self.recv(8)
            data += self.recv(struct.unpack(">H", head[2:4])[0] - 8)
            if head[1] & 1:
                return head[0], data

    def recv(self, n):
        buf = b""
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                raise EOFError
            buf += chunk
        return buf

    def send(self, data):
        for i in range(0, max(len(data), 1), 4088):
            part = data[i:i + 4088]
            last = i + 4088 >= len(data)
            self.request.sendall(struct.pack(">BBHHBB", 4, 1 if last else 0, len(part) + 8, 0, 1, 0) + part)

    def handle(self):
        try:
            while True:
                packet, data = self.read()
                if packet == 0x12:                           # PRELOGIN: VERSION, ENCRYPTION not supported
                    self.send(b"\x00\x00\x0b\x00\x06\x01\x00\x11\x00\x01\xff" + b"\x0f\x00\x07\xd0\x00\x00" + b"\x02")
                elif packet == 0x10:                         # LOGIN7: the default collation, LOGINACK for TDS 7.4
                    ack = b"\x01\x74\x00\x00\x04" + b_varchar("standin") + b"\x0f\x00\x07\xd0"
                    self.send(b"\xe3\x08\x00\x07\x05" + COLLATION + b"\x00" + struct.pack("<BH", 0xAD, len(ack)) + ack + done(0))
                elif packet == 0x01:                         # SQLBatch
                    self.send(result(data[struct.unpack_from("<I", data)[0]:].decode("utf-16-le")))
                elif packet == 0x03:                         # RPC
                    self.send(rpc(data))
        except EOFError:
            pass


# ---- SOAP ----

XS_TYPE = {"i": "xs:long", "f": "xs:double", "d": "xs:dateTime", "s": "xs:string"}


def datatable(names, kinds, rows):
    """The table as .NET serialises a DataTable: an xs:schema, then a diffgram with the rows."""
    cols = "".join('<xs:element name="%s" type="%s" minOccurs="0"/>' % (n, XS_TYPE[k]) for n, k in zip(names, kinds))
    out = ('<xs:schema id="NewDataSet" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" '
           'xmlns:msdata="urn:schemas-microsoft-com:xml-msdata"><xs:element name="NewDataSet" msdata:IsDataSet="true" '
           'msdata:MainDataTable="Table" msdata:UseCurrentLocale="true"><xs:complexType>'
           '<xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="Table"><xs:complexType><xs:sequence>'
           + cols + '</xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>'
           '<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" '
           'xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1"><DocumentElement xmlns="">')
    for i, r in enumerate(rows):
        out += '<Table diffgr:id="Table%d" msdata:rowOrder="%d">' % (i + 1, i)
        for n, v in zip(names, r):
            if v is not None:
                out += "<%s>%s</%s>" % (n, escape(v.isoformat() if isinstance(v, datetime.datetime) else str(v)), n)
        out += "</Table>"
    return out + "</DocumentElement></diffgr:diffgram>"


class Soap(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers["Content-Length"]))
        sql = ET.fromstring(body).find(".//{http://tempuri.org/}strSql").text
        try:
            status, inner = 200, ('<ExecuteReaderForCSCResponse xmlns="http://tempuri.org/"><ExecuteReaderForCSCResult>'
                                  + datatable(*run(sql)) + "</ExecuteReaderForCSCResult></ExecuteReaderForCSCResponse>")
        except sqlite3.Error as e:
            status, inner = 500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(str(e))
        out = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
               "<soap:Body>" + inner + "</soap:Body></soap:Envelope>").encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(out)))
        self.end_headers()
        self.wfile.write(out)


if __name__ == "__main__":
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    tds = socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Tds)
    threading.Thread(target=tds.serve_forever, daemon=True).start()
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), Soap).serve_forever()
