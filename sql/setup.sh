#!/bin/bash
# Starts the MariaDB server on this machine and creates the render-log database (v6, table
# xcodes from sql/xcodes.sql) with the user v6 / password v6 that the SQL dialog connects as.
set -e
cd "$(dirname "$0")"
mysqladmin ping >/dev/null 2>&1 || service mariadb start
until mysqladmin ping >/dev/null 2>&1; do sleep 1; done
mysql -e "CREATE DATABASE IF NOT EXISTS v6;
  CREATE USER IF NOT EXISTS 'v6'@'localhost' IDENTIFIED BY 'v6';
  CREATE USER IF NOT EXISTS 'v6'@'127.0.0.1' IDENTIFIED BY 'v6';
  GRANT ALL ON v6.* TO 'v6'@'localhost';
  GRANT ALL ON v6.* TO 'v6'@'127.0.0.1';"
mysql v6 < xcodes.sql
