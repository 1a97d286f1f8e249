# Sourced by scripts/test.sh and scripts/start.sh: starts the CNPJ lookup stand-in (cnpjws.py) and trusts its CA
# for this run only (Mono's user store under the run's XDG_CONFIG_HOME); the program reaches it through https_proxy.
(setsid python3 "$ROOT/stubs/CNPJ/cnpjws.py" 8791 /tmp/quaronix-cnpj >/dev/null 2>&1 &)
for i in $(seq 50); do [ -f /tmp/quaronix-cnpj/srv.pem ] && break; sleep 0.2; done
export https_proxy=http://127.0.0.1:8791 XDG_CONFIG_HOME=/tmp/quaronix-cnpj/config
cert-sync --quiet --user /tmp/quaronix-cnpj/ca.pem >/dev/null
