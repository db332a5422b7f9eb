build/UEditorNet.dll: src/UEditorNet.cs
	mkdir -p build
	mcs -target:library -reference:System.Web -out:$@ $<

test: build/UEditorNet.dll
	mcs -reference:$<,System.Web -out:build/tests.exe tests/UEditorNetTests.cs
	cd build && mono tests.exe
.PHONY: test
