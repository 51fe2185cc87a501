#!/bin/bash
# Installs what the build, the example and the tests need when it is missing.
NEED=""
command -v mono >/dev/null || NEED="$NEED mono-complete"
command -v xvfb-run >/dev/null || NEED="$NEED xvfb"
command -v xauth >/dev/null || NEED="$NEED xauth"
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || NEED="$NEED postgresql"
[ -d /usr/share/fonts/truetype/wqy ] || NEED="$NEED fonts-wqy-zenhei"
if [ -n "$NEED" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $NEED >/dev/null || exit 1
fi
