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

$(BIN)/MisaVia.dll: $(shell find MisaVia -name '*.cs')
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ $(REFS) $^

$(BIN)/JetOleDb.dll: stubs/JetOleDb/JetOleDb.cs
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ -r:System.Data.dll -r:Mono.Data.Sqlite.dll $^

$(BIN)/DotNetTextBox.dll: $(wildcard stubs/DotNetTextBox/*.cs)
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ $(REFS) $^

SITE_SRC := site/Footer.ascx.cs site/system_dntb/emot.aspx.cs \
	$(filter-out site/adminwebfolder/Import.aspx.cs,$(wildcard site/adminwebfolder/*.cs)) $(wildcard site/adminwebfolder/ASP/*.cs)
OBJ := $(CURDIR)/build/obj
$(OBJ)/site.res: tools/mkres.py site/adminwebfolder/ASP/markup.txt $(wildcard site/adminwebfolder/ASP/*.cs)
	mkdir -p $(OBJ)
	python3 tools/mkres.py site/adminwebfolder/ASP/markup.txt $@ $(wildcard site/adminwebfolder/ASP/*.cs)

$(BIN)/Site.dll: $(SITE_SRC) $(BIN)/MisaVia.dll $(BIN)/DotNetTextBox.dll $(OBJ)/site.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/MisaVia.dll -r:$(BIN)/DotNetTextBox.dll -win32res:$(OBJ)/site.res $(SITE_SRC)

# The editor's dialog pages: system_dntb's (without IIS's loader glue in __ASP) and skin/XP's, each with its own resource.
DIALOG_SRC := $(wildcard site/system_dntb/ASP/*.cs)
XP_SRC := site/system_dntb/skin/XP/ASP/system_dntb_skin_xp_emot_aspx.cs
$(OBJ)/dialogs.res: tools/mkres.py site/system_dntb/ASP/markup.txt $(DIALOG_SRC)
	mkdir -p $(OBJ)
	python3 tools/mkres.py site/system_dntb/ASP/markup.txt $@ $(DIALOG_SRC)

$(BIN)/App_Web_f2q8vohr.dll: $(DIALOG_SRC) $(BIN)/DotNetTextBox.dll $(OBJ)/dialogs.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/DotNetTextBox.dll -win32res:$(OBJ)/dialogs.res $(DIALOG_SRC)

$(OBJ)/xp.res: tools/mkres.py site/system_dntb/skin/XP/ASP/markup.txt $(XP_SRC)
	mkdir -p $(OBJ)
	python3 tools/mkres.py site/system_dntb/skin/XP/ASP/markup.txt $@ $(XP_SRC)

$(BIN)/App_Web_sqawnqdu.dll: $(XP_SRC) $(BIN)/DotNetTextBox.dll $(OBJ)/xp.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/DotNetTextBox.dll -win32res:$(OBJ)/xp.res $(XP_SRC)

$(WWW)/App_Data/data.mdb: MisaVia/schema.sql
	mkdir -p $(WWW)/App_Data
	rm -f $@ && sqlite3 $@ < $<

www:
	mkdir -p $(WWW)
	cp -r site/*.aspx site/*.aspx.cs site/Footer.ascx site/web.config site/images $(WWW)/
	sed -i 's|@REG_PORT@|$(REG_PORT)|' $(WWW)/web.config
	mkdir -p $(WWW)/adminwebfolder
	cp site/adminwebfolder/*.aspx site/adminwebfolder/Import.aspx.cs site/adminwebfolder/web.config $(WWW)/adminwebfolder/
	mkdir -p $(WWW)/system_dntb/skin/XP
	cp -r site/system_dntb/*.aspx site/system_dntb/web.config \
		stubs/DotNetTextBox/JS stubs/DotNetTextBox/languages stubs/DotNetTextBox/emot stubs/DotNetTextBox/editor.html stubs/DotNetTextBox/upload.config $(WWW)/system_dntb/
	cp site/system_dntb/skin/XP/web.config $(WWW)/system_dntb/skin/XP/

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
