# Stands for the maker's cloud that src/Helpers/DatabaseHelper.cs calls (http://fiscal-api.example/<Op><Resource>,
# http://update-api.example/Get), reached through the run's http_proxy. Stores the posted records in memory per
# resource, answered by IDENTIFICADOR / NUMERO_LOJA. The subscription (GetAutorizado) answers expired unless
# POST http://fiscal-api.example/__pago with the CPF/CNPJ digits as body marked it paid.
# Usage: python3 nuvem.py PORT (exits when the port is taken: already running).
import json, re, sys, uuid, threading
from datetime import datetime, timedelta
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

OPS = ('GetCount', 'GetAllCad', 'GetAll', 'Get', 'InsertList', 'Insert', 'DeleteAll', 'Delete', 'Update', 'ListaServico_')
ALIAS = {'ProdutosVendidos': 'ProdutoVendido', 'Vendido': 'ServicoVendido', 'LISTA_SIT_TRIBUTARIA': 'LISTA_SIT_TRIB'}
UNICOS = ('Mensagem', 'Parametro', 'Senha')
CHAVES = ('CEST', 'CFOP', 'NCM', 'CODIGO')
dados, pagos, trava = {}, set(), threading.Lock()

def do_escopo(r, q):
    if r['_c'].startswith('LISTA_'): return True
    return r.get('IDENTIFICADOR') == q.get('IDENTIFICADOR') and (not q.get('NUMERO_LOJA') or r.get('NUMERO_LOJA') == q.get('NUMERO_LOJA'))

def da_chave(r, q):
    return all(r.get(k) == q[k] for k in CHAVES if q.get(k) is not None)

def responde(op, col, q):
    lista = dados.setdefault(col, [])
    if op in ('Insert', 'InsertList'):
        for r in (q if isinstance(q, list) else [q]):
            r = dict(r, _c=col)
            if not r.get('Id') or any(x.get('Id') == r['Id'] and do_escopo(x, r) for x in lista): r['Id'] = uuid.uuid4().hex
            lista.append(r)
        return True if col.startswith('LISTA_') else {k: v for k, v in r.items() if k != '_c'}
    q = q if isinstance(q, dict) else {}
    if op in ('DeleteAll', 'Delete'):
        dados[col] = [r for r in lista if not (do_escopo(r, q) and (op == 'DeleteAll' or da_chave(r, q)))]
        return True
    if op == 'Update':
        dados[col] = [dict(q, _c=col, Id=r.get('Id')) if do_escopo(r, q) and da_chave(r, q) else r for r in lista]
        return True
    achados = [{k: v for k, v in r.items() if k != '_c'} for r in lista if do_escopo(r, q)]
    if op == 'GetCount': return dict(q, COUNT=len(achados))
    if op == 'Get' or col in UNICOS:
        achados = [r for r in achados if da_chave(r, q)] if op == 'Get' else achados
        return achados[-1] if achados else {}
    if q.get('SQL_FETCH'): return achados[q.get('SQL_OFFSET') or 0:][:q['SQL_FETCH']]
    return achados

def atende(host, nome, corpo):
    if host == 'update-api.example':
        return {'ATUALIZAR_ISATMOB': 0, 'ATUALIZAR_IRESTMOB': 0, 'ATUALIZAR_IEST': 0, 'ATUALIZAR_INFSE': 0, 'erro': 'ifox'}
    if nome == '__pago':
        pagos.add(re.sub(r'\D', '', corpo))
        return True
    if nome == 'GetAutorizado':
        r = json.loads(corpo)
        r['DATA_VALIDADE'] = (datetime.now() + timedelta(days=30 if r.get('CPF_CNPJ') in pagos else -30)).strftime('%Y-%m-%dT%H:%M:%S')
        return r
    op = next(o for o in OPS if nome.startswith(o))
    col = nome[len(op):].replace('Paginado', '')
    return responde(op, ALIAS.get(col, col), json.loads(corpo or 'null'))

class Nuvem(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        u = urlsplit(self.path)
        host = (u.hostname or self.headers.get('Host', '')).split(':')[0]
        corpo = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8-sig')
        codigo = 200
        try:
            with trava: r = atende(host, u.path.strip('/'), corpo)
        except Exception as e:
            codigo, r = 500, repr(e)
        saida = json.dumps(r).encode()
        self.send_response(codigo)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(saida)))
        self.end_headers()
        self.wfile.write(saida)

    def log_message(self, *a): pass

try:
    servidor = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Nuvem)
except OSError:
    sys.exit(0)
servidor.serve_forever()
