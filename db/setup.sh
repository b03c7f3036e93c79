#!/usr/bin/env bash
# Instala lo que falta (paquetes de Debian), arranca MariaDB y crea la base de SIR Tracking.
# Puede correrse de nuevo sin daño.
set -euo pipefail
cd "$(dirname "$0")"

paquetes="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth mariadb-server"
faltan=""
for p in $paquetes; do
    dpkg -s "$p" >/dev/null 2>&1 || faltan="$faltan $p"
done
if [ -n "$faltan" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $faltan
fi

if ! mysqladmin ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 1 60); do
        mysqladmin ping >/dev/null 2>&1 && break
        sleep 1
    done
fi

mysql <<SQL
CREATE DATABASE IF NOT EXISTS sirtracking;
CREATE USER IF NOT EXISTS 'sirtracking'@'localhost' IDENTIFIED BY 'sirtracking';
GRANT ALL PRIVILEGES ON sirtracking.* TO 'sirtracking'@'localhost';
SQL
mysql sirtracking < schema.sql
