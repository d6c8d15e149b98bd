#!/bin/sh
# Stand-in for Regsvr32.exe, the Windows tool that registers an OCX control (and unregisters it
# with /u; /s keeps it silent, otherwise it reports the outcome, here on standard output).
# The build puts it at out/System32/Regsvr32.exe, where RegHMITalk looks for the system's Regsvr32.
# What is registered is kept in Regsvr32.reg beside it, one OCX path a line, for later runs.
# Exit code as Regsvr32's: 0 success, 1 no OCX named, 3 OCX file not found, 5 registration not stored.

unregister=0
silent=0
ocx=
for arg; do
    case "$arg" in
        /u|/U) unregister=1 ;;
        /s|/S) silent=1 ;;
        *) ocx=$(printf '%s' "$arg" | tr '\\' '/') ;;
    esac
done

say() {
    [ $silent = 1 ] || echo "$1"
}

if [ -z "$ocx" ]; then
    say "To register a module, you must provide a binary name."
    exit 1
fi

if [ ! -f "$ocx" ]; then
    say "The module \"$ocx\" failed to load."
    exit 3
fi

reg="$(dirname "$0")/Regsvr32.reg"
others=$(grep -v -x -F -- "$ocx" "$reg" 2>/dev/null)

if [ $unregister = 1 ]; then
    { [ -z "$others" ] || printf '%s\n' "$others"; } > "$reg" || { say "DllUnregisterServer in $ocx failed."; exit 5; }
    say "DllUnregisterServer in $ocx succeeded."
else
    { [ -z "$others" ] || printf '%s\n' "$others"; printf '%s\n' "$ocx"; } > "$reg" || { say "DllRegisterServer in $ocx failed."; exit 5; }
    say "DllRegisterServer in $ocx succeeded."
fi
exit 0
