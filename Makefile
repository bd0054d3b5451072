all:
	mkdir -p bin
	mcs -target:library -out:bin/Interop.MQMAILLib.dll src/*.cs
	mcs -target:library -r:bin/Interop.MQMAILLib.dll -out:bin/MqMailServer.dll stubs/MqMailServer.cs
	cc -shared -fPIC $$(pkg-config --cflags mono-2) -o bin/libole32.so stubs/ole32.c
	mcs -r:bin/Interop.MQMAILLib.dll -out:bin/Example.exe example/Example.cs
	mcs -r:bin/Interop.MQMAILLib.dll -out:bin/Tests.exe tests/Tests.cs

test: all
	cd bin && LD_LIBRARY_PATH=. mono Tests.exe
