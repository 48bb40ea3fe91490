#!/usr/bin/env python3
"""Stand-in for the product's licence server and for the QQ / WeChat sign-in services.

The licence server always refuses: no VIP, no VIP date, no expiry date, no download address
("lanronor_null" to every question). It takes the user and order posts and prints each one.
The sign-in part answers the calls the program makes for one test account per service.

Start: python3 stubs/server.py [port]            (port 8765 when not given)
The program reaches it with http_proxy=http://127.0.0.1:PORT (the servers' http addresses and the
user pictures) and SIGNIN_SERVER=http://127.0.0.1:PORT (the sign-in services' https addresses).
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

PICTURE = open(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src', 'Properties', 'blank_icon.png'), 'rb').read()
QQ_OPENID = 'QQ0123456789ABCDEF0123456789ABCD'
WX_USER = {'openid': 'oWX0123456789abcdefghijklmn', 'nickname': '微信测试用户',
           'headimgurl': 'http://thirdwx.qlogo.cn/mmopen/testaccount/132'}


class Handler(BaseHTTPRequestHandler):
    def answer(self, body, kind='text/plain; charset=utf-8'):
        data = body if isinstance(body, bytes) else body.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def json(self, **fields):
        self.answer(json.dumps(fields, ensure_ascii=False), 'application/json; charset=utf-8')

    def do_GET(self):
        url = urlsplit(self.path)
        host, path, query = url.hostname or '', url.path, parse_qs(url.query)
        code = query.get('code', [''])[0]
        token = query.get('access_token', [''])[0]
        if host.endswith('qlogo.cn'):
            self.answer(PICTURE, 'image/png')
        elif host.endswith('.example'):
            self.answer('lanronor_null')
        elif path == '/oauth2.0/authorize':
            self.answer('http://www.converter.example/qqlogin?code=QQCODE&state=login')
        elif path == '/oauth2.0/token' and code == 'QQCODE':
            self.json(access_token='QQTOKEN', expires_in=7776000, refresh_token='QQREFRESH', openid=QQ_OPENID)
        elif path == '/user/get_user_info' and token == 'QQTOKEN':
            self.json(ret=0, msg='', nickname='QQ测试用户')
        elif path == '/connect/qrconnect':
            self.answer('http://www.converter.example/wxlogin?code=WXCODE&state=login')
        elif (path == '/sns/oauth2/access_token' and code == 'WXCODE') or \
                (path == '/sns/oauth2/refresh_token' and query.get('refresh_token') == ['WXREFRESH']):
            self.json(access_token='WXTOKEN', expires_in=7200, refresh_token='WXREFRESH',
                      openid=WX_USER['openid'], scope='snsapi_login')
        elif path == '/sns/userinfo' and token == 'WXTOKEN':
            self.json(**WX_USER)
        else:
            self.json(ret=-1, errcode=40029, errmsg='invalid request')

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        print('POST', self.path, body, flush=True)
        self.answer('ok')


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
