# Builds the site into build/www and runs it under fastcgi-mono-server4 behind nginx.
PORT ?= 8080
FCGI_PORT ?= 9000
REG_PORT ?= 8081
WWW := $(CURDIR)/build/www
RUN := $(CURDIR)/build/run
BIN := $(WWW)/bin
MCS := mcs -nologo -nowarn:618,612,168,219,414,649,169,67,1591 -debug-
REFS := -r:System.Web.dll -r:System.Web.DynamicData.dll -r:System.Data.dll -r:System.Configuration.dll -r:System.Drawing.dll -r:System.Core.dll -r:System.Xml.dll

.PHONY: all run stop test clean
all: $(BIN)/MisaVia.dll $(BIN)/JetOleDb.dll $(BIN)/DotNetTextBox.dll $(BIN)/Site.dll $(BIN)/App_Web_f2q8vohr.dll \
	$(BIN)/App_Web_sqawnqdu.dll $(WWW)/App_Data/data.mdb www

$(BIN)/MisaVia.dll: $(shell find 007_MisaVia/src -name '*.cs')
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ $(REFS) $^

$(BIN)/JetOleDb.dll: stubs/JetOleDb/JetOleDb.cs
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ -r:System.Data.dll -r:Mono.Data.Sqlite.dll $^

$(BIN)/DotNetTextBox.dll: $(wildcard stubs/DotNetTextBox/*.cs)
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ $(REFS) $^

SITE_SRC := 004_ASP/src/Compiler.cs 001_DotNetTextBoxWrapper/src/emot.aspx.cs $(filter-out 006_ASP/src/Import.aspx.cs,$(wildcard 006_ASP/src/*.cs)) \
	$(wildcard 006_ASP/src/ASP/*.cs)
OBJ := $(CURDIR)/build/obj
$(OBJ)/site.res: tools/mkres.py 006_ASP/src/ASP/markup.txt $(wildcard 006_ASP/src/ASP/*.cs)
	mkdir -p $(OBJ)
	python3 tools/mkres.py 006_ASP/src/ASP/markup.txt $@ $(wildcard 006_ASP/src/ASP/*.cs)

$(BIN)/Site.dll: $(SITE_SRC) $(BIN)/MisaVia.dll $(BIN)/DotNetTextBox.dll $(OBJ)/site.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/MisaVia.dll -r:$(BIN)/DotNetTextBox.dll -win32res:$(OBJ)/site.res $(SITE_SRC)

# The editor's dialog pages: 002's (without IIS's loader glue) and 005's, each with its own resource.
DIALOG_SRC := $(wildcard 002_ASP/src/ASP/*.cs)
$(OBJ)/002.res: tools/mkres.py 002_ASP/src/ASP/markup.txt $(DIALOG_SRC)
	mkdir -p $(OBJ)
	python3 tools/mkres.py 002_ASP/src/ASP/markup.txt $@ $(DIALOG_SRC)

$(BIN)/App_Web_f2q8vohr.dll: $(DIALOG_SRC) $(BIN)/DotNetTextBox.dll $(OBJ)/002.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/DotNetTextBox.dll -win32res:$(OBJ)/002.res $(DIALOG_SRC)

$(OBJ)/005.res: tools/mkres.py 005_ASP/src/markup.txt 005_ASP/src/App_Web_sqawnqdu.8.cs
	mkdir -p $(OBJ)
	python3 tools/mkres.py 005_ASP/src/markup.txt $@ 005_ASP/src/App_Web_sqawnqdu.8.cs

$(BIN)/App_Web_sqawnqdu.dll: 005_ASP/src/App_Web_sqawnqdu.8.cs $(BIN)/DotNetTextBox.dll $(OBJ)/005.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/DotNetTextBox.dll -win32res:$(OBJ)/005.res 005_ASP/src/App_Web_sqawnqdu.8.cs

$(WWW)/App_Data/data.mdb: 007_MisaVia/schema.sql
	mkdir -p $(WWW)/App_Data
	rm -f $@ && sqlite3 $@ < $<

www:
	mkdir -p $(WWW)
	cp -r 003_part/src/. $(WWW)/
	sed -i 's|@REG_PORT@|$(REG_PORT)|' $(WWW)/web.config
	mkdir -p $(WWW)/adminwebfolder
	cp 006_ASP/src/*.aspx 006_ASP/src/Import.aspx.cs 006_ASP/src/web.config $(WWW)/adminwebfolder/
	mkdir -p $(WWW)/system_dntb/skin/XP
	cp -r 002_ASP/src/Inetpub/wwwroot/my/Codes/6.3/system_dntb/. 002_ASP/src/web.config 001_DotNetTextBoxWrapper/src/emot.aspx \
		stubs/DotNetTextBox/JS stubs/DotNetTextBox/languages stubs/DotNetTextBox/emot stubs/DotNetTextBox/editor.html stubs/DotNetTextBox/upload.config $(WWW)/system_dntb/
	cp 005_ASP/src/web.config $(WWW)/system_dntb/skin/XP/

run: all stop
	mkdir -p $(RUN)
	sed -e 's|@RUN@|$(RUN)|g; s|@USER@|$(shell id -un)|g; s|@WWW@|$(WWW)|g; s|@PORT@|$(PORT)|g; s|@FCGI_PORT@|$(FCGI_PORT)|g; s|@REG_PORT@|$(REG_PORT)|g; s|@REG@|$(CURDIR)/stubs/registration|g' conf/nginx.conf > $(RUN)/nginx.conf
	MONO_IOMAP=all setsid fastcgi-mono-server4 /applications=/:$(WWW) /socket=tcp:127.0.0.1:$(FCGI_PORT) \
		/logfile=$(RUN)/fastcgi.log /loglevels=Standard < /dev/null > $(RUN)/fastcgi.out 2>&1 & echo $$! > $(RUN)/fastcgi.pid
	nginx -c $(RUN)/nginx.conf -p $(RUN) -e $(RUN)/nginx-error.log
	@echo "Site: http://127.0.0.1:$(PORT)/Default.aspx  admin: http://127.0.0.1:$(PORT)/adminwebfolder/login.aspx"

stop:
	-@[ -f $(RUN)/nginx.pid ] && kill $$(cat $(RUN)/nginx.pid) 2>/dev/null; rm -f $(RUN)/nginx.pid
	-@[ -f $(RUN)/fastcgi.pid ] && kill $$(cat $(RUN)/fastcgi.pid) 2>/dev/null; rm -f $(RUN)/fastcgi.pid; true

test:
	$(MAKE) run
	dotnet test tests; rc=$$?; $(MAKE) stop; exit $$rc

clean: stop
	rm -rf build
