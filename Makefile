build/UEditorNet.dll: src/UEditorNet.cs
	mkdir -p build
	mcs -target:library -reference:System.Web -out:$@ $<

test: build/UEditorNet.dll
	mcs -reference:$<,System.Web -out:build/tests.exe tests/UEditorNetTests.cs
	cd build && mono tests.exe

run: build/UEditorNet.dll
	mkdir -p example/bin && cp $< example/bin/
	cd example && npm install
	nginx -p example -c nginx.conf & fastcgi-mono-server4 /applications=/:example /socket=tcp:127.0.0.1:9000

.PHONY: test run
