#!/usr/bin/env bash
# Packs the sample data model "Shapes" from its plain sources in data/Shapes/ into
# OUTDIR/Shapes.zip, the form the player loads: Shapes.xml is Blowfish-encrypted (ECB,
# key of eight zero bytes, PKCS7 padding, no salt or IV) into Shapes.sys, and Shapes.sys,
# the pictures (*.png) and Shapes.pdf go into a password-protected zip.
# Always rebuilds the zip.
#
# Usage: bash data/make-model.sh OUTDIR
# Needs: openssl 3 (with the legacy provider, for Blowfish) and zip.
set -euo pipefail

if [ "$#" -ne 1 ]; then
    echo "usage: bash $0 OUTDIR" >&2
    exit 2
fi

# Must equal Constants.ZipPassword in src/Beltetia/BotCon/Common/Constants.cs.
password='Jalririo.Determinator'

src="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/Shapes"
outdir="$1"
mkdir -p "$outdir"
outdir="$(cd "$outdir" && pwd)"
zipfile="$outdir/Shapes.zip"

tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT

# The loader's key is eight zero bytes. openssl's Blowfish takes 16-byte keys, and since the key
# schedule repeats the key bytes, sixteen zero bytes give the same cipher.
openssl enc -e -bf-ecb -K 00000000000000000000000000000000 -provider legacy -provider default \
    -in "$src/Shapes.xml" -out "$tmp/Shapes.sys"
cp "$src"/*.png "$src/Shapes.pdf" "$tmp/"

rm -f "$zipfile"
(cd "$tmp" && zip -q -j -P "$password" "$zipfile" Shapes.sys ./*.png Shapes.pdf)

echo "wrote $zipfile"
