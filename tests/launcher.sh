#!/bin/bash
# Starts the built launcher from / in a fresh copy of out/, as a shortcut would.
app=PDF統合・分割.exe
passed=0 failed=0

# Mono starts slowly: retries for up to 20 s.
poll()
{
    for _ in $(seq 100); do "$@" 2>/dev/null && return; sleep 0.2; done
    return 1
}

starts_app()
{
    (cd / && timeout 20 mono "$d/$app") && poll grep -qxF "$b" "$b/started.txt"
}

# The error dialog keeps the launcher open until it is closed.
shows_error()
{
    (cd / && exec timeout 20 mono "$d/$app") &
    local pid=$! win
    win=$(poll xdotool search --name '^PDF') || return 1
    xdotool key --window "${win%%$'\n'*}" Return
    wait $pid
}

# Runs case $1 in a fresh copy $d, with $2 done to the app body folder $b, checked by $3.
run()
{
    d=$(mktemp -d) b=$d/アプリ本体
    cp -r out/. "$d"
    eval "$2"
    if $3; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
    rm -rf "$d"
}

run "job 1: starts the app body" : starts_app
run "job 2: app body missing" 'rm "$b/$app"' shows_error
# A new file, so not executable: starting it throws.
run "job 3: starting fails" 'rm "$b/$app"; echo text > "$b/$app"' shows_error
echo "$passed passed, $failed failed"
[ $failed = 0 ]
