-- LorsaZa: tables used by the program (T-SQL, SQL Server types).
-- The SQL Server stand-in in stubs/SqlServer runs this script on a new database file.

CREATE TABLE cztSkladniki (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    JM nvarchar(10) NULL,
    VAT nvarchar(10) NULL,
    Par bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE czsTypyLokali (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Par bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE czsTypySprawozdan (
    Typ nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    GM smallint NOT NULL DEFAULT 0
)
GO

CREATE TABLE cztWymiary (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Decyzji uniqueidentifier NULL,
    UID_Skladnika uniqueidentifier NULL,
    OkresSpraw nvarchar(7) NULL,
    OkresKorygowany nvarchar(7) NULL,
    Wartosc decimal(18,2) NULL,
    KwotaVAT decimal(18,2) NULL,
    VAT nvarchar(10) NULL,
    NrWlasnyDokFisk nvarchar(20) NULL,
    DataDokFisk datetime NULL,
    NrWydrukuFisk int NULL
)
GO

CREATE TABLE cztKartotekaDecyzji (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Decyzji uniqueidentifier NULL,
    DataZmiany datetime NULL,
    TypSpr nvarchar(10) NULL,
    Faktura bit NULL
)
GO

CREATE TABLE fksOkresySpraw (
    Symbol nvarchar(7) NOT NULL PRIMARY KEY,
    DataOd datetime NULL,
    DataDo datetime NULL
)
GO

CREATE TABLE cztDecyzje (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    NrEwid nvarchar(20) NULL,
    UID_Lokalu uniqueidentifier NULL
)
GO

CREATE TABLE cztLokale (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Budynku uniqueidentifier NULL
)
GO

CREATE TABLE cztBudynki (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Rejonu uniqueidentifier NULL
)
GO

CREATE TABLE cztRejony (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Adres nvarchar(200) NULL
)
GO
