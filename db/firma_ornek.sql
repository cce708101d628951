-- Example rows for trying the programs by hand (the ERP normally holds them; no screen of this
-- project creates stock cards or invoices). Not loaded by the tests. Add it after firma_data.sql:
--   --database FIRMA=db/firma.sql,db/firma_data.sql,db/firma_ornek.sql

-- ==== 006/003 ====
-- Stock cards (006 scans their barcodes; 003 BARKOD removes the newer card of a repeated barcode).
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Ana_Birim, AktifBirim, Ana_Birim_Barkod, Aktif) VALUES ('S001', 'ÇAY 1000 GR', 'ADET', 'ADET', '8690000000011', 1);
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Ana_Birim, AktifBirim, Ana_Birim_Barkod, Aktif) VALUES ('S002', 'ŞEKER 1 KG', 'ADET', 'ADET', '8690000000028', 1);
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Ana_Birim, AktifBirim, Ana_Birim_Barkod, Aktif) VALUES ('S003', 'UN 5 KG', 'ADET', 'ADET', '8690000000035', 1);
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Ana_Birim, AktifBirim, Ana_Birim_Barkod, Aktif) VALUES ('S004', 'UN 5 KG (ESKİ KART)', 'ADET', 'ADET', '8690000000035', 1);
-- Purchases: the stock balance (SB) and the cost 006 saves with a count.
INSERT INTO STOKHAREKET (Stok_ID, Tarih, Saat, Islem_Tipi, Miktar, Birim_Fiyat, KDV, ISK, Giris, Cikis) VALUES (1, '01.12.2026', '10:00', 'Alış İrsaliyesi', 10, 20, 0, '0', 10, 0);
INSERT INTO STOKHAREKET (Stok_ID, Tarih, Saat, Islem_Tipi, Miktar, Birim_Fiyat, KDV, ISK, Giris, Cikis) VALUES (2, '01.12.2026', '10:00', 'Alış İrsaliyesi', 5, 8, 0, '0', 5, 0);
-- Sales invoice lines: 003 AKTAR copies each stock's last sales price into STOKFIYAT.
INSERT INTO FATURAHAREKET (Stok_ID, Tarih, Islem_Tipi, Miktar, Birim_Fiyat) VALUES (1, '02.12.2026', 'Satış Faturası', 2, 30);
INSERT INTO FATURAHAREKET (Stok_ID, Tarih, Islem_Tipi, Miktar, Birim_Fiyat) VALUES (1, '03.12.2026', 'Peşin Satış Faturası', 1, 32.5);
INSERT INTO FATURAHAREKET (Stok_ID, Tarih, Islem_Tipi, Miktar, Birim_Fiyat) VALUES (2, '03.12.2026', 'Satış Faturası', 3, 12);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Fiyat_Aciklama, Ana_Birim_Fiyat) VALUES (2, 1, 'Fiyat 1', 10);
GO
