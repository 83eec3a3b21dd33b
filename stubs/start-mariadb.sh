#!/usr/bin/env bash
# Starts MariaDB on this machine (if it is not running) and creates the database user that the
# tests and the tries use: zenroria / zenroria, with all rights on the zenroria% databases and on
# the temp_db_% ones that the SQL backup and restore make and drop on the way.
# The server runs with lower_case_table_names=1, as MySQL on Windows does, for which the program's
# SQL was written: table names are stored in lower case and compared without case. A server that is
# running with another setting is stopped and started again with this one.
set -euo pipefail
if mysqladmin ping --silent 2>/dev/null && [ "$(mysql -uroot -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
    mysqladmin -uroot shutdown
    for _ in $(seq 1 60); do mysqladmin ping --silent 2>/dev/null || break; sleep 1; done
fi
if ! mysqladmin ping --silent 2>/dev/null; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe --lower_case_table_names=1 >/dev/null 2>&1 &)
    for _ in $(seq 1 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE USER IF NOT EXISTS 'zenroria'@'localhost' IDENTIFIED BY 'zenroria';
CREATE USER IF NOT EXISTS 'zenroria'@'127.0.0.1' IDENTIFIED BY 'zenroria';
GRANT ALL PRIVILEGES ON `zenroria%`.* TO 'zenroria'@'localhost';
GRANT ALL PRIVILEGES ON `zenroria%`.* TO 'zenroria'@'127.0.0.1';
GRANT ALL PRIVILEGES ON `temp\_db\_%`.* TO 'zenroria'@'localhost';
GRANT ALL PRIVILEGES ON `temp\_db\_%`.* TO 'zenroria'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
