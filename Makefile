# Builds the WebChart library and the pages into src/bin, tests them, and starts the site.
MCS = mcs -r:System.Web -r:System.Drawing -r:System.Data
NUNIT = $(shell pkg-config --libs nunit | grep -o '[^ ]*nunit.framework.dll')
PORT ?= 8080

build: src/bin/WebChart.dll src/bin/WebChartDemo.dll

src/bin/WebChart.dll: src/WebChart/*.cs
	mkdir -p src/bin
	$(MCS) -t:library -out:$@ $^

src/bin/WebChartDemo.dll: src/bin/WebChart.dll src/*.aspx.cs src/WebChartTest/*.cs src/MapDemo/*.cs
	$(MCS) -t:library -out:$@ -r:$< $(filter %.cs,$^)

test: build
	mkdir -p tests/bin
	cp src/bin/*.dll tests/bin/
	$(MCS) -t:library -out:tests/bin/WebChartTests.dll -r:tests/bin/WebChart.dll -r:tests/bin/WebChartDemo.dll $(NUNIT) tests/*.cs
	nunit-console -nologo -noresult tests/bin/WebChartTests.dll
	tests/pagecheck

start: build
	PORT=$(PORT) ./serve

.PHONY: build test start
