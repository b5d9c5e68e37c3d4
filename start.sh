#!/usr/bin/env bash
# Builds the program, prepares the database agam of src/App.config with src/schema.sql where it
# has no tables, and runs the migration under Mono. Arguments go to the program (\config:FILE).
set -euo pipefail
cd "$(dirname "$0")"
./setup.sh agam
dotnet build src -c Release -nologo -v q -clp:ErrorsOnly
mono src/bin/Release/net48/agammigra400to401.exe "$@"
