-- Stand-in for the Access databases PROLand-Object.mdb, PROLand-Quote.mdb and
-- PROLand-Greenhouse.mdb: one SQLite file with the tables and columns the program reads and a
-- few rows to show. The report templates it names lie beside it, in the database folder.

-- PROLand-Object.mdb
create table InfoTranslation (LocaleID integer not null);
create table Locale (LocaleID integer not null);

-- PROLand-Quote.mdb
create table ReportLocale (LocaleID integer not null);
create table ReportTemplates (Sequence integer not null, ReportName text not null, ReportTemplate text not null, LocaleID integer not null, ReportTypeID integer not null);
create table QuoteHeader (QuoteId integer primary key, QuoteName text not null);

insert into InfoTranslation values (1033), (1031), (1033), (1031);
insert into Locale values (1033);
insert into ReportLocale values (1033);
insert into ReportTemplates values
	(2, 'Quote Detail', 'QuoteDetail.rpt', 1033, 1),
	(1, 'Quote Summary', 'QuoteSummary.rpt', 1033, 1),
	(2, 'Greenhouse Stock', 'GreenhouseStock.rpt', 1033, 3),
	(1, 'Plant List', 'PlantList.rpt', 1033, 3),
	(2, 'Angebot im Detail', 'AngebotDetail.rpt', 1031, 1),
	(1, 'Angebot in Kurzform', 'AngebotKurz.rpt', 1031, 1),
	(2, 'Lagerbestand', 'Lagerbestand.rpt', 1031, 3),
	(1, 'Pflanzenliste', 'Pflanzenliste.rpt', 1031, 3);
insert into QuoteHeader values (1, 'Miller garden'), (2, 'City park entrance');
