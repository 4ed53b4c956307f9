#!/bin/sh
# Starts this project's MariaDB server (the stand-in for the Access database behind DSN EasyCon):
# data outside git, a unix socket only. Creates each database named (default: easyinvoice) and
# loads schema.sql into it when it is new. Does nothing more when the server already runs.
DIR=${EASYINVOICE_DB_DIR:-/tmp/easyinvoice-db}
SOCK=$DIR/mysqld.sock
HERE=$(cd "$(dirname "$0")" && pwd)
if ! mariadb-admin --socket="$SOCK" ping >/dev/null 2>&1; then
  mkdir -p "$DIR"
  [ -d "$DIR/data/mysql" ] || mariadb-install-db --user=root --datadir="$DIR/data" >"$DIR/install.log" 2>&1
  mariadbd --user=root --datadir="$DIR/data" --socket="$SOCK" --skip-networking \
    --pid-file="$DIR/mysqld.pid" --log-error="$DIR/error.log" >/dev/null 2>&1 &
  i=0
  until mariadb-admin --socket="$SOCK" ping >/dev/null 2>&1; do
    i=$((i + 1)); [ $i -gt 60 ] && { echo "MariaDB did not start: see $DIR/error.log"; exit 1; }
    sleep 1
  done
fi
for db in ${@:-easyinvoice}; do
  if [ -z "$(mariadb --socket="$SOCK" -N -e "SHOW DATABASES LIKE '$db'")" ]; then
    mariadb --socket="$SOCK" -e "CREATE DATABASE $db" && mariadb --socket="$SOCK" "$db" <"$HERE/schema.sql" || exit 1
  fi
done
