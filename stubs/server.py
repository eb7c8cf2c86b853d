#!/usr/bin/env python3
"""Stand-in for the SMS platform's server, which can't be had here.

It answers GET /hfyAjax.ashx?action=reg|login as the client expects; users are kept in
memory only. The client reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT),
so requests arrive with absolute URLs. Usage: server.py [PORT]; it prints the port it
listens on (PORT 0, the default, picks a free one).
"""
import json
import secrets
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

users = {}  # name -> (password, number)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        action = query.get("action") if url.path.endswith("/hfyAjax.ashx") else None
        name, password = query.get("username", ""), query.get("password", "")
        headers = {}
        if action == "reg":
            if not name or not password:
                answer = {"status": 0, "msg": "用户名和密码不能为空"}
            elif name in users:
                answer = {"status": 0, "msg": "用户名已存在"}
            else:
                users[name] = (password, len(users) + 1)
                answer = {"status": 1, "msg": "注册成功"}
        elif action == "login":
            if name in users and users[name][0] == password:
                answer = {"status": 1, "groupId": str(users[name][1])}
                headers["Set-Cookie"] = "ASP.NET_SessionId=%s; path=/; HttpOnly" % secrets.token_hex(12)
            else:
                answer = {"status": 0, "msg": "用户名或密码错误"}
        else:
            self.send_error(404)
            return
        body = json.dumps(answer, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        for key, value in headers.items():
            self.send_header(key, value)
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
