#!/usr/bin/env bash
# Builds the packages that versions.txt names from package/, each with its own version.txt, and
# with StandIn.cs compiled as Bin\AutomationServer.exe and as each installer that
# Setup\iBAS-Setup\additions.txt names.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
while IFS=';' read -r display file; do
  [ -n "$file" ] || continue
  work=$(mktemp -d)
  cp -r "$here/package/." "$work/"
  printf '%s\r\n' "$display" > "$work/version.txt"
  for program in 'Bin\AutomationServer.exe' $(cut -d';' -f3 "$here/package/Setup/iBAS-Setup/additions.txt" | tr -d '\r'); do
    target="$work/$(printf '%s' "$program" | tr '\\' '/')"
    mkdir -p "$(dirname "$target")"
    mcs -nologo -out:"$target" "$here/StandIn.cs"
  done
  rm -f "$here/$file"
  (cd "$work" && python3 -m zipfile -c "$here/$file" *)
  rm -rf "$work"
done < "$here/versions.txt"
