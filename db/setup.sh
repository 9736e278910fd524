#!/usr/bin/env bash
# Installs what the program and its tests need where it is missing, starts MariaDB when it is not running,
# and loads db/schema.sql afresh into the database erp (user erp, password erp). Can be run again.
set -e
cd "$(dirname "$0")"
missing=""
for p in mariadb-server mono-devel xvfb xauth fonts-wqy-zenhei; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi
if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start
fi
mysql --default-character-set=utf8mb4 <<'SQL'
DROP DATABASE IF EXISTS erp;
CREATE DATABASE erp CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'erp'@'%' IDENTIFIED BY 'erp';
GRANT ALL ON erp.* TO 'erp'@'%';
SQL
mysql --default-character-set=utf8mb4 erp < schema.sql
