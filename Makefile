# Builds the camera stand-in, the program and the tests; `make test` runs the tests, `make run` starts the program.
export LD_LIBRARY_PATH := $(CURDIR)/stubs
export FONTCONFIG_FILE := $(CURDIR)/stubs/fonts.conf

stub: stubs/USB_SDK.Dll

stubs/USB_SDK.Dll: stubs/USB_SDK.c
	gcc -O2 -Wall -shared -fPIC -o $@ $< -lgdiplus
	ln -sf USB_SDK.Dll stubs/Gdi32.dll

build: stub
	dotnet build src/WindowsApplication1.csproj

test: stub
	xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test tests/WindowsApplication1.Tests.csproj

run: build
	mono src/bin/Debug/net48/WindowsApplication1.exe

.PHONY: stub build test run
