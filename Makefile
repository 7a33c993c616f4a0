LIB = AxInterop.KWNetEditLib.dll
MCS = mcs -r:System.Windows.Forms.dll

$(LIB): src/*.cs stubs/*.cs
	$(MCS) -t:library -out:$@ $^

.PHONY: test example
test: $(LIB)
	$(MCS) -r:$(LIB) -out:Tests.exe tests/*.cs
	xvfb-run -a mono Tests.exe

example: $(LIB)
	$(MCS) -r:$(LIB) -out:Example.exe example/*.cs
	xvfb-run -a mono Example.exe $(FILES)
