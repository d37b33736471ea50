MCS = mcs -sdk:4.8 -out:$@ -r:System.EnterpriseServices -r:System.Runtime.Remoting

all: bin/Server.exe bin/Example.exe
	cp Server/App.config bin/Server.exe.config

bin/WelvaLixSample.dll: WelvaLix.Sample/*.cs stubs/ContextUtil.cs
	mkdir -p bin
	$(MCS) -t:library -r:System.Windows.Forms $^

bin/Server.exe: Server/Server.cs | bin/WelvaLixSample.dll
	$(MCS) $^

bin/Example.exe: bin/WelvaLixSample.dll Example/Example.cs stubs/MsmqChannel.cs
	$(MCS) -r:$^

test: all
	bash tests/run.sh
