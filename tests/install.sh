#!/bin/bash
# Builds, runs the installer on a copy of stubs/LazyHand.zip and checks what it extracted and wrote.
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src" >/dev/null || { echo "0 passed, 1 failed"; exit 1; }
dir=$(mktemp -d) && cd "$dir" && cp "$root/stubs/LazyHand.zip" .
printf 'ytuser\nytpass\n\n\n' | MONO_IOMAP=all mono "$root/src/bin/Debug/net48/LazyHandConsInstall.exe" >/dev/null
if [ -s extensions/stand-in.txt ] && [ "$(cat extensions/propYou.txt)" = $'ytuser\nytpass' ] \
   && [ "$(od -c extensions/propZF.txt)" = "$(printf '\n\n' | od -c)" ]; then
  echo "1 passed, 0 failed"
else
  echo "0 passed, 1 failed"; exit 1
fi
