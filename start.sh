#!/usr/bin/env bash
# Starts ProTrackAssistant with its stand-ins: the firmware web service stand-in on the port of
# config/appSettings.xml, serving stubs/FirmwareService/firmwares, and the device table of
# stubs/System.Management for the device manager stand-in. Stops the service when the program exits.
# Build first (dotnet build); run under a display (xvfb-run -a ./start.sh where there is none).
set -eu
cd "$(dirname "$0")"
bin=ProTrackAssistant/bin/Debug/net48
port=$(grep -oP 'FirmwareServiceUrl" value="http://127.0.0.1:\K\d+' "$bin/config/appSettings.xml")
mono stubs/FirmwareService/bin/Debug/net48/FirmwareService.exe "$port" stubs/FirmwareService/firmwares &
service=$!
trap 'kill $service' EXIT
export MONO_IOMAP=all PNP_DEVICE_TABLE="${PNP_DEVICE_TABLE:-$PWD/stubs/System.Management/devices.txt}"
mono "$bin/ProTrackAssistant.exe"
