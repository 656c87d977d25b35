APP = PDF統合・分割.exe

all: out/$(APP) out/アプリ本体/$(APP)

out/$(APP): src/Launcher.cs
	mkdir -p out
	mcs -sdk:4.8 -t:winexe -r:System.Windows.Forms -out:$@ $<

out/アプリ本体/$(APP): stubs/App.cs
	mkdir -p out/アプリ本体
	mcs -sdk:4.8 -out:$@ $<

test: all
	xvfb-run -a bash tests/launcher.sh

run: all
	mono out/$(APP)

.PHONY: all test run
