MCS = mcs -sdk:4.8 -r:System.Windows.Forms -r:System.Drawing

SharpFlash.exe: src/*.cs stubs/*.cs
	$(MCS) -target:winexe -out:$@ $^

test: SharpFlash.exe
	$(MCS) -r:SharpFlash.exe -out:sfTest.exe tests/*.cs
	xvfb-run -a mono sfTest.exe
