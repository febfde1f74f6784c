#!/bin/sh
# Prepares ParaMon's data folder (Mono's %AppData%/ParaMon): the XML parameter maps (XMLModels/)
# and the database ParaMon.db made from Database/ParaMon.sql; an existing database is kept.
# Usage: setup.sh [folder]    folder defaults to ${XDG_CONFIG_HOME:-$HOME/.config}/ParaMon
# Needs the sqlite3 command (Debian package sqlite3).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
dest=${1:-${XDG_CONFIG_HOME:-$HOME/.config}/ParaMon}
mkdir -p "$dest"
cp -R "$here/XMLModels" "$dest/"
if [ ! -e "$dest/ParaMon.db" ]; then
	sqlite3 -bail "$dest/ParaMon.db.new" < "$here/Database/ParaMon.sql"
	mv "$dest/ParaMon.db.new" "$dest/ParaMon.db"
fi
