#!/usr/bin/env bash
# Builds the packages that versions.txt names from package/, each with its own version.txt.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
while IFS=';' read -r display file; do
  [ -n "$file" ] || continue
  work=$(mktemp -d)
  cp -r "$here/package/." "$work/"
  printf '%s\r\n' "$display" > "$work/version.txt"
  rm -f "$here/$file"
  (cd "$work" && python3 -m zipfile -c "$here/$file" *)
  rm -rf "$work"
done < "$here/versions.txt"
