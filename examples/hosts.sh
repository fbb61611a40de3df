#!/usr/bin/env bash
# Installs and starts what the example and the tests talk to, on this machine: MariaDB with the
# example's user and databases, RabbitMQ, and stubs/StandIn (the stand-in for FIS and
# Elasticsearch) on http://localhost:5100.
set -e
cd "$(dirname "$0")/.."

if ! command -v mariadbd >/dev/null || ! command -v rabbitmq-server >/dev/null; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mariadb-server rabbitmq-server
fi

service mariadb start
mariadb -e "CREATE USER IF NOT EXISTS 'nextfis'@'localhost' IDENTIFIED BY 'nextfis';
  GRANT ALL PRIVILEGES ON \`nextfis%\`.* TO 'nextfis'@'localhost';
  CREATE DATABASE IF NOT EXISTS nextfis;
  CREATE DATABASE IF NOT EXISTS nextfis_fis;"

if ! rabbitmqctl -q status >/dev/null 2>&1; then
  rabbitmq-server -detached
  for _ in $(seq 60); do rabbitmqctl -q status >/dev/null 2>&1 && break; sleep 1; done
fi
rabbitmqctl -q await_startup

if ! curl -s -o /dev/null http://localhost:5100/; then
  dotnet build -v q stubs/StandIn
  nohup dotnet run --no-build --project stubs/StandIn --urls http://localhost:5100 >/tmp/standin.log 2>&1 &
  for _ in $(seq 60); do curl -s -o /dev/null http://localhost:5100/ && break; sleep 1; done
fi
