-- First data of the system database.

-- ==== 006/003 ====
-- The company database FIRMA.
INSERT INTO sysfrmlng (sysfrm_dbnm, sysfrm_nm) VALUES ('FIRMA', 'FIRMA');
-- User ADMIN, password 1234 (stored as 'cfil', see Kullanici in sistem.sql).
INSERT INTO Kullanici (Kullanici_Ad, Kullanici_Sifre, Firma_ID, Def_Ambar_No, Def_Satici, DEF_Isyeri_Kod, KulYazici) VALUES ('ADMIN', 'cfil', 1, 1, 0, '1', '');
GO
