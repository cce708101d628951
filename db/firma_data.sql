-- First data of the company database: only what a job needs and no screen creates.

-- ==== 006/003 ====
-- The stock count slip counter (006 FRM_SAYIM: next number = IP + 1).
INSERT INTO IP_STKVIR (IP) VALUES ('0000000000');
-- The workplace the user below works at (Kullanici.DEF_Isyeri_Kod).
INSERT INTO ISYERITANIM (Isyeri_Kodu) VALUES ('1');
GO

-- ==== 002 AdisyonYeni ====
-- A manager with every right (password 1234, stored as the login reads it: Base64), the rows the
-- order screen's load and the sales start require (one customer, three cash boxes, salesman, store),
-- the discount line's definition and the receipt counters.
INSERT INTO AMBAR (Ambar_No, Ambar_Ad) VALUES (1, 'MERKEZ AMBAR');
INSERT INTO SATICI (Satici_Kod, Satici_Adi) VALUES ('01', 'MERKEZ SATICI');
INSERT INTO CARIKART (Cari_Kod, Unvan, Kredili, Kullanim_Durumu, ISK) VALUES ('120.01.001', 'PERAKENDE SATIŞ', 0, 1, '0');
INSERT INTO KASAKART (Kasa_Kod, Kasa_Ad) VALUES ('NAKIT', 'NAKİT KASA');
INSERT INTO KASAKART (Kasa_Kod, Kasa_Ad) VALUES ('YCEKI', 'YEMEK ÇEKİ KASASI');
INSERT INTO KASAKART (Kasa_Kod, Kasa_Ad) VALUES ('DEVIR', 'DEVİR KASASI');
INSERT INTO ADISYONKULLANICI (KULLANICIAD, KULLANICIPAROLA, FIRMAID, AKTIFLIK, YONETICI, ADISYONYETKI, SATICIID, AMBARNOID, ISYERIID, CARIID, NAKITKASAID, YEMEKCEKIKASAID, DEVIRKASAID)
VALUES ('YÖNETİCİ', 'MTIzNA==', 1, 1, 1, '111111111111111111', 1, 1, 1, 1, 1, 2, 3);
INSERT INTO INDIRIMTANIM (Kod, Ad) VALUES ('IND', 'İNDİRİM');
INSERT INTO IP_SATSTKFIS (IP) VALUES ('0000000000');
INSERT INTO IP_PESSATFIS (IP) VALUES ('0000000000');
INSERT INTO IP_KNTF1 (IP) VALUES ('0000000000');
INSERT INTO IP_KNTF2 (IP) VALUES ('0000000000');
INSERT INTO IP_KREDIKARTI (IP) VALUES ('0000000000');

-- ==== 005 KASIYERYENI ====
-- A cashier with every right (password 1234, plain text as the login compares it; 27 sales-screen
-- flags, every grid column shown, discounts up to 100 %) and the gift-cheque cash box its login
-- joins beside the cash and carry-over boxes of the 002 section.
INSERT INTO KASAKART (Kasa_Kod, Kasa_Ad) VALUES ('HCEKI', 'HEDİYE ÇEKİ KASASI');
INSERT INTO KASIYERKULLANICI (KULLANICIAD, KULLANICIKOD, KULLANICIPAROLA, AKTIFLIK, FIRMAID, ISYERIID, NAKITKASAID, HEDIYECEKIKASAID, DEVIRKASAID, SATLISISYETKILERI, SATLISALANAYARI, SATEKRISYETKILERI, SATEKRALANAYARI, GENELYETKILER, AMBARNOID, SATICIID, CARIID, KULFIYAT, ISKORANI, SABLON)
VALUES ('KASİYER', '01', '1234', 1, 1, 1, 1, 4, 3, '111111111111111111111111111', '111111111111111111111111111', '111111111111111111111111111', '11111111111111', '11111111111111111111', 1, 1, 1, 1, 100, 'FIS');
