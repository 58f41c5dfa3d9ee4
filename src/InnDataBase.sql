-- InnovationsBudget database (SQLite, read through the Jet stand-in in stubs/OleDb).
-- sqlite3 ~/InnovationsBudget/InnDataBase.mdb < src/InnDataBase.sql
CREATE TABLE DefaultStatus(ID INTEGER PRIMARY KEY, Category TEXT, [Group] TEXT, Type TEXT, Status BOOLEAN, Units TEXT);
CREATE TABLE ExpensesGroup(ID INTEGER PRIMARY KEY, DataTime TEXT, Category TEXT, GroupBox TEXT, Units TEXT);
CREATE TABLE IncomeGroup(ID INTEGER PRIMARY KEY, DataTime TEXT, Category TEXT, GroupBox TEXT, Units TEXT);
CREATE TABLE MarketTabele(ID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE ProductTabele(ID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE CompanyTabele(ID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE MarketTabeleComparation(ID INTEGER PRIMARY KEY, MarketName TEXT, Product TEXT, Company TEXT, PC TEXT, Code TEXT, PriceUnit REAL, unit TEXT);
CREATE TABLE InnBudget(ID INTEGER PRIMARY KEY, DayBox TEXT, MonthText TEXT, SesoneBox TEXT, DataTimeBox DATETIME, Category TEXT, GroupComboBox TEXT,
    Market TEXT, Notes TEXT, QtyBox REAL, PriceUnit REAL, Price REAL, StatusTrans TEXT, UnitsLabel TEXT);
CREATE TABLE InnBudgetR(ID INTEGER PRIMARY KEY, DayBox TEXT, MonthText TEXT, SesoneBox TEXT, DataTimeBox DATETIME, Category TEXT, GroupComboBox TEXT,
    Market TEXT, Notes TEXT, QtyBox REAL, PriceUnit REAL, Price REAL, StatusTrans TEXT, UnitsLabel TEXT, DayCheck TEXT, SecundDate DATETIME, StatusChack TEXT);
CREATE VIEW InnBudgetQuery AS SELECT ID, DayBox, DataTimeBox, Category, GroupComboBox, Price, Notes, StatusTrans FROM InnBudget;
CREATE TABLE MonthBase(ID INTEGER PRIMARY KEY, Month TEXT, ShortForm TEXT, Days INTEGER, Season TEXT);

INSERT INTO MonthBase(ID, Month, ShortForm, Days, Season) VALUES
    (1, 'January', 'Jan', 31, 'Winter'), (2, 'February', 'Feb', 28, 'Winter'), (3, 'March', 'Mar', 31, 'Spring'),
    (4, 'April', 'Apr', 30, 'Spring'), (5, 'May', 'May', 31, 'Spring'), (6, 'June', 'Jun', 30, 'Summer'),
    (7, 'July', 'Jul', 31, 'Summer'), (8, 'August', 'Aug', 31, 'Summer'), (9, 'September', 'Sep', 30, 'Autumn'),
    (10, 'October', 'Oct', 31, 'Autumn'), (11, 'November', 'Nov', 30, 'Autumn'), (12, 'December', 'Dec', 31, 'Winter');

INSERT INTO DefaultStatus(Category, [Group], Type, Status, Units) VALUES
    ('Bread', 'Food', 'Expenses', 1, 'pcs'), ('Milk', 'Food', 'Expenses', 1, 'l'), ('Electricity', 'Bills', 'Expenses', 1, 'pcs'),
    ('Rent', 'Housing', 'Expenses', 1, 'pcs'), ('Fuel', 'Car', 'Expenses', 0, 'l'),
    ('Salary', 'Job', 'Income', 1, ''), ('Bonus', 'Job', 'Income', 0, '');
