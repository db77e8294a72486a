#!/usr/bin/env python3
"""Stand-in for the Ohio DPS scrap dealer web service, for tests and tries.

A small SOAP 1.1 service for the three operations of ScrapDealerWebServiceSoap; it is not the
state's service. Authenticate(userName, password) answers a new token for the one account given
on the command line, else an empty result. ScrapDealerTransaction checks the token (-1) and the
facility registration number (-2), then the purchase report's fields: it answers the number of
the first field that fails (a data integrity error), or 0 after it records the transaction as a
line of JSON in the --record file. ValidateScrapDealerTransaction makes the same checks and
records nothing.

    python3 stubs/odps_service.py --port 8088 --user dealer --password secret \
        --facility OH-1234 --record /tmp/odps-received.jsonl
"""
import argparse, base64, json, threading, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

TEMPURI = 'http://tempuri.org/'
MAX_IMAGE = 1024 * 1024
# The fields that a purchase report needs, numbered as the data integrity errors that name them.
REQUIRED = ['txnNumber', 'firstName', 'lastName', 'add1', 'city', 'state', 'zip', 'txnDateTime',
            'idCardImage', 'photoOfSeller', 'licensePlateNumner', 'licensePlateIssueState']
ITEMS, SPECIAL_PHOTOS, IMAGE_SIZE = len(REQUIRED) + 1, len(REQUIRED) + 2, len(REQUIRED) + 3


def local(tag):
    return tag.rsplit('}', 1)[-1]


def read_fields(operation):
    fields = {}
    for child in operation:
        photos = [base64.b64decode(p.text or '') for p in child]
        fields[local(child.tag)] = photos if len(child) else (child.text or '').strip()
    return fields


def check(fields):
    for number, name in enumerate(REQUIRED, 1):
        if not fields.get(name):
            return number
    if not fields.get('recycMaterilasNotSpecialPurchaseArticles') and not fields.get('recycMaterialsSpecialPurchaseArticles'):
        return ITEMS
    if fields.get('recycMaterialsSpecialPurchaseArticles') and not fields.get('recycMaterialsSpecialPurchaseArticlePhotos'):
        return SPECIAL_PHOTOS
    images = [base64.b64decode(fields[n]) for n in ('idCardImage', 'photoOfSeller')]
    images += fields.get('recycMaterialsSpecialPurchaseArticlePhotos') or []
    return IMAGE_SIZE if any(len(image) > MAX_IMAGE for image in images) else 0


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        envelope = ET.fromstring(self.rfile.read(int(self.headers['Content-Length'])))
        operation = next(iter(next(e for e in envelope if local(e.tag) == 'Body')))
        name, fields = local(operation.tag), read_fields(operation)
        server = self.server
        if name == 'Authenticate':
            token = ''
            if fields.get('userName') == server.user and fields.get('password') == server.password:
                token = uuid.uuid4().hex
                server.tokens.add(token)
            return self.answer(name, token)
        if name not in ('ScrapDealerTransaction', 'ValidateScrapDealerTransaction'):
            return self.send_error(400, 'unknown operation ' + name)
        if fields.get('authToken') not in server.tokens:
            result = -1
        elif fields.get('facilityRegNumber') != server.facility:
            result = -2
        else:
            result = check(fields)
        if result == 0 and name == 'ScrapDealerTransaction':
            with server.lock, open(server.record, 'a', encoding='utf-8') as f:
                kept = {k: v for k, v in fields.items() if k != 'authToken'}
                kept['recycMaterialsSpecialPurchaseArticlePhotos'] = len(fields.get('recycMaterialsSpecialPurchaseArticlePhotos') or [])
                f.write(json.dumps(kept) + '\n')
        self.answer(name, str(result))

    def answer(self, operation, result):
        body = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                '<soap:Body><{0}Response xmlns="{1}"><{0}Result>{2}</{0}Result></{0}Response></soap:Body></soap:Envelope>'
                ).format(operation, TEMPURI, result).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    parser = argparse.ArgumentParser(description='ODPS scrap dealer web service stand-in')
    parser.add_argument('--port', type=int, default=8088)
    parser.add_argument('--user', required=True)
    parser.add_argument('--password', required=True)
    parser.add_argument('--facility', required=True)
    parser.add_argument('--record', required=True, help='file that accepted transactions are appended to')
    args = parser.parse_args()
    server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.user, server.password, server.facility, server.record = args.user, args.password, args.facility, args.record
    server.tokens, server.lock = set(), threading.Lock()
    print('odps_service listening on 127.0.0.1:%d' % args.port, flush=True)
    server.serve_forever()
