all: src/bin/site.dll src/App_Data/site.db

src/bin/AspNetPager.dll: stubs/AspNetPager.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:$@ $<

src/bin/site.dll: src/*.cs stubs/OleDb.cs src/bin/AspNetPager.dll
	mcs -t:library -nowarn:436 -r:System.Web -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite -r:src/bin/AspNetPager.dll -out:$@ src/*.cs stubs/OleDb.cs

src/App_Data/site.db:
	sqlite3 $@ < src/App_Data/schema.sql

start: all
	nginx -p $(CURDIR) -c nginx.conf
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000

test: all
	bash test.sh
