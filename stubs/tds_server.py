#!/usr/bin/env python3
"""Stand-in for the yard system's SQL Server, for tests and tries on machines without one.

A small TDS 7.4 front on SQLite: it takes SqlClient's login, SQL batches and sp_executesql calls,
hands each statement to SQLite, which does the real work, and sends the rows back in SQL Server's
own column types (read from the tables' declared types). It answers only what this program sends
(ConnectionTest and Entity Framework 6's SQL Server provider); it is no SQL Server: no TLS, no
MARS, no transactions, and no T-SQL beyond what SQLite takes once SELECT TOP (n) becomes LIMIT n.

    python3 stubs/tds_server.py --port 14330 --db /tmp/yard.sqlite \
        --schema OhioDPSPurchaseReporting/sql/schema.sql --data tests/data/db

--schema builds the SQLite file anew; --data loads one <Table>.csv a table (header row of column
names; an empty cell is left to the column's default; image cells in hex, 0x...).
"""
import argparse, csv, datetime, decimal, os, re, socketserver, sqlite3, struct, sys, uuid

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # SQL_Latin1_General_CP1_CI_AS
DATE_FORMAT = '%Y-%m-%d %H:%M:%S.%f'  # how datetime values are stored, so that text compares right
EPOCH_1900, EPOCH_0001 = datetime.datetime(1900, 1, 1), datetime.datetime(1, 1, 1)


class Bit(int): pass
class TinyInt(int): pass
class BigInt(int): pass


sqlite3.register_converter('uniqueidentifier', lambda b: uuid.UUID(b.decode()))
sqlite3.register_converter('bit', lambda b: Bit(int(b)))
sqlite3.register_converter('tinyint', lambda b: TinyInt(int(b)))
sqlite3.register_converter('bigint', lambda b: BigInt(int(b)))
sqlite3.register_converter('decimal', lambda b: decimal.Decimal(b.decode()).quantize(decimal.Decimal('0.0001')))
sqlite3.register_converter('datetime', lambda b: datetime.datetime.fromisoformat(b.decode()))


def u16(n): return struct.pack('<H', n)
def u32(n): return struct.pack('<I', n)
def b_varchar(s): return bytes([len(s)]) + s.encode('utf-16le')
def us_varchar(s): return u16(len(s)) + s.encode('utf-16le')
def done(token, status=0, count=0): return bytes([token]) + u16(status) + u16(0) + struct.pack('<Q', count)


def open_database(path):
    conn = sqlite3.connect(':memory:', detect_types=sqlite3.PARSE_DECLTYPES | sqlite3.PARSE_COLNAMES,
                           check_same_thread=False)
    conn.execute('ATTACH DATABASE ? AS dbo', (path,))
    return conn


def translate(sql):
    """SQL Server's TOP (n) becomes SQLite's LIMIT n; a CAST(0|1 AS bit) column keeps the bit type."""
    sql = sql.strip().rstrip(';')
    for top in reversed(list(re.finditer(r'(?i)\bTOP\s*\(\s*(\d+)\s*\)', sql))):
        depth, end = 0, top.end()  # the LIMIT closes the SELECT: at its closing bracket, or the end
        while end < len(sql) and depth >= 0:
            depth += {'(': 1, ')': -1}.get(sql[end], 0)
            end += 1
        end -= depth < 0
        sql = sql[:top.start()] + sql[top.end():end] + ' LIMIT %s' % top.group(1) + sql[end:]
    return re.sub(r'(?i)(cast\(\s*[01]\s+as\s+bit\s*\)\s*(?:END\s*)?AS\s+)\[(\w+)\]', r'\1"\2 [bit]"', sql)


# ---- values to and from the wire ----

def column_type(values):
    sample = next((v for v in values if v is not None), None)
    for kind, info in ((Bit, b'\x68\x01'), (TinyInt, b'\x26\x01'), (BigInt, b'\x26\x08'),
                       (int, b'\x26\x04'), (float, b'\x6d\x08'), (decimal.Decimal, b'\x6a\x09\x12\x04'),
                       (uuid.UUID, b'\x24\x10'), (datetime.datetime, b'\x6f\x08'), (bytes, b'\xa5\xff\xff')):
        if isinstance(sample, kind):
            if kind is int and not -2 ** 31 <= sample < 2 ** 31:
                return b'\x26\x08'
            return info
    return b'\xe7\xff\xff' + COLLATION  # nvarchar(max), and any all-NULL column


def encode_value(info, value):
    kind = info[0]
    if kind in (0xE7, 0xA5):  # PLP
        if value is None:
            return b'\xff' * 8
        data = value.encode('utf-16le') if kind == 0xE7 else bytes(value)
        return struct.pack('<Q', len(data)) + (u32(len(data)) + data if data else b'') + u32(0)
    if value is None:
        return b'\x00'
    if kind == 0x26:
        return bytes([info[1]]) + int(value).to_bytes(info[1], 'little', signed=info[1] != 1)
    if kind == 0x68:
        return b'\x01' + bytes([1 if value else 0])
    if kind == 0x6D:
        return b'\x08' + struct.pack('<d', value)
    if kind == 0x6A:
        units = int(value.scaleb(4).to_integral_value())
        return b'\x09' + bytes([0 if units < 0 else 1]) + abs(units).to_bytes(8, 'little')
    if kind == 0x24:
        return b'\x10' + value.bytes_le
    delta = value - EPOCH_1900  # datetime: days since 1900 and 1/300 seconds since midnight
    ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
    days = delta.days + ticks // (86400 * 300)
    return b'\x08' + struct.pack('<iI', days, ticks % (86400 * 300))


def result_tokens(cursor, rows):
    columns = [d[0] for d in cursor.description]
    infos = [column_type([row[i] for row in rows]) for i in range(len(columns))]
    out = bytearray(b'\x81' + u16(len(columns)))
    for name, info in zip(columns, infos):
        out += u32(0) + u16(1) + info + b_varchar(name)
    for row in rows:
        out += b'\xd1' + b''.join(encode_value(info, v) for info, v in zip(infos, row))
    return bytes(out)


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def byte(self): return self.take(1)[0]
    def u16(self): return struct.unpack('<H', self.take(2))[0]

    def plp(self):
        if struct.unpack('<Q', self.take(8))[0] == 0xFFFFFFFFFFFFFFFF:
            return None
        data = bytearray()
        while True:
            size = struct.unpack('<I', self.take(4))[0]
            if size == 0:
                return bytes(data)
            data += self.take(size)

    def param_value(self):
        """One RPC parameter value, as SQLite takes it (GUIDs and dates as the text stored)."""
        kind = self.byte()
        if kind in (0xE7, 0xA7, 0xEF, 0xAF, 0xA5, 0xAD):  # character and binary types
            max_len = self.u16()
            if kind not in (0xA5, 0xAD):
                self.take(5)
            if max_len == 0xFFFF:
                data = self.plp()
            else:
                size = self.u16()
                data = None if size == 0xFFFF else self.take(size)
            if data is None or kind in (0xA5, 0xAD):
                return data
            return data.decode('utf-16le' if kind in (0xE7, 0xEF) else 'latin-1')
        if kind in (0x63, 0x23, 0x22):  # ntext, text, image: long length, then the value
            self.take(4 if kind == 0x22 else 9)
            size = struct.unpack('<I', self.take(4))[0]
            data = None if size == 0xFFFFFFFF else self.take(size)
            return data if data is None or kind == 0x22 else data.decode('utf-16le' if kind == 0x63 else 'latin-1')
        if kind in (0x6A, 0x6C):
            scale = self.take(3)[2]
        elif kind in (0x2A, 0x29, 0x2B):
            scale = self.byte()
        elif kind != 0x28:
            self.take(1)
        data = self.take(self.byte())
        if not data:
            return None
        if kind in (0x26, 0x68):
            return int.from_bytes(data, 'little', signed=len(data) != 1)
        if kind == 0x6D:
            return struct.unpack('<d' if len(data) == 8 else '<f', data)[0]
        if kind in (0x6A, 0x6C):
            return int.from_bytes(data[1:], 'little') * (1 if data[0] else -1) / 10 ** scale
        if kind == 0x24:
            return str(uuid.UUID(bytes_le=data))
        if kind == 0x6F:
            days, ticks = struct.unpack('<iI', data)
            when = EPOCH_1900 + datetime.timedelta(days=days, microseconds=round(ticks * 1e6 / 300))
        elif kind == 0x28:
            when = EPOCH_0001 + datetime.timedelta(days=int.from_bytes(data, 'little'))
        else:  # datetime2: time in 10^-scale seconds, then days since 0001-01-01
            time_len = len(data) - 3 - (2 if kind == 0x2B else 0)
            units = int.from_bytes(data[:time_len], 'little')
            when = EPOCH_0001 + datetime.timedelta(days=int.from_bytes(data[time_len:time_len + 3], 'little'),
                                                   microseconds=units * 10 ** 6 // 10 ** scale)
        return when.strftime(DATE_FORMAT)


# ---- the server ----

class Handler(socketserver.BaseRequestHandler):
    packet_size = 4096

    def read_message(self):
        kind, payload = None, bytearray()
        while True:
            header = self.read_exact(8)
            if header is None:
                return None, None
            kind = header[0]
            payload += self.read_exact(struct.unpack('>H', header[2:4])[0] - 8)
            if header[1] & 0x01:
                return kind, bytes(payload)

    def read_exact(self, n):
        data = bytearray()
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return bytes(data)

    def send(self, payload, kind=0x04):
        step = self.packet_size - 8
        for number, start in enumerate(range(0, max(len(payload), 1), step)):
            chunk = payload[start:start + step]
            last = start + step >= len(payload)
            self.request.sendall(struct.pack('>BBHHBB', kind, 1 if last else 0, len(chunk) + 8, 0, (number + 1) % 256, 0) + chunk)

    def handle(self):
        self.db = open_database(self.server.db_path)
        while True:
            kind, payload = self.read_message()
            if kind is None:
                return
            if kind == 0x12:
                self.send(self.prelogin())
            elif kind == 0x10:
                self.send(self.login(payload))
            elif kind == 0x01:
                skip = struct.unpack('<I', payload[:4])[0]
                self.send(self.execute(payload[skip:].decode('utf-16le'), {}, rpc=False))
            elif kind == 0x03:
                self.send(self.rpc(payload))
            elif kind == 0x06:
                self.send(done(0xFD, 0x20))
            else:
                self.send(self.error('Request type %d is not served by this stand-in.' % kind) + done(0xFD, 0x02))

    def prelogin(self):
        options = [(0, bytes([10, 50, 0x06, 0x40, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b'\x00' * 4), (4, b'\x00')]
        offset, head, body = 5 * len(options) + 1, b'', b''
        for token, data in options:
            head += struct.pack('>BHH', token, offset + len(body), len(data))
            body += data
        return head + b'\xff' + body

    def login(self, payload):
        requested = struct.unpack('<I', payload[8:12])[0]
        self.packet_size = requested if 512 <= requested <= 32767 else 4096
        offset, length = struct.unpack('<HH', payload[68:72])
        database = payload[offset:offset + 2 * length].decode('utf-16le') or 'master'
        ack = b'\x01' + b'\x74\x00\x00\x04' + b_varchar('Microsoft SQL Server') + bytes([10, 50, 0x06, 0x40])
        tokens = [b'\x01' + b_varchar(database) + b_varchar('master'),
                  b'\x07' + b'\x05' + COLLATION + b'\x00',
                  b'\x02' + b_varchar('us_english') + b_varchar('')]
        out = b''.join(b'\xe3' + u16(len(t)) + t for t in tokens) + b'\xad' + u16(len(ack)) + ack
        size = b'\x04' + b_varchar(str(self.packet_size)) + b_varchar('4096')
        return out + b'\xe3' + u16(len(size)) + size + done(0xFD)

    def rpc(self, payload):
        reader = Reader(payload, struct.unpack('<I', payload[:4])[0])
        name_len = reader.u16()
        if name_len == 0xFFFF:
            name = 'sp_executesql' if reader.u16() == 10 else ''
        else:
            name = reader.take(2 * name_len).decode('utf-16le')
        reader.u16()
        values = []
        while reader.pos < len(payload):
            param = reader.take(2 * reader.byte()).decode('utf-16le')
            reader.byte()
            values.append((param.lstrip('@'), reader.param_value()))
        if name.lower() != 'sp_executesql' or not values:
            return self.error('Only sp_executesql is served by this stand-in.') + done(0xFE, 0x02)
        return self.execute(values[0][1], dict(values[2:]), rpc=True)

    def execute(self, sql, params, rpc):
        try:
            cursor = self.db.execute(translate(sql), params)
            rows = cursor.fetchall() if cursor.description else []
            self.db.commit()
        except sqlite3.Error as e:
            print('tds_server: %s in: %s' % (e, sql), file=sys.stderr, flush=True)
            return self.error(str(e)) + done(0xFE if rpc else 0xFD, 0x02)
        count = len(rows) if cursor.description else max(cursor.rowcount, 0)
        out = result_tokens(cursor, rows) if cursor.description else b''
        if rpc:
            return out + done(0xFF, 0x11, count) + b'\x79' + u32(0) + done(0xFE)
        return out + done(0xFD, 0x10, count)

    def error(self, message):
        body = u32(50000) + bytes([1, 16]) + us_varchar(message) + b_varchar('tds_server') + b_varchar('') + u32(1)
        return b'\xaa' + u16(len(body)) + body


def load(db_path, schema, data):
    if os.path.exists(db_path):
        os.remove(db_path)
    conn = open_database(db_path)
    with open(schema, encoding='utf-8') as f:
        conn.executescript(f.read())
    for name in sorted(os.listdir(data)) if data else []:
        table = name[:-4]
        types = {r[1]: r[2].lower() for r in conn.execute('PRAGMA dbo.table_info([%s])' % table)}
        with open(os.path.join(data, name), newline='', encoding='utf-8') as f:
            for row in csv.DictReader(f):
                cells = {k: v for k, v in row.items() if v != ''}
                values = [stored_value(types[k], v) for k, v in cells.items()]
                conn.execute('INSERT INTO [dbo].[%s] (%s) VALUES (%s)' % (table, ', '.join('[%s]' % k for k in cells),
                                                                         ', '.join('?' * len(cells))), values)
    conn.commit()
    conn.close()


def stored_value(declared, text):
    if declared == 'uniqueidentifier':
        return str(uuid.UUID(text))
    if declared == 'datetime':
        return datetime.datetime.fromisoformat(text).strftime(DATE_FORMAT)
    if declared == 'bit':
        return 1 if text.lower() in ('1', 'true') else 0
    if declared == 'image':
        return bytes.fromhex(text[2:])
    return text


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == '__main__':
    parser = argparse.ArgumentParser(description='TDS stand-in for SQL Server on SQLite')
    parser.add_argument('--port', type=int, default=14330)
    parser.add_argument('--db', required=True, help='SQLite file, attached as dbo')
    parser.add_argument('--schema', help='SQL file that builds the tables anew')
    parser.add_argument('--data', help='folder of <Table>.csv files to load')
    args = parser.parse_args()
    if args.schema:
        load(args.db, args.schema, args.data)
    server = Server(('127.0.0.1', args.port), Handler)
    server.db_path = args.db
    print('tds_server listening on 127.0.0.1:%d' % args.port, flush=True)
    server.serve_forever()
