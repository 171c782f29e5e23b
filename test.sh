#!/usr/bin/env bash
# Runs the program and checks the two lines it prints.
dotnet build -v q -nologo >&2 || exit 1
out=$(dotnet run --no-build) || { echo "0 passed, 1 failed"; exit 1; }
line="ActiveConnections Expensive =True, Retrieved = False"
[ "$out" = "$line"$'\n'"$line" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "1 passed, 0 failed"
