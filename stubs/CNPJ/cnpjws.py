# Stands for the public CNPJ lookup https://publica.cnpj.ws/cnpj/<digits> (Class_BuscaCNPJ), reached through the run's
# https_proxy: answers CONNECT, speaks TLS with a certificate for publica.cnpj.ws signed by a CA made for the run
# (DIR/ca.pem; scripts put it in Mono's trust store under the run's XDG_CONFIG_HOME) and answers from empresas.json
# (404 for a CNPJ it does not hold). Usage: python3 cnpjws.py PORT DIR (exits when the port is taken: already running).
import json, os, socket, ssl, subprocess, sys, threading
PORT, DIR = int(sys.argv[1]), sys.argv[2]
s = socket.socket(); s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
try: s.bind(('127.0.0.1', PORT))
except OSError: sys.exit(0)
os.makedirs(DIR, exist_ok=True)
o = lambda *a: subprocess.run(['openssl'] + list(a), cwd=DIR, check=True, capture_output=True)
if not os.path.exists(os.path.join(DIR, 'srv.pem')):
    o('req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650', '-subj', '/CN=quaroNix teste CA', '-keyout', 'ca.key', '-out', 'ca.pem')
    o('req', '-newkey', 'rsa:2048', '-nodes', '-subj', '/CN=publica.cnpj.ws', '-keyout', 'srv.key', '-out', 'srv.csr')
    open(os.path.join(DIR, 'ext'), 'w').write('subjectAltName=DNS:publica.cnpj.ws\n')
    o('x509', '-req', '-in', 'srv.csr', '-CA', 'ca.pem', '-CAkey', 'ca.key', '-CAcreateserial', '-days', '3650', '-extfile', 'ext', '-out', 'srv.pem')
ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER); ctx.load_cert_chain(os.path.join(DIR, 'srv.pem'), os.path.join(DIR, 'srv.key'))
EMPRESAS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'empresas.json'), encoding='utf-8'))

def atende(c):
    try:
        f = c.makefile('rb')
        linha = f.readline().decode()
        while f.readline().strip(): pass
        if not linha.startswith('CONNECT'): return c.sendall(b'HTTP/1.1 405 Method Not Allowed\r\nContent-Length: 0\r\n\r\n')
        c.sendall(b'HTTP/1.1 200 Connection established\r\n\r\n')
        t = ctx.wrap_socket(c, server_side=True); f = t.makefile('rb')
        pedido = f.readline().decode().split()
        while f.readline().strip(): pass
        e = EMPRESAS.get(pedido[1].rstrip('/').split('/')[-1]) if len(pedido) > 1 else None
        corpo = json.dumps(e, ensure_ascii=False).encode() if e else b'{"status":404,"titulo":"Nao Encontrado"}'
        t.sendall(('HTTP/1.1 %s\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: %d\r\nConnection: close\r\n\r\n' % ('200 OK' if e else '404 Not Found', len(corpo))).encode() + corpo)
        t.close()
    except Exception: pass
    finally: c.close()

s.listen()
while True: threading.Thread(target=atende, args=(s.accept()[0],), daemon=True).start()
