# Stand-in for the accountant's SMTP server (Form_Email_XML through the config.ini EMAIL_* settings):
# a plain SMTP receiver on 127.0.0.1:PORT (no TLS, no AUTH) that writes each message it receives as a .eml
# file into FOLDER. Usage: python3 receptor.py FOLDER [PORT=2525]
import os, socketserver, sys, time

PASTA = sys.argv[1]
os.makedirs(PASTA, exist_ok=True)

class Sessao(socketserver.StreamRequestHandler):
    def handle(self):
        diz = lambda t: self.wfile.write((t + "\r\n").encode())
        diz("220 localhost SMTP")
        while True:
            linha = self.rfile.readline()
            if not linha: return
            cmd = linha.decode("latin-1").strip().upper()
            if cmd.startswith("EHLO"): diz("250-localhost\r\n250 8BITMIME")
            elif cmd.startswith("DATA"):
                diz("354 fim com .")
                dados = []
                for l in iter(self.rfile.readline, b""):
                    if l.rstrip(b"\r\n") == b".": break
                    dados.append(l[1:] if l.startswith(b"..") else l)
                with open(os.path.join(PASTA, "%d.eml" % time.time_ns()), "wb") as f: f.write(b"".join(dados))
                diz("250 ok")
            elif cmd.startswith("QUIT"): diz("221 tchau"); return
            else: diz("250 ok")

socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 2525), Sessao).serve_forever()
