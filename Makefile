XDataAccessQuickStart.exe: src/*.cs App.config Northwind.db
	mcs -d:DEBUG -r:System.Data -r:Mono.Data.Sqlite -out:$@ src/*.cs
	cp App.config $@.config

Northwind.db: Northwind.sql
	sqlite3 $@ < $<
