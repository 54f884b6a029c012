#!/bin/bash
# Builds GM2.InstallSkins, runs it and checks what it installed.
root=$(cd "$(dirname "$0")" && pwd)
t=$(mktemp -d)
trap 'rm -rf "$t"' EXIT
dotnet build "$root/src/Experimental/GM2.InstallSkins" -o "$t/bin" || exit 1
pass=0 fail=0
check() { # check <working folder> <path under Skins> <content>
  if [ "$(cat "$1/GameMaker Studio 2/GUI/Skins/$2" 2>/dev/null)" = "$3" ]; then
    pass=$((pass + 1))
  else
    fail=$((fail + 1)); echo "FAIL: $2 in $1"
  fi
}
mkdir -p "$t/all/Dark/icons" "$t/all/Light" "$t/one" "$t/elsewhere/Blue"
echo dark >"$t/all/Dark/skin.json"
echo icon >"$t/all/Dark/icons/x.png"
echo light >"$t/all/Light/skin.json"
echo blue >"$t/elsewhere/Blue/skin.json"
(cd "$t/all" && dotnet "$t/bin/GM2.InstallSkins.dll")
check "$t/all" Dark/skin.json dark
check "$t/all" Dark/icons/x.png icon
check "$t/all" Light/skin.json light
(cd "$t/one" && dotnet "$t/bin/GM2.InstallSkins.dll" "$t/elsewhere/Blue")
check "$t/one" Blue/skin.json blue
echo blue2 >"$t/elsewhere/Blue/skin.json"
(cd "$t/one" && dotnet "$t/bin/GM2.InstallSkins.dll" "$t/elsewhere/Blue/")
check "$t/one" Blue/skin.json blue2
echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
