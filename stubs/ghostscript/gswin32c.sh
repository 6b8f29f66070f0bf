#!/usr/bin/env bash
# Stand-in for Ghostscript's Windows console program (D:\Program Files\gs\gs8.71\bin\gswin32c.exe,
# which under Mono is a file of that very name in the working folder): runs Debian's Ghostscript
# with the arguments it is given, less "-c .setpdfwrite", which Ghostscript 10 no longer knows.
args=()
while [ $# -gt 0 ]; do
  if [ "$1" = "-c" ] && [ "${2:-}" = ".setpdfwrite" ]; then shift 2; continue; fi
  args+=("$1")
  shift
done
exec gs "${args[@]}"
