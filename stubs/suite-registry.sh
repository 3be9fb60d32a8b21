#!/bin/bash
# Stand-in for the accounting suite's installation, which is not here: it leaves in HKCU
# (under Mono, $HOME/.mono/registry) the suite's key that formMain reads, and, for each
# argument NAME=0 or NAME=1, program NAME's DWORD flag "Pokaż błędy w dymku".
set -euo pipefail
kod='using (var gt = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\InsERT\InsERT GT")) {'
for arg in "$@"; do
	kod+=" using (var k = gt.CreateSubKey(@\"${arg%=*}\\1.0\\Baza danych\")) k.SetValue(\"Pokaż błędy w dymku\", ${arg##*=}, Microsoft.Win32.RegistryValueKind.DWord);"
done
csharp -e "$kod }"
