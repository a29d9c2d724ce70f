STUBS := $(CURDIR)/stubs

.PHONY: test example

stubs/libole32.so: stubs/ole32.c
	gcc -shared -fPIC -Wall -O2 -o $@ $<

test: stubs/libole32.so
	LD_LIBRARY_PATH=$(STUBS) dotnet test tests

example: stubs/libole32.so
	dotnet build example --nologo -v q
	LD_LIBRARY_PATH=$(STUBS) mono example/bin/Debug/net48/Example.exe profiles.txt
