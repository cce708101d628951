-- The system database (SQL_Veritabani2, e.g. SISTEM): T-SQL that also runs on SQL Server.

-- ==== 006/003 ====
-- One row per company database, matched by its name (sysfrm_dbnm).
CREATE TABLE sysfrmlng (
    sysfrm_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sysfrm_dbnm nvarchar(50) NULL,
    sysfrm_nm nvarchar(100) NULL,
    Adres nvarchar(200) NULL,
    Tel1 nvarchar(20) NULL
)
GO
-- The ERP users (006 logs in with them). Kullanici_Sifre holds each character c of the password
-- at position i (from 0) as the character 2*c + i + 1 (read back by 006 C_FUNCTION.F_DINAMIKPAROLA).
CREATE TABLE Kullanici (
    Kullanici_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Kullanici_Ad nvarchar(50) NULL,
    Kullanici_Sifre nvarchar(100) NULL,
    Firma_ID int NULL,
    Def_Ambar_No int NULL,
    Def_Satici int NULL,
    DEF_Isyeri_Kod nvarchar(20) NULL,
    KulYazici nvarchar(100) NULL
)
GO
