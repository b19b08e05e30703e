#!/usr/bin/env bash
# Starts MariaDB when it is not running, then drops and creates database dormevan and its user
# and loads db/schema.sql. Safe to run again.
set -e
cd "$(dirname "$0")"
if ! mysqladmin ping --silent >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mariadbd --user=mysql >/tmp/mariadbd.log 2>&1 &))
  for i in $(seq 1 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mysql <<SQL
DROP DATABASE IF EXISTS dormevan;
CREATE DATABASE dormevan CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'dormevan'@'127.0.0.1' IDENTIFIED BY 'dormevan';
CREATE USER IF NOT EXISTS 'dormevan'@'localhost' IDENTIFIED BY 'dormevan';
GRANT ALL PRIVILEGES ON dormevan.* TO 'dormevan'@'127.0.0.1';
GRANT ALL PRIVILEGES ON dormevan.* TO 'dormevan'@'localhost';
SQL
mysql dormevan < schema.sql
echo "database dormevan ready"
