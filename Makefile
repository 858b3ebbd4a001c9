R = 出図縮尺計算
BUILD = mcs -r:System.Windows.Forms -r:bin/ProduireCore.dll -resource:obj/$(R).resources

# Mono loads the type of MainClass.engine before Resolve is attached, so ProduireCore.dll goes beside the
# program; utopiatHost and utopiatControl reach it only through its resources.
bin/Program.exe: src/*.cs obj/$(R).resources
	$(BUILD) -t:winexe -out:$@ src/*.cs

bin/ProduireCore.dll: stubs/ProduireCore.cs
	mkdir -p bin
	mcs -t:library -out:$@ $<

obj/%.dll: stubs/utopiat.cs
	mkdir -p obj
	mcs -t:library -out:$@ $<

obj/$(R).resources: src/$(R).resx obj/utopiatHost.dll obj/utopiatControl.dll bin/ProduireCore.dll
	resgen $< $@

test: bin/Program.exe
	$(BUILD) -main:MainClass+Tests -out:bin/Tests.exe src/*.cs tests/*.cs
	mono bin/Tests.exe
	xvfb-run -a mono bin/Program.exe 1:500 A3 > obj/start.out
	grep -qx "ScriptEngine: 1:500 A3" obj/start.out
