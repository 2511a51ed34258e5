# Builds the card stand-in and the solution; runs the tests and the programs on the stand-in.
STUB = stubs/libpac_i8014W.so
RUN = LD_LIBRARY_PATH=$(CURDIR)/stubs

.PHONY: all test average example magicscan

all: $(STUB)
	dotnet build pac8014W.sln

$(STUB): stubs/pac_i8014W.c
	gcc -shared -fPIC -O2 -pthread -o $@ $< -lm

test: all
	$(RUN) xvfb-run -a dotnet test pac8014W.sln --no-build

average: all
	$(RUN) mono i8014WReadAIAverageAllSlotCsharp/bin/Debug/net48/i8014WReadAIAverageAllSlotCsharp.exe

example: all
	$(RUN) mono pac8014WNet/example/bin/Debug/net48/example.exe

magicscan: all
	$(RUN) mono i8014WMagicScanNonBlockCsharp/bin/Debug/net48/i8014WMagicScanNonBlockCsharp.exe
