-- Payroll database (PayrollManager's db\VelvavanTimeKeeper.mdb): a SQLite file behind the OleDb
-- stand-in. The build makes bin/VelvavanTimeKeeper_init.mdb from this; existCheckMdb copies it to
-- db/. Tables and columns are those the payroll SQL uses. Declared types give what the code casts
-- to: DATETIME -> DateTime, BOOLEAN -> bool, INT -> Int32; numbers written as text land in REAL.
-- Text compared in WHERE clauses is NOCASE, as Jet compares text.

CREATE TABLE userInfo (userID TEXT COLLATE NOCASE PRIMARY KEY, userName TEXT, userCompanyName TEXT COLLATE NOCASE,
	userDepartmentName TEXT COLLATE NOCASE, userPosition TEXT COLLATE NOCASE, userContractType TEXT COLLATE NOCASE, userAddress TEXT);
CREATE TABLE userFPInfo (userID TEXT COLLATE NOCASE PRIMARY KEY, userFPAuthID TEXT);
CREATE TABLE userWorkInfo (userID TEXT COLLATE NOCASE PRIMARY KEY, userHiredDate DATETIME NOT NULL,
	userResignationStatus BOOLEAN NOT NULL DEFAULT 0, userResignationDate DATETIME NOT NULL);

CREATE TABLE userPayrollBasicInfo (userID TEXT COLLATE NOCASE PRIMARY KEY, userProvince TEXT, userSIN TEXT,
	userFederalClaimCode TEXT, userProvinceClaimCode TEXT, userPayPeriod TEXT, userRegularRate TEXT, userOvertimeRate TEXT,
	userRPP TEXT, userUnionDue TEXT, userRRSP TEXT, userOtherAmounts TEXT);
CREATE TABLE companyPayrollBasicInfo (companyName TEXT COLLATE NOCASE PRIMARY KEY, weeklyPayDay TEXT,
	biweeklyPayStartDay DATETIME NOT NULL, monthlyPayDay TEXT, semiMonthlyPayDay1 TEXT, semiMonthlyPayDay2 TEXT);

CREATE TABLE PayrollPrintHistory (userID TEXT COLLATE NOCASE NOT NULL, paidDate DATETIME NOT NULL, payStart DATETIME, payEnd DATETIME,
	TotalOrdinaryWorkHour TEXT, TotalExtraWorkHour TEXT, RegPayment TEXT, OTPayment TEXT, CPP TEXT, EI TEXT, FedTax TEXT,
	ProvTax TEXT, RPPPayment TEXT, UnionDuePayment TEXT, RRSPPayment TEXT, OtherAmountsPayment TEXT, Overall TEXT,
	printCount INT NOT NULL DEFAULT 0, type TEXT COLLATE NOCASE);
CREATE INDEX PayrollPrintHistory_user ON PayrollPrintHistory (userID, paidDate);

-- The tax tables are only ever UPDATEd (claim codes, tax rate forms), so their keys ship here with
-- zero amounts: claim codes "0".."10" per region, federal brackets "001".."004", and provincial
-- brackets "001".."005" per province (names as the claim code form lists them).
CREATE TABLE ClaimCode (region TEXT COLLATE NOCASE NOT NULL, claimCode TEXT COLLATE NOCASE NOT NULL,
	minValue REAL NOT NULL DEFAULT 0, maxValue REAL NOT NULL DEFAULT 0, PRIMARY KEY (region, claimCode));
CREATE TABLE federalTaxRate (rateCode TEXT COLLATE NOCASE PRIMARY KEY, federalTaxRate REAL NOT NULL DEFAULT 0,
	Constant REAL NOT NULL DEFAULT 0, minValue REAL NOT NULL DEFAULT 0, maxValue REAL NOT NULL DEFAULT 0);
CREATE TABLE provincialTaxRates (province TEXT COLLATE NOCASE NOT NULL, rateCode TEXT COLLATE NOCASE NOT NULL,
	provincialTaxRate REAL NOT NULL DEFAULT 0, KP REAL NOT NULL DEFAULT 0, minValue REAL NOT NULL DEFAULT 0,
	maxValue REAL NOT NULL DEFAULT 0, PRIMARY KEY (province, rateCode));

CREATE TEMP TABLE provinces (name TEXT);
INSERT INTO provinces VALUES ('Alberta'), ('British Colombia'), ('Manitoba'), ('New Brunswick'), ('Nfl & Labador'),
	('Northwest Territories'), ('Nova Scotia'), ('Nunavut'), ('Ontario'), ('Prince Edward Island'), ('Saskatchewan'),
	('Quebec'), ('Yukon');
WITH codes(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM codes WHERE n < 10)
INSERT INTO ClaimCode (region, claimCode) SELECT region, n FROM (SELECT 'federal' AS region UNION ALL SELECT name FROM provinces), codes;
INSERT INTO federalTaxRate (rateCode) VALUES ('001'), ('002'), ('003'), ('004');
WITH codes(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM codes WHERE n < 5)
INSERT INTO provincialTaxRates (province, rateCode) SELECT name, printf('%03d', n) FROM provinces, codes;
