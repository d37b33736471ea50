MCS = mcs -sdk:4.8 -out:$@ -r:System.EnterpriseServices -r:System.Runtime.Remoting

all: bin/Server.exe bin/Example.exe
	cp 001_part/src/App.config bin/Server.exe.config

bin/WelvaLixSample.dll: 002_WelvaLixSample/src/*.cs stubs/ContextUtil.cs
	mkdir -p bin
	$(MCS) -t:library -r:System.Windows.Forms $^

bin/Server.exe: 001_part/src/Server.cs | bin/WelvaLixSample.dll
	$(MCS) $^

bin/Example.exe: bin/WelvaLixSample.dll 002_WelvaLixSample/example/Example.cs stubs/MsmqChannel.cs
	$(MCS) -r:$^

test: all
	bash tests/run.sh
