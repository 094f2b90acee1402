#!/usr/bin/env python3
# Stand-in for the program's own web service (host http://ranktool.example), which can't be had here.
# Written from Form1's callers; it serves Version.aspx, v1_wd.aspx, V4.aspx and gbook.aspx from a data
# file (ranktool_data.json beside it, or --data FILE), read again at every request.
# Usage: python3 ranktool_stub.py PORT [--data FILE]   (PORT 0 picks a free one; the first line printed names it)
# Start the program with http_proxy=http://127.0.0.1:PORT so its requests reach this server.
import argparse
import html
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

parser = argparse.ArgumentParser()
parser.add_argument('port', type=int)
parser.add_argument('--data', default=os.path.join(os.path.dirname(os.path.abspath(__file__)), 'ranktool_data.json'))
args = parser.parse_args()


def say(text):
    print(text, flush=True)


def version(q, data):
    if 'close' in q:
        say('close: pcmd5=%s querycount=%s clickcount=%s clickcount_p2=%s clickcount_p3=%s' % tuple(
            q.get(k, '') for k in ('pcmd5', 'querycount', 'clickcount', 'clickcount_p2', 'clickcount_p3')))
    else:
        say('visit: ' + ' '.join('%s=%s' % (k, q.get(k, '')) for k in
                                 ('V', 'pcmd5', 'pcname', 'cpu', 'disk', 'ip', 'pcuser', 'mac', 'pctype', 'memory')))
    v = data['version']
    info = ','.join([v['notice'], v['latest'], str(v['mode']), v['url']])
    config = ';'.join(','.join(entry) for entry in data['config'])
    return '<html><body><p>%s</p><config>%s</config></body></html>' % (html.escape(info), html.escape(config))


def words(q, data):
    wd = q.get('wd', '')
    if any(bad in wd for bad in data['badwords']):
        found = 'badword'
    else:
        found = ','.join(k for k in data['keywords'] if wd and wd in k and k != wd)
    return '<html><head><title>%s</title></head></html>' % html.escape(found)


def ranking(q, data):
    keyword = q.get('Keyword', '')
    items = sorted((i for i in data['items'] if keyword and keyword in i['title']), key=lambda i: -i['volume'])
    rows = ''.join('<tr><td><img src="%s" /></td><td>%s</td><td>%s</td><td>%s</td><td>%d</td><td>%s</td><td>%d</td>'
                   '<td><a href="%s">购买</a></td></tr>\n' % (
                       html.escape(i['pic']), html.escape(i['title']), html.escape(i['nick']), html.escape(i['price']),
                       i['volume'], html.escape(i['location']), i['credit'], html.escape(i['url'])) for i in items)
    return '<html><head><title>%s</title></head><body><table><tbody>\n%s</tbody></table></body></html>' % (
        html.escape(keyword), rows)


def feedback(q, data):
    say('gbook: pcmd5=%s content=%s' % (q.get('pcmd5', ''), q.get('content', '')))
    return '<html><head><title>感谢您的反馈，我们会尽快处理！</title></head></html>'


pages = {'/u/desktop/Version.aspx': version, '/u/desktop/v1_wd.aspx': words,
         '/u/desktop/V4.aspx': ranking, '/u/desktop/gbook.aspx': feedback}


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_GET(self):
        url = urlsplit(self.path)
        page = pages.get(url.path)
        if page is None:
            self.answer(404, 'not found')
            return
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        with open(args.data, encoding='utf-8') as f:
            data = json.load(f)
        self.answer(200, page(q, data))

    def answer(self, code, body):
        raw = body.encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', 'text/html; charset=utf-8')
        self.send_header('Content-Length', str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def log_message(self, fmt, *a):
        pass


server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
say('serving on %d' % server.server_address[1])
try:
    server.serve_forever()
except KeyboardInterrupt:
    pass
