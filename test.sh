#!/usr/bin/env bash
# Builds and starts the site as start.sh does, checks the report page through it with curl as a user
# reaches it, and stops what it started.
cd "$(dirname "$0")" || exit 1
setsid ./start.sh &
site=$!
t=$(mktemp -d)
trap 'kill -- -$site; rm -rf "$t"' EXIT
U=http://127.0.0.1:8080
for i in $(seq 300); do curl -sf -o /dev/null $U/Login.aspx && break; kill -0 $site || break; sleep 1; done
pass=0 fail=0
check() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1"; fi; }
has() { for s in "${@:2}"; do grep -qF -- "$s" "$1" || return 1; done; }

to=$(curl -s -o $t/anon -w '%{http_code} %{redirect_url}' "$U/RelCCLancamento.aspx?ParamAno=2026&ParamMes=3&ParamCC=7")
check "anonymous visitor is sent to sign in" '[[ $to == "302 $U/Login.aspx?ReturnUrl="* ]] && ! grep -q GV_ $t/anon'

curl -s -L -c $t/jar -b $t/jar -d user=admin -d password=admin "${to#302 }" > $t/page
q='&quot;'
check "signed in, the viewer gets the configuration and the values" 'has $t/page ":${q}RelCCLancamento.trdx$q" "$q~/Finaneiro/CentroCusto/Pasta/$q" \
    "${q}RelCCLancamento.trdx$q:{${q}GV_DS_RelLancamentos$q:${q}idvaltalor$q,${q}GV_DS_DadosCentroCusto$q:${q}idvaltalor$q,${q}GV_DS_DadosIgreja$q:${q}idvaltalor$q,${q}GV_DS_$q:${q}idvaltalor$q}" \
    "${q}GV_PARAM_ParamAno$q:2026," "${q}GV_PARAM_ParamMes$q:3," "${q}GV_PARAM_ParamCC$q:7}"'

curl -s -b $t/jar "$U/RelCCLancamento.aspx?ParamAno=abc&ParamMes=3" > $t/page
check "each value is parsed on its own" 'has $t/page "${q}GV_PARAM_ParamAno$q:0," "${q}GV_PARAM_ParamMes$q:3," "${q}GV_PARAM_ParamCC$q:0}"'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
