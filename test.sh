#!/bin/bash
cd "$(dirname "$0")" || exit 1
setsid ./start.sh &
trap "kill -- -$!; nginx -p '$PWD' -c nginx.conf -s stop" EXIT
u=localhost:8080
for i in $(seq 150); do curl -sfo /dev/null $u && break; sleep 2; done
pass=0 fail=0
check()
{
    if curl -sL -c /dev/null "${@:3}" | grep -q "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
check login-form 'name="Senha"' $u
check signup-form 'name="CPF"' $u/Home/CadastrarUsuario
check about 'description page' $u/Home/About
check contact 'contact page' $u/Home/Contact
check usuario-index '<h2>Usuario' $u/Usuario/Index
user="Email=ana$$@x.com&Senha=123"
curl -so /dev/null -d "Nome=Ana&Sobrenome=S$$&$user&DataNascimento=1990-05-01&CPF=1" $u/Usuario/CadastrarUsuario
check signup-login "Ana S$$" -d "$user" $u/Home/Index
check wrong-password 'inv&#225;lidos' -d "$user"x $u/Home/Index
su postgres -c 'pg_dump dbAgendaContatos' | grep "$$@x.com.123." && fail=$((fail + 1)) || pass=$((pass + 1))
echo "$pass passed, $fail failed"
[ $fail = 0 ]
