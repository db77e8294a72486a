#!/usr/bin/env python3
"""Stand-in for the outgoing mail server, for tests and tries: a small SMTP sink.

It is no mail server: it takes each message that a client hands it (HELO/EHLO, MAIL, RCPT, DATA)
and stores it, as sent, in a .eml file in the folder named on its command line; nothing is
delivered. The program's SmtpClient uses port 25.

    python3 stubs/smtp_sink.py --port 25 --folder /tmp/odps-mail
"""
import argparse, os, socketserver, threading, time


class Handler(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + '\r\n').encode())

    def handle(self):
        self.reply('220 smtp_sink ready')
        envelope = []
        while True:
            line = self.rfile.readline().decode('utf-8', 'replace')
            if not line:
                return
            verb = line[:4].upper()
            if verb == 'EHLO':
                self.reply('250 smtp_sink')
            elif verb == 'MAIL':
                envelope = [line.strip()]
            elif verb == 'RCPT':
                envelope.append(line.strip())
            elif verb == 'DATA':
                self.reply('354 end with <CRLF>.<CRLF>')
                self.store(envelope)
            elif verb == 'QUIT':
                return self.reply('221 bye')
            if verb not in ('EHLO', 'DATA'):
                self.reply('250 OK')

    def store(self, envelope):
        lines = []
        while True:
            line = self.rfile.readline()
            if not line or line in (b'.\r\n', b'.\n'):
                break
            lines.append(line[1:] if line.startswith(b'..') else line)
        with self.server.lock:
            self.server.count += 1
            name = os.path.join(self.server.folder, '%d-%03d.eml' % (time.time() * 1000, self.server.count))
        with open(name, 'wb') as f:
            f.write(''.join('X-Envelope: %s\r\n' % e for e in envelope).encode() + b''.join(lines))
        self.reply('250 stored')


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == '__main__':
    parser = argparse.ArgumentParser(description='SMTP sink')
    parser.add_argument('--port', type=int, default=25)
    parser.add_argument('--folder', required=True, help='where each message is stored')
    args = parser.parse_args()
    os.makedirs(args.folder, exist_ok=True)
    server = Server(('127.0.0.1', args.port), Handler)
    server.folder, server.count, server.lock = args.folder, 0, threading.Lock()
    print('smtp_sink listening on 127.0.0.1:%d' % args.port, flush=True)
    server.serve_forever()
