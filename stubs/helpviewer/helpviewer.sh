#!/bin/sh
# Stand-in for the Windows help viewer (HTML Help), which this machine lacks. Under Mono,
# Help.ShowHelp starts the program named in MONO_HELP_VIEWER with the help file's path; the
# README's start command names this script. It does not show the help: it reports which help
# file it was asked to open and whether that file is there.
file=$(printf '%s' "$1" | tr '\\' '/')
if [ -f "$file" ]; then state="found"; else state="not found"; fi
echo "Help viewer stand-in: asked to open $file ($state)"
