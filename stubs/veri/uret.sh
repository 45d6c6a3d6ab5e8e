#!/bin/sh
# Örnek verileri bu klasördeki tablolardan üretir: satıcının sunucusunun dosyaları ($1, varsayılan stubs/server/site)
# ve src/Resources/MB_Indeks.Mb (her seferinde aynı baytlar). mcs ve mono gerekir.
set -e
V=$(cd "$(dirname "$0")" && pwd)
HEDEF=${1:-$V/../server/site}
T=$(mktemp -d)
mcs -nologo -target:winexe -r:System.Windows.Forms -out:"$T/Endeks.exe" "$V/Endeks.cs"
mcs -nologo -r:System.IO.Compression -out:"$T/Uret.exe" "$V/Uret.cs"
mono "$T/Uret.exe" "$V" "$HEDEF" "$V/../../src/Resources/MB_Indeks.Mb" "$T/Endeks.exe"
rm -rf "$T"
