#!/usr/bin/env bash
# Start a local MariaDB on 127.0.0.1:3306 with its data in .db/, then create the eam
# database (schema and seed rows) if it is missing, and the tests' empty eam_test.
set -euo pipefail

cd "$(dirname "${BASH_SOURCE[0]}")/.."
ROOT="$PWD"
DB="$ROOT/.db"
SOCK="$DB/mysqld.sock"

answers() { mariadb-admin --no-defaults -h 127.0.0.1 -P 3306 --connect-timeout=2 ping >/dev/null 2>&1; }

if answers; then
    echo "A server already answers on 127.0.0.1:3306; not starting another."
else
    mkdir -p "$DB"
    if [ ! -d "$DB/data/mysql" ]; then
        mariadb-install-db --no-defaults --user=root --datadir="$DB/data" \
            --auth-root-authentication-method=socket --skip-test-db >"$DB/install.log" 2>&1
    fi
    nohup mariadbd --no-defaults --user=root --datadir="$DB/data" \
        --bind-address=127.0.0.1 --port=3306 --socket="$SOCK" --pid-file="$DB/mysqld.pid" \
        --log-error="$DB/mysqld.err" \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do
        answers && break
        sleep 1
    done
    answers || { echo "MariaDB did not answer on 127.0.0.1:3306 within 60 s; see $DB/mysqld.err" >&2; exit 1; }
fi

[ -S "$SOCK" ] || { echo "No socket at $SOCK: the server on port 3306 was not started by this script." >&2; exit 1; }

NEW=$(mariadb --no-defaults --socket="$SOCK" -u root -N -e "SELECT COUNT(*) = 0 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = 'eam'")
mariadb --no-defaults --socket="$SOCK" -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS eam CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE IF NOT EXISTS eam_test CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'eam'@'127.0.0.1' IDENTIFIED BY 'eam';
CREATE USER IF NOT EXISTS 'eam'@'localhost' IDENTIFIED BY 'eam';
GRANT ALL ON eam.* TO 'eam'@'127.0.0.1';
GRANT ALL ON eam.* TO 'eam'@'localhost';
GRANT ALL ON eam_test.* TO 'eam'@'127.0.0.1';
GRANT ALL ON eam_test.* TO 'eam'@'localhost';
SQL
# The program's database keeps its data; the schema is loaded only into a new one. The tests
# recreate the tables of eam_test themselves.
if [ "$NEW" = 1 ]; then
    mariadb --no-defaults --socket="$SOCK" -u root eam <"$ROOT/db/schema.sql"
fi

echo "MariaDB ready: databases eam and eam_test on 127.0.0.1:3306 (user eam / eam)."
