#!/usr/bin/env python3
"""Stand-in for the yard's camera device (the far end of class Jpegger), for tests and tries.

A plain HTTP server, not the device: GET /export?ticket=N&folder=F[&location=L] copies the images
and the export.csv that it holds for that ticket from its store folder into folder F, which
arrives as the program built it (with backslashes) and is a local path here. The store holds one
folder a ticket, <store>/<ticket>/, or <store>/<location>/<ticket>/ for a location code.

    python3 stubs/jpegger_server.py --port 8089 --store tests/data/camera
"""
import argparse, os, shutil, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlparse(self.path)
        query = urllib.parse.parse_qs(url.query)
        if url.path != '/export' or 'ticket' not in query or 'folder' not in query:
            return self.answer(400, 'export needs ticket and folder')
        source = os.path.join(self.server.store, *query.get('location', []), query['ticket'][0])
        target = query['folder'][0].replace('\\', '/')
        names = sorted(os.listdir(source)) if os.path.isdir(source) else []
        os.makedirs(target, exist_ok=True)
        for name in names:
            shutil.copy(os.path.join(source, name), os.path.join(target, name))
        self.answer(200, '%d files exported' % len(names))

    def answer(self, status, text):
        body = text.encode()
        self.send_response(status)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    parser = argparse.ArgumentParser(description='camera device stand-in')
    parser.add_argument('--port', type=int, default=8089)
    parser.add_argument('--store', required=True, help='folder of <ticket> (or <location>/<ticket>) folders')
    args = parser.parse_args()
    server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.store = args.store
    print('jpegger_server listening on 127.0.0.1:%d' % args.port, flush=True)
    server.serve_forever()
