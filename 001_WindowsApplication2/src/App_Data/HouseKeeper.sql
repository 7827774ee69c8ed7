-- HouseKeeper database, made by Program.Start when the file is missing (SQLite, run through the OleDb stand-in).
-- Keys nobody inserts are AUTOINCREMENT; numbers and Yes/No fields default to 0 as Access sets them.
CREATE TABLE banks (
    bankID INTEGER PRIMARY KEY AUTOINCREMENT,
    bankNumber INT DEFAULT 0,
    bankName TEXT,
    accountNumber INT DEFAULT 0,
    address TEXT,
    webSite TEXT,
    comment TEXT);
CREATE TABLE accounts (
    accountID INTEGER PRIMARY KEY AUTOINCREMENT,
    accountName TEXT,
    accountGroup TEXT,
    accountNumber INT DEFAULT 0,
    bankName TEXT,
    bankNumber INT DEFAULT 0,
    startingBalance DOUBLE DEFAULT 0,
    EndingBalance DOUBLE DEFAULT 0,
    accountCurrency TEXT,
    Comment TEXT,
    SymbolName TEXT,
    UNIQUE (accountName, accountGroup));
CREATE TABLE groups (
    groupID INTEGER PRIMARY KEY AUTOINCREMENT,
    groupName TEXT);
CREATE TABLE category (
    categoryID INTEGER PRIMARY KEY AUTOINCREMENT,
    categoryName TEXT,
    categorySplit TEXT,
    Comment TEXT,
    categoryNumber INT DEFAULT 0,
    deposit BOOLEAN DEFAULT 0,
    draw BOOLEAN DEFAULT 0);
CREATE TABLE payee (
    payeeID INTEGER PRIMARY KEY AUTOINCREMENT,
    payeeName TEXT,
    address TEXT,
    city TEXT,
    state TEXT,
    country TEXT,
    zip TEXT,
    workPhone TEXT,
    homePhone TEXT,
    fax TEXT,
    mobilePhone TEXT,
    email TEXT,
    comment TEXT);
CREATE TABLE trans (
    transactiontID INTEGER PRIMARY KEY AUTOINCREMENT,
    accountName TEXT,
    accountGroup TEXT,
    dateone DATETIME,
    payeeName TEXT,
    categoryName TEXT,
    categorySplit TEXT,
    transfer BOOLEAN DEFAULT 0,
    deposit BOOLEAN DEFAULT 0,
    draw BOOLEAN DEFAULT 0,
    reference TEXT,
    sumtransaction DOUBLE DEFAULT 0,
    currentTotal DOUBLE DEFAULT 0,
    total DOUBLE DEFAULT 0,
    comment TEXT,
    enterAutomatic BOOLEAN DEFAULT 0,
    depositID INT DEFAULT 0,
    SymbolName TEXT);
CREATE TABLE futureDeposite (
    depositID INTEGER PRIMARY KEY AUTOINCREMENT,
    accountName TEXT,
    accountGroup TEXT,
    dateone DATETIME,
    dateEnd DATETIME,
    payeeName TEXT,
    categoryName TEXT,
    categorySplit TEXT,
    transfer BOOLEAN DEFAULT 0,
    deposit BOOLEAN DEFAULT 0,
    draw BOOLEAN DEFAULT 0,
    SymbolName TEXT,
    sumtransaction DOUBLE DEFAULT 0,
    currentTotal DOUBLE DEFAULT 0,
    total DOUBLE DEFAULT 0,
    enterAutomatic BOOLEAN DEFAULT 0,
    numberofPayement INT DEFAULT 0,
    frequency TEXT,
    billType TEXT,
    comment TEXT,
    reference TEXT,
    accountCurrency TEXT);
CREATE TABLE userconfiguration (
    idConfiguration INTEGER PRIMARY KEY AUTOINCREMENT,
    smtpServer TEXT,
    firstName TEXT,
    lastName TEXT,
    emailAddress TEXT,
    UserName TEXT,
    Password TEXT,
    Color TEXT,
    Langs TEXT);
CREATE TABLE globalcurrency (
    currencyID INTEGER PRIMARY KEY AUTOINCREMENT,
    currencyName TEXT,
    currencyDisplayName TEXT,
    SymbolName TEXT,
    exchange_rate DOUBLE DEFAULT 0);
CREATE TABLE AppointmentsTable (
    AppointmentID INTEGER PRIMARY KEY AUTOINCREMENT,
    ApppointmentData TEXT);
-- exchange_rate is the worth of one unit in shekels (he-IL), as EditAccount converts.
INSERT INTO globalcurrency (currencyName, currencyDisplayName, SymbolName, exchange_rate) VALUES
    ('he-IL', 'Israeli New Shekel', '₪', 1),
    ('en-US', 'US Dollar', '$', 3.7),
    ('en-GB', 'British Pound', '£', 4.7),
    ('de-DE', 'Euro', '€', 4),
    ('fr-FR', 'Euro', '€', 4),
    ('ja-JP', 'Japanese Yen', '¥', 0.025);
INSERT INTO userconfiguration (idConfiguration, firstName, lastName) VALUES (2, '', '');
-- depositID 1 marks a single future-dated transaction (NewTransaction), so payments begin at 2.
INSERT INTO sqlite_sequence (name, seq) VALUES ('futureDeposite', 1);
