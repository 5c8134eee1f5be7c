#!/bin/bash
# Builds TextToWord and runs it as a user does; the last line is "N passed, N failed".
cd "$(dirname "$0")/.." && dotnet build -v q >/dev/null || { echo "build failed"; exit 1; }
t=$(mktemp -d) && trap 'rm -rf "$t"' EXIT
pass=0 fail=0
check() { if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $*"; fi; }
has() { grep -q "$1" "$t/x/word/document.xml"; }

# Job 1: each line, split at \r\n or \n, is a black paragraph on an A4 page.
dotnet run --no-build -- "$t/a.docx" $'one\r\ntwo\nthree' >/dev/null
python3 -m zipfile -e "$t/a.docx" "$t/x"
for line in one two three; do
  check has "<w:p><w:r><w:rPr><w:color w:val=\"000000\" /></w:rPr><w:t xml:space=\"preserve\">$line</w:t></w:r></w:p>"
done
check has '<w:pgSz w:w="11906" w:h="16838" />'

# Job 2: one argument prints -1 and writes no file.
check test "$(dotnet run --no-build -- "$t/b.docx")" = -1
check test ! -e "$t/b.docx"

echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
