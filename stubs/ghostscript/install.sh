#!/usr/bin/env bash
# Puts the Ghostscript stand-in where ConvertPSFileToPDF looks for it under Mono, in the given
# working folder (default: the current one): a file named D:\Program Files\gs\gs8.71\bin\gswin32c.exe,
# which FileInfo finds, and the same at D:/Program Files/gs/gs8.71/bin/gswin32c.exe, which is what
# Mono's Process.Start runs, since it turns the backslashes into folder separators.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "${1:-.}"
mkdir -p "D:/Program Files/gs/gs8.71/bin"
for target in 'D:\Program Files\gs\gs8.71\bin\gswin32c.exe' "D:/Program Files/gs/gs8.71/bin/gswin32c.exe"; do
  cp "$here/gswin32c.sh" "$target"
  chmod +x "$target"
done
