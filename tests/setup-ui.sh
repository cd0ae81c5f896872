#!/usr/bin/env bash
# Sets up what the record-entry screen and the screen tests need (as root, on Debian; safe to run again):
# a MariaDB server holding database dorvovia with table form1 (src/classes/form1.sql), the ODBC data source
# `hi` through the MariaDB ODBC driver (Option=2: an update counts the rows it matched), and an X display
# (Xvfb :99 unless DISPLAY is set).
# Source it (`. tests/setup-ui.sh`) so that DISPLAY stays set.
cd "$(dirname "${BASH_SOURCE[0]}")/.."
need=""
for p in mariadb-server odbc-mariadb unixodbc xvfb xauth; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null; fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb -e "CREATE DATABASE IF NOT EXISTS dorvovia; CREATE USER IF NOT EXISTS 'dorvovia'@'localhost';
  GRANT ALL ON dorvovia.* TO 'dorvovia'@'localhost';"
mariadb dorvovia < src/classes/form1.sql
grep -q '^\[MariaDB Unicode\]' /etc/odbcinst.ini 2>/dev/null || odbcinst -i -d -r >/dev/null <<'INI'
[MariaDB Unicode]
Driver=libmaodbc.so
INI
grep -q '^\[hi\]' /etc/odbc.ini 2>/dev/null || odbcinst -i -s -l -r >/dev/null <<'INI'
[hi]
Driver=MariaDB Unicode
Server=localhost
Database=dorvovia
User=dorvovia
Option=2
INI
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || { rm -f /tmp/.X11-unix/X99 /tmp/.X99-lock; Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 & sleep 1; }
fi
