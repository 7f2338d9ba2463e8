#!/usr/bin/env bash
# Runs the built program in a pseudo-terminal, presses a key once the tally is shown, checks rolls and tally.
set -u
cd "$(dirname "$0")"
t=$(mktemp -d); trap 'rm -rf "$t"' EXIT
fail() { echo "FAIL: $1"; tr -d '\r' <"$t/log" | tail -n 12; echo "0 passed, 1 failed"; exit 1; }
dotnet build src -v q --nologo >"$t/log" || fail "build"
mkfifo "$t/in"; exec 3<>"$t/in"
timeout 60 script -qefc "dotnet run --project src --no-build" "$t/log" <"$t/in" >/dev/null & pid=$!
for i in $(seq 300); do grep -aq '^6 -> .* Øjne' "$t/log" && break; sleep 0.1; done
printf x >&3
wait $pid || fail "exit code $?"
out=$(tr -d '\r' <"$t/log")
[ "$(grep -c 'Terning viste' <<<"$out")" = 1000 ] && [ "$(grep -c 'Terning viste: [1-6]$' <<<"$out")" = 1000 ] || fail "not 1000 rolls of 1-6"
want=$(for f in 1 2 3 4 5 6; do echo "$f -> $(grep -c "Terning viste: $f$" <<<"$out") Øjne"; done)
[[ $want != *" -> 0 Øjne"* ]] || fail "a face never came up in 1000 rolls: $want"
[ "$(grep -a ' -> .* Øjne$' <<<"$out")" = "$want" ] || fail "tally is not: $want"
echo "1 passed, 0 failed"
