#!/usr/bin/env python3
"""Stand-in for Garrivik, the live-results web service (SOAP 1.1) Wspomagacz reports to.

Usage: garrivik.py PORT DATA_FOLDER
Listens on 127.0.0.1:PORT. DATA_FOLDER holds tours.txt (the tournaments it knows) and all it receives:
<tourId>/<round>/ROZSTAWIENIE.txt, WYNIKI.txt, KLASYFIKACJA.txt, comment.txt, photo<N>.jpg with photo<N>.txt
(subtitle, width, height).
"""
import hashlib, base64, os, sys, threading, time
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

FILE_TYPES = ["ROZSTAWIENIE", "WYNIKI", "KLASYFIKACJA"]
ROUND_OPS = {"UploadFile", "AddComment", "GetComment", "SetComment", "AddPhoto"}
lock = threading.Lock()
data = sys.argv[2] if len(sys.argv) > 2 else "."


def tours():
    result = {}
    with open(os.path.join(data, "tours.txt"), encoding="utf-8") as f:
        for line in f:
            parts = line.split()
            if len(parts) == 4 and not parts[0].startswith("#"):
                result[parts[0]] = (parts[1], int(parts[2]), parts[3] == "1")
    return result


def check(op, args):
    tour = tours().get(args.get("tourId", ""))
    if tour is None:
        return "BRAK_TURNIEJU"
    password, rounds, live = tour
    if password == "-":
        return "BRAK_HASLA"
    if hashlib.md5(password.encode("utf-8")).hexdigest().upper() != args.get("password"):
        return "BLAD_HASLA"
    if not live:
        return "BRAK_LIVE"
    if rounds <= 0:
        return "BRAK_RUND"
    if op in ROUND_OPS and int(args.get("round", "0")) > rounds:
        return "ZLA_RUNDA"
    return None


def folder(args):
    path = os.path.join(data, args["tourId"], args["round"])
    os.makedirs(path, exist_ok=True)
    return path


def read(path):
    if not os.path.exists(path):
        return ""
    with open(path, encoding="utf-8") as f:
        return f.read()


def write(path, text):
    with open(path, "w", encoding="utf-8") as f:
        f.write(text)


def perform(op, args):
    if op == "GetTourInfo":
        rounds = tours()[args["tourId"]][1]
        return "".join("1" if os.path.exists(os.path.join(data, args["tourId"], str(r), t + ".txt")) else "0"
                       for r in range(1, rounds + 1) for t in FILE_TYPES)
    path = folder(args)
    if op == "UploadFile":
        write(os.path.join(path, args["fileType"] + ".txt"), args.get("fileContent", ""))
    elif op == "GetComment":
        return read(os.path.join(path, "comment.txt"))
    elif op == "SetComment":
        write(os.path.join(path, "comment.txt"), args.get("comment", ""))
    elif op == "AddComment":
        text = args.get("comment", "")
        if args.get("addDate") == "true":
            text = time.strftime("%H:%M") + " " + text
        old = read(os.path.join(path, "comment.txt"))
        if old:
            text = old + "\n" + text if args.get("atEnd") == "true" else text + "\n" + old
        write(os.path.join(path, "comment.txt"), text)
    elif op == "AddPhoto":
        n = 1 + sum(1 for name in os.listdir(path) if name.endswith(".jpg"))
        with open(os.path.join(path, "photo%d.jpg" % n), "wb") as f:
            f.write(base64.b64decode(args.get("base64Photo", "")))
        write(os.path.join(path, "photo%d.txt" % n),
              "%s\n%s\n%s\n" % (args.get("subtitle", ""), args.get("width"), args.get("height")))
    else:
        return None
    return "OK"


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers the client's "Expect: 100-continue"

    def do_POST(self):
        op = self.headers.get("SOAPAction", "").strip('"').rsplit("/", 1)[-1]
        body = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        request = next(e for e in body.iter() if e.tag.endswith("}" + op) or e.tag == op)
        args = {child.tag.split("}")[-1]: child.text or "" for child in request}
        ns = request.tag[1:].split("}")[0] if request.tag.startswith("{") else ""
        with lock:
            result = check(op, args) or perform(op, args)
        if result is None:
            self.send_error(500, "Unknown operation " + op)
            return
        answer = ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/">'
                  '<s:Body><{0}Response xmlns="{1}"><{0}Result>{2}</{0}Result></{0}Response></s:Body></s:Envelope>'
                  ).format(op, ns, escape(result))
        self.reply("text/xml", answer)

    def do_GET(self):
        tour = self.path.split("id=")[-1]
        lines = ["Garrivik (stand-in), turniej " + tour]
        for root, _, files in sorted(os.walk(os.path.join(data, tour))):
            lines += [os.path.relpath(os.path.join(root, name), data) for name in sorted(files)]
        self.reply("text/plain", "\n".join(lines))

    def reply(self, content_type, text):
        answer = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", content_type + "; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
