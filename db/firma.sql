-- The company database (SQL_Veritabani, e.g. FIRMA): T-SQL that also runs on SQL Server.
-- One section per part; a table used by several parts is created once, by the first section.

-- ==== 006/003 ====
CREATE TABLE STOKKART (
    Stok_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Stok_Kod nvarchar(50) NULL,
    Stok_Ad nvarchar(100) NULL,
    Grup_Kod nvarchar(50) NULL,
    O_Kod6 nvarchar(50) NULL,
    O_Kod7 nvarchar(50) NULL,
    O_Kod8 nvarchar(50) NULL,
    Aktif bit NULL,
    SatKDV int NULL,
    Ana_Birim nvarchar(20) NULL,
    Birim2 nvarchar(20) NULL,
    Birim3 nvarchar(20) NULL,
    AktifBirim nvarchar(20) NULL,
    Ana_Birim_Barkod nvarchar(50) NULL,
    Birim2_Barkod nvarchar(50) NULL,
    Birim3_Barkod nvarchar(50) NULL,
    PosAna_Birim_Barkod nvarchar(50) NULL,
    Birim2_Katsayi decimal(18,4) NULL,
    Birim3_Katsayi decimal(18,4) NULL,
    ResimVar bit NULL,
    Resim varbinary(max) NULL
)
GO
CREATE TABLE STOKFIYAT (
    Stok_ID int NOT NULL,
    Fiyat_Sira_No int NULL,
    Fiyat_Aciklama nvarchar(50) NULL,
    Ana_Birim_Fiyat decimal(18,4) NULL,
    Birim2_Fiyat decimal(18,4) NULL,
    Birim3_Fiyat decimal(18,4) NULL,
    Dv_Ana_Birim_Fiyat decimal(18,4) NULL,
    Dv_Birim2_Fiyat decimal(18,4) NULL,
    Dv_Birim3_Fiyat decimal(18,4) NULL,
    Ana_Birim_Fiyat_Alis decimal(18,4) NULL,
    Birim2_Fiyat_Alis decimal(18,4) NULL,
    Birim3_Fiyat_Alis decimal(18,4) NULL,
    Dv_Ana_Birim_Fiyat_Alis decimal(18,4) NULL,
    Dv_Birim2_Fiyat_Alis decimal(18,4) NULL,
    Dv_Birim3_Fiyat_Alis decimal(18,4) NULL,
    YR_Kullanici int NULL,
    YR_Tarih datetime NULL,
    YR_Saat datetime NULL,
    Deg_Kullanici int NULL,
    Deg_Tarih datetime NULL,
    Deg_Saat datetime NULL
)
GO
CREATE TABLE FATURAHAREKET (
    Fatura_Hareket_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Fatura_ID int NULL,
    Stok_HareketKart_ID int NULL,
    Kullanici_ID int NULL,
    Isyeri_ID int NULL,
    Satici_ID int NULL,
    Tarih datetime NULL,
    Saat datetime NULL,
    Fis_No nvarchar(20) NULL,
    Belge_No nvarchar(50) NULL,
    Islem_Tipi nvarchar(50) NULL,
    O_Kod nvarchar(50) NULL,
    Satir_Tipi nvarchar(20) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(50) NULL,
    Cari_Unvan nvarchar(200) NULL,
    Stok_ID int NULL,
    Stok_Kod nvarchar(50) NULL,
    Stok_Ad nvarchar(100) NULL,
    Ambar_No int NULL,
    Birim nvarchar(20) NULL,
    Barkod nvarchar(50) NULL,
    Miktar decimal(18,4) NULL,
    Birim_Fiyat decimal(18,4) NULL,
    KDV decimal(18,2) NULL,
    ISK nvarchar(50) NULL,
    ISK_Tutar decimal(18,4) NULL,
    KDV_Tutar decimal(18,4) NULL,
    Tutar decimal(18,4) NULL,
    Carpan int NULL,
    Giris decimal(18,4) NULL,
    Cikis decimal(18,4) NULL,
    SatirAciklama nvarchar(200) NULL,
    Ozel int NULL
)
GO
-- Stock movements: the stock balance (SB) and the cost list (STOKHAREKETLISTEAMBTRS) read them.
CREATE TABLE STOKHAREKET (
    Stok_Hareket_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Stok_HareketKart_ID int NULL,
    Fatura_ID int NULL,
    Fis_No nvarchar(20) NULL,
    Tarih datetime NULL,
    Saat datetime NULL,
    Islem_Tipi nvarchar(50) NULL,
    Satir_Tipi nvarchar(20) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(50) NULL,
    Cari_Unvan nvarchar(200) NULL,
    Stok_ID int NULL,
    Stok_Kod nvarchar(50) NULL,
    Stok_Ad nvarchar(100) NULL,
    Ambar_No int NULL,
    Birim nvarchar(20) NULL,
    Miktar decimal(18,4) NULL,
    Birim_Fiyat decimal(18,4) NULL,
    KDV decimal(18,2) NULL,
    ISK nvarchar(50) NULL,
    ISK_Tutar decimal(18,4) NULL,
    KDV_Tutar decimal(18,4) NULL,
    Tutar decimal(18,4) NULL,
    Giris decimal(18,4) NULL,
    Cikis decimal(18,4) NULL,
    EGiris decimal(18,4) NULL,
    ECikis decimal(18,4) NULL,
    Maliyet decimal(18,4) NULL,
    Isyeri_ID int NULL,
    Kullanici_ID int NULL,
    Satici_ID int NULL
)
GO
CREATE TABLE ISYERITANIM (
    Isyeri_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Isyeri_Kodu nvarchar(20) NULL
)
GO
-- Stock count lines (006): one row per counted stock; MIKTAR = counted - balance.
CREATE TABLE SAYIMYEDEK (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FISNO nvarchar(10) NULL,
    TARIH datetime NULL,
    BELGENO nvarchar(50) NULL,
    AMBARNO int NULL,
    ACIKLAMA nvarchar(200) NULL,
    KULLANICIID int NULL,
    SATICIID int NULL,
    ISYERIID int NULL,
    DEGKULLANICI int NULL,
    DEGTARIH datetime NULL,
    STOKID int NULL,
    BARCODE nvarchar(50) NULL,
    BIRIM nvarchar(20) NULL,
    BAKIYE decimal(18,2) NULL,
    MIKTAR decimal(18,2) NULL,
    BIRIMFIYAT decimal(18,4) NULL,
    TUTAR decimal(18,4) NULL,
    GIRIS decimal(18,2) NULL,
    CIKIS decimal(18,2) NULL,
    MALIYET decimal(18,4) NULL,
    KDVSIZNETTUTAR decimal(18,4) NULL,
    KDVLINETTUTAR decimal(18,4) NULL,
    SAYIMADI nvarchar(100) NULL,
    ISLEM int NULL
)
GO
-- Counter of the stock count slips: one row, IP = the last number given.
CREATE TABLE IP_STKVIR (
    IP nvarchar(10) NULL
)
GO
CREATE VIEW SB AS
SELECT A.Stok_ID, ISNULL(SUM(ISNULL(B.Giris, 0) - ISNULL(B.Cikis, 0)), 0) AS Kalan
FROM STOKKART A LEFT JOIN STOKHAREKET B ON A.Stok_ID = B.Stok_ID
GROUP BY A.Stok_ID
GO
CREATE VIEW STOKHAREKETLISTEAMBTRS AS
SELECT Stok_Hareket_ID, Stok_ID, Stok_Kod, Stok_Ad, Fis_No, Tarih, Saat, Islem_Tipi, Ambar_No, Birim, Miktar, Birim_Fiyat, KDV, ISK, Giris, Cikis
FROM STOKHAREKET
GO
CREATE PROCEDURE SP_SAYIMYEDEK
    @TARIH datetime, @FISNO nvarchar(10), @BELGENO nvarchar(50), @AMBARNO int, @ACIKLAMA nvarchar(200),
    @KULLANICIID int, @SATICIID int, @ISYERIID int, @DEGKULLANICI int, @DEGTARIH datetime,
    @STOKID int, @BARCODE nvarchar(50), @BIRIM nvarchar(20), @BAKIYE decimal(18,2), @MIKTAR decimal(18,2),
    @BIRIMFIYAT decimal(18,4), @TUTAR decimal(18,4), @GIRIS decimal(18,2), @CIKIS decimal(18,2), @MALIYET decimal(18,4),
    @KDVSIZNETTUTAR decimal(18,4), @KDVLINETTUTAR decimal(18,4), @SAYIMADI nvarchar(100), @ISLEM int
AS
BEGIN
    INSERT INTO SAYIMYEDEK (TARIH, FISNO, BELGENO, AMBARNO, ACIKLAMA, KULLANICIID, SATICIID, ISYERIID, DEGKULLANICI, DEGTARIH,
        STOKID, BARCODE, BIRIM, BAKIYE, MIKTAR, BIRIMFIYAT, TUTAR, GIRIS, CIKIS, MALIYET, KDVSIZNETTUTAR, KDVLINETTUTAR, SAYIMADI, ISLEM)
    VALUES (@TARIH, @FISNO, @BELGENO, @AMBARNO, @ACIKLAMA, @KULLANICIID, @SATICIID, @ISYERIID, @DEGKULLANICI, @DEGTARIH,
        @STOKID, @BARCODE, @BIRIM, @BAKIYE, @MIKTAR, @BIRIMFIYAT, @TUTAR, @GIRIS, @CIKIS, @MALIYET, @KDVSIZNETTUTAR, @KDVLINETTUTAR, @SAYIMADI, @ISLEM);
END
GO

-- ==== 002 AdisyonYeni ====
-- Tables and procedures of 002 (restaurant order taking) and the ERP tables it posts a sale to.
CREATE TABLE ADISYONKULLANICI (
    KULLANICIID int IDENTITY(1,1) PRIMARY KEY,
    KULLANICIAD nvarchar(50) NULL,
    KULLANICIPAROLA nvarchar(100) NULL,
    FIRMAID int NULL,
    AKTIFLIK bit NULL,
    YONETICI bit NULL,
    ADISYONYETKI nvarchar(50) NULL,
    SATICIID int NULL,
    AMBARNOID int NULL,
    ISYERIID int NULL,
    CARIID int NULL,
    NAKITKASAID int NULL,
    YEMEKCEKIKASAID int NULL,
    DEVIRKASAID int NULL
);
GO
-- The tables a waiter serves (written by FRM_GARSONMASA).
CREATE TABLE ADISYONGARSONMASA (
    ID int IDENTITY(1,1) PRIMARY KEY,
    KULLANICIID int NULL,
    Masa_ID int NULL
);
GO

CREATE TABLE KANTINSATISKART (
    Satis_ID int IDENTITY(1,1) PRIMARY KEY,
    Fis_No nvarchar(50) NULL,
    Masa_ID int NULL,
    Tarih datetime NULL,
    Saat datetime NULL,
    Satici_ID int NULL,
    Tutar decimal(18,2) NULL,
    ISK_Tutar decimal(18,2) NOT NULL DEFAULT 0,
    Masa_Kapandi bit NULL,
    Kullanici_ID int NULL,
    Cari_ID int NULL,
    Cari_Unvan nvarchar(100) NULL,
    FATURAID int NULL,
    BOLKISI int NULL,
    KISIBASIODEME int NULL,
    Iptal int NULL
);
GO

CREATE TABLE KANTINSATISHAREKET (
    Hareket_ID int IDENTITY(1,1) PRIMARY KEY,
    Satis_ID int NULL,
    Fis_No nvarchar(50) NULL,
    Stok_ID int NULL,
    Stok_Ad nvarchar(100) NULL,
    Miktar float NULL,
    Od_Miktar float NOT NULL DEFAULT 0,
    Fiyati decimal(18,2) NULL,
    Tutar decimal(18,2) NULL,
    Aciklama nvarchar(250) NULL,
    Iptal int NULL,
    Iptal_Saat datetime NULL,
    Masa_ID int NULL,
    SatirNo int NULL,
    Tarih datetime NULL,
    Saat datetime NULL,
    Satici_ID int NULL,
    Kullanici_ID int NULL,
    Grup_Kod nvarchar(50) NULL
);
GO

CREATE TABLE KANTINPARCAODE (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Satis_ID int NULL,
    Tutar decimal(18,2) NULL,
    KasaKod nvarchar(50) NULL,
    Kredi_Karti bit NULL,
    Saat datetime NULL,
    Anlasma_ID int NULL,
    Kesinti_Orani decimal(18,2) NULL,
    Opsiyon_Gun int NULL,
    Hesap_ID int NULL
);
GO

CREATE TABLE KANTINLOG (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Masa_ID int NULL,
    Log nvarchar(250) NULL,
    Satici_ID int NULL,
    Tarih datetime NULL,
    Saat datetime NULL,
    Grup nvarchar(50) NULL,
    Yazdirdi int NULL,
    Satis_ID int NULL,
    EkMiktar float NULL,
    MasaAdi nvarchar(50) NULL,
    Urun nvarchar(100) NULL,
    Durum nvarchar(50) NULL,
    Aciklama nvarchar(250) NULL,
    Kullanici_ID int NULL,
    AdsKasiyerID int NULL
);
GO

CREATE TABLE KANTINPRINT (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Printer nvarchar(100) NULL,
    Grup nvarchar(50) NULL
);
GO

CREATE TABLE KANTINSTOKOZELLIK (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Stok_ID int NULL,
    Ozellik nvarchar(100) NULL
);
GO

CREATE TABLE SATISBASLANGIC (
    GUN int NULL
);
GO

CREATE TABLE INDIRIMTANIM (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Kod nvarchar(50) NULL,
    Ad nvarchar(50) NULL
);
GO

CREATE TABLE IP_SATSTKFIS (
    IP nvarchar(20) NULL
);
GO

CREATE TABLE IP_PESSATFIS (
    IP nvarchar(20) NULL
);
GO

CREATE TABLE IP_KNTF1 (
    IP nvarchar(20) NULL
);
GO

CREATE TABLE IP_KNTF2 (
    IP nvarchar(20) NULL
);
GO

CREATE TABLE IP_KREDIKARTI (
    IP nvarchar(20) NULL
);
GO

CREATE TABLE CARIKART (
    Cari_ID int IDENTITY(1,1) PRIMARY KEY,
    Cari_Kod nvarchar(50) NULL,
    Unvan nvarchar(100) NULL,
    Kredili bit NULL,
    Kullanim_Durumu bit NULL,
    ISK nvarchar(10) NULL,
    LimitIslem nvarchar(50) NULL,
    Adres1 nvarchar(250) NULL,
    Adres2 nvarchar(250) NULL,
    Sehir nvarchar(50) NULL,
    Ilce nvarchar(50) NULL,
    PK nvarchar(50) NULL,
    Tel1 nvarchar(50) NULL,
    Tel2 nvarchar(50) NULL,
    Gsm nvarchar(50) NULL,
    Fax nvarchar(50) NULL,
    Dahili_No nvarchar(50) NULL,
    Email nvarchar(50) NULL,
    Web_Adres nvarchar(50) NULL,
    Vergi_Dairesi nvarchar(50) NULL,
    Vergi_No nvarchar(50) NULL,
    Yetkili nvarchar(50) NULL,
    O_Kod1 nvarchar(50) NULL,
    O_Kod2 nvarchar(50) NULL,
    O_Kod3 nvarchar(50) NULL,
    Grup_Kod nvarchar(50) NULL,
    Kredi_Limiti decimal(18,2) NULL
);
GO

CREATE TABLE KASAKART (
    Kasa_ID int IDENTITY(1,1) PRIMARY KEY,
    Kasa_Kod nvarchar(50) NULL,
    Kasa_Ad nvarchar(50) NULL
);
GO

CREATE TABLE HESAPKART (
    Hesap_ID int IDENTITY(1,1) PRIMARY KEY,
    Hesap_Kod nvarchar(50) NULL,
    Banka_Ad nvarchar(50) NULL,
    Resim varbinary(max) NULL,
    POS bit NULL
);
GO

CREATE TABLE POSANLASMA (
    Anlasma_ID int IDENTITY(1,1) PRIMARY KEY,
    Hesap_ID int NULL,
    Opsiyon_Gun int NULL,
    Kesinti_Orani decimal(18,2) NULL
);
GO

CREATE TABLE SATICI (
    Satici_ID int IDENTITY(1,1) PRIMARY KEY,
    Satici_Kod nvarchar(50) NULL,
    Satici_Adi nvarchar(50) NULL
);
GO

CREATE TABLE AMBAR (
    Ambar_ID int IDENTITY(1,1) PRIMARY KEY,
    Ambar_No int NULL,
    Ambar_Ad nvarchar(50) NULL
);
GO

CREATE TABLE STOKHAREKETKART (
    Stok_HareketKart_ID int IDENTITY(1,1) PRIMARY KEY,
    Tarih datetime NULL,
    Fis_No nvarchar(100) NULL,
    Belge_No nvarchar(100) NULL,
    Islem_Tipi nvarchar(100) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(100) NULL,
    Cari_Unvan nvarchar(100) NULL,
    O_Kod nvarchar(100) NULL,
    Aciklama nvarchar(100) NULL,
    Burut_Tutar decimal(18,2) NULL,
    Indirim_Toplam decimal(18,2) NULL,
    Ara_Toplam decimal(18,2) NULL,
    KDV_Toplam decimal(18,2) NULL,
    Net_Tutar decimal(18,2) NULL,
    Tevkifatli int NULL,
    TevkifOran decimal(18,2) NULL,
    TevkifKDV int NULL,
    Toplam_KDV decimal(18,2) NULL,
    ATutar decimal(18,2) NULL,
    BTutar decimal(18,2) NULL,
    Saat datetime NULL,
    Gun nvarchar(100) NULL,
    AY_Index nvarchar(100) NULL,
    Ay nvarchar(100) NULL,
    Hafta int NULL,
    Fatura_ID int NULL,
    Kullanici_ID int NULL,
    Satici_ID int NULL,
    Ozel int NULL,
    Doviz_ID int NULL,
    Kur decimal(18,2) NULL,
    DovizliTutar decimal(18,2) NULL,
    KDV_Dahil int NULL,
    Isyeri_ID int NULL,
    Fatura_Turu nvarchar(100) NULL,
    SevkiyatAdresNo int NULL,
    YR_Kullanici int NULL,
    YR_Tarih datetime NULL,
    YR_Saat datetime NULL,
    Deg_Kullanici int NULL,
    Deg_Tarih datetime NULL,
    Deg_Saat datetime NULL,
    Tonaj decimal(18,2) NULL,
    OTVToplam decimal(18,2) NULL,
    AMVT decimal(18,2) NULL,
    MVT decimal(18,2) NULL,
    PerFiyat decimal(18,2) NULL,
    PerTutar decimal(18,2) NULL,
    AdsKasiyer_ID int NULL
);
GO

CREATE TABLE FATURAKART (
    Fatura_ID int IDENTITY(1,1) PRIMARY KEY,
    Tarih datetime NULL,
    Fis_No nvarchar(100) NULL,
    Belge_No nvarchar(100) NULL,
    Islem_Tipi nvarchar(100) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(100) NULL,
    Cari_Unvan nvarchar(100) NULL,
    O_Kod nvarchar(100) NULL,
    Ambar_No int NULL,
    Aciklama nvarchar(100) NULL,
    Burut_Tutar decimal(18,2) NULL,
    Indirim_Toplam decimal(18,2) NULL,
    Ara_Toplam decimal(18,2) NULL,
    KDV_Toplam decimal(18,2) NULL,
    Net_Tutar decimal(18,2) NULL,
    Toplam_KDV decimal(18,2) NULL,
    ATutar decimal(18,2) NULL,
    BTutar decimal(18,2) NULL,
    Vade int NULL,
    Saat datetime NULL,
    Gun nvarchar(100) NULL,
    AY_Index nvarchar(100) NULL,
    Ay nvarchar(100) NULL,
    Hafta int NULL,
    Kullanici_ID int NULL,
    Satici_ID int NULL,
    Ozel int NULL,
    Doviz_ID int NULL,
    Kur decimal(18,2) NULL,
    KDV_Dahil int NULL,
    Isyeri_ID int NULL,
    Fatura_Turu nvarchar(100) NULL,
    YR_Kullanici int NULL,
    YR_Tarih datetime NULL,
    YR_Saat datetime NULL,
    Deg_Kullanici int NULL,
    Deg_Tarih datetime NULL,
    Deg_Saat datetime NULL,
    Iptal int NULL,
    AdsKasiyer_ID int NULL,
    VERESIYE int NULL,
    HEDCEKID int NULL
);
GO

CREATE TABLE KASAHAREKET (
    Kasa_Hareket_ID int IDENTITY(1,1) PRIMARY KEY,
    Tarih datetime NULL,
    Fis_No nvarchar(100) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(100) NULL,
    Cari_Unvan nvarchar(100) NULL,
    Aciklama nvarchar(100) NULL,
    Islem_Tipi nvarchar(100) NULL,
    Kasa_ID int NULL,
    Kasa_Kod nvarchar(100) NULL,
    Kasa_Ad nvarchar(100) NULL,
    ATutar decimal(18,2) NULL,
    BTutar decimal(18,2) NULL,
    Saat datetime NULL,
    Gun nvarchar(100) NULL,
    AY_Index nvarchar(100) NULL,
    Ay nvarchar(100) NULL,
    Hafta int NULL,
    Kullanici_ID int NULL,
    Satici_ID int NULL,
    Fatura_ID int NULL,
    Isyeri_ID int NULL,
    Offline_Durum int NULL,
    Offline_ID int NULL,
    AdsKasiyer_ID int NULL,
    Deg_Kullanici int NULL,
    Deg_Tarih datetime NULL,
    Deg_Saat datetime NULL
);
GO

CREATE TABLE POSHAREKET (
    Pos_Hareket_ID int IDENTITY(1,1) PRIMARY KEY,
    Hesap_ID int NULL,
    Anlasma_ID int NULL,
    Satis_ID int NULL,
    Islem_Tarihi datetime NULL,
    Hesaba_Aktarim_Tarihi datetime NULL,
    Islem_Tipi nvarchar(100) NULL,
    Fis_No nvarchar(100) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(100) NULL,
    Cari_Unvan nvarchar(100) NULL,
    TUTAR decimal(18,2) NULL,
    Kesinti_Orani decimal(18,2) NULL,
    Kesinti_Tutar decimal(18,2) NULL,
    Hesaba_Gececek_Tutar decimal(18,2) NULL,
    Aciklama nvarchar(100) NULL,
    Saat datetime NULL,
    Gun nvarchar(100) NULL,
    AY_Index nvarchar(100) NULL,
    Ay nvarchar(100) NULL,
    Hafta int NULL,
    GunPos nvarchar(100) NULL,
    AY_IndexPos nvarchar(100) NULL,
    AyPos nvarchar(100) NULL,
    HaftaPos int NULL,
    Kullanici_ID int NULL,
    Satici_ID int NULL,
    Ozel int NULL,
    Hesaba_Aktarildi int NULL,
    Kasa_ID int NULL,
    Isyeri_ID int NULL,
    YR_Kullanici int NULL,
    YR_Tarih datetime NULL,
    YR_Saat datetime NULL,
    Deg_Kullanici int NULL,
    Deg_Tarih datetime NULL,
    Deg_Saat datetime NULL,
    ATutar decimal(18,2) NULL,
    BTutar decimal(18,2) NULL,
    AdsKasiyer_ID int NULL
);
GO

CREATE TABLE CARIHAREKET (
    Cari_Hareket_ID int IDENTITY(1,1) PRIMARY KEY,
    Tarih datetime NULL,
    Fis_No nvarchar(100) NULL,
    Cari_ID int NULL,
    Cari_Kod nvarchar(100) NULL,
    Cari_Unvan nvarchar(100) NULL,
    Belge_No nvarchar(100) NULL,
    O_Kod nvarchar(100) NULL,
    Vade int NULL,
    Aciklama nvarchar(100) NULL,
    ATutar decimal(18,2) NULL,
    BTutar decimal(18,2) NULL,
    Islem_Tipi nvarchar(100) NULL,
    Saat datetime NULL,
    Gun nvarchar(100) NULL,
    AY_Index nvarchar(100) NULL,
    Ay nvarchar(100) NULL,
    Hafta int NULL,
    Kullanici_ID int NULL,
    Satici_ID int NULL,
    Ozel int NULL,
    Doviz_ID int NULL,
    Kur decimal(18,2) NULL,
    DovizliTutar decimal(18,2) NULL,
    Hesap_ID int NULL,
    Anlasma_ID int NULL,
    Isyeri_ID int NULL,
    Fatura_ID int NULL,
    YR_Kullanici int NULL,
    YR_Tarih datetime NULL,
    YR_Saat datetime NULL,
    Deg_Kullanici int NULL,
    Deg_Tarih datetime NULL,
    Deg_Saat datetime NULL,
    Offline_Durum int NULL,
    Offline_ID int NULL,
    AdsKasiyer_ID int NULL
);
GO

CREATE PROCEDURE SP_STOKHAREKETKART
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @BelgeNo nvarchar(100) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @OKod nvarchar(100) = NULL,
    @Aciklama nvarchar(100) = NULL,
    @BurutTutar decimal(18,2) = NULL,
    @Indirim decimal(18,2) = NULL,
    @AraToplam decimal(18,2) = NULL,
    @KdvToplam decimal(18,2) = NULL,
    @NetTutar decimal(18,2) = NULL,
    @Tevkifatli int = NULL,
    @TevkifOran decimal(18,2) = NULL,
    @TevkifKDV int = NULL,
    @ToplamKDV decimal(18,2) = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @FaturaID int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @DovizID int = NULL,
    @Kur decimal(18,2) = NULL,
    @DovizliTutar decimal(18,2) = NULL,
    @KDVDahil int = NULL,
    @IsyeriID int = NULL,
    @FaturaTuru nvarchar(100) = NULL,
    @SevkiyatAdresNo int = NULL,
    @YRKullanici int = NULL,
    @YRTarih datetime = NULL,
    @YRSaat datetime = NULL,
    @DegKullanici int = NULL,
    @DegTarih datetime = NULL,
    @DegSaat datetime = NULL,
    @Tonaj decimal(18,2) = NULL,
    @OTVToplam decimal(18,2) = NULL,
    @AMVT decimal(18,2) = NULL,
    @MVT decimal(18,2) = NULL,
    @PerFiyat decimal(18,2) = NULL,
    @PerTutar decimal(18,2) = NULL,
    @AdsKasiyerID int = NULL
AS
BEGIN
    INSERT INTO STOKHAREKETKART (Tarih, Fis_No, Belge_No, Islem_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, O_Kod, Aciklama, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, Tevkifatli, TevkifOran, TevkifKDV, Toplam_KDV, ATutar, BTutar, Saat, Gun, AY_Index, Ay, Hafta, Fatura_ID, Kullanici_ID, Satici_ID, Ozel, Doviz_ID, Kur, DovizliTutar, KDV_Dahil, Isyeri_ID, Fatura_Turu, SevkiyatAdresNo, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, Tonaj, OTVToplam, AMVT, MVT, PerFiyat, PerTutar, AdsKasiyer_ID)
    VALUES (@Tarih, @FisNo, @BelgeNo, @IslemTipi, @CariID, @CariKod, @CariUnvan, @OKod, @Aciklama, @BurutTutar, @Indirim, @AraToplam, @KdvToplam, @NetTutar, @Tevkifatli, @TevkifOran, @TevkifKDV, @ToplamKDV, @ATutar, @BTutar, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @FaturaID, @KullaniciID, @SaticiID, @Ozel, @DovizID, @Kur, @DovizliTutar, @KDVDahil, @IsyeriID, @FaturaTuru, @SevkiyatAdresNo, @YRKullanici, @YRTarih, @YRSaat, @DegKullanici, @DegTarih, @DegSaat, @Tonaj, @OTVToplam, @AMVT, @MVT, @PerFiyat, @PerTutar, @AdsKasiyerID);
END
GO

CREATE PROCEDURE SP_STOKHAREKET
    @StokHareketID int = NULL,
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @IslemNo int = NULL,
    @BelgeNo nvarchar(100) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @SatirTipi nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @StokID int = NULL,
    @StokKod nvarchar(100) = NULL,
    @StokAd nvarchar(100) = NULL,
    @AmbarNo int = NULL,
    @Birim nvarchar(100) = NULL,
    @Miktar float = NULL,
    @BirimFiyat decimal(18,2) = NULL,
    @KDV decimal(18,2) = NULL,
    @ISK nvarchar(100) = NULL,
    @ISKTutar decimal(18,2) = NULL,
    @KdvTutar decimal(18,2) = NULL,
    @Tutar decimal(18,2) = NULL,
    @Tevkifatli int = NULL,
    @TevkifOran decimal(18,2) = NULL,
    @TevkifKDV int = NULL,
    @ToplamKDV decimal(18,2) = NULL,
    @Carpan int = NULL,
    @Giris float = NULL,
    @Cikis float = NULL,
    @EGiris float = NULL,
    @ECikis float = NULL,
    @Maliyet decimal(18,2) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @BagTur int = NULL,
    @FaturaID int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @DovizID int = NULL,
    @Kur decimal(18,2) = NULL,
    @IsyeriID int = NULL,
    @Otv int = NULL,
    @OtvTutar decimal(18,2) = NULL,
    @TPIskTutar decimal(18,2) = NULL,
    @KDVsizNetTutar decimal(18,2) = NULL,
    @KDVliNetTutar decimal(18,2) = NULL,
    @TpIsk decimal(18,2) = NULL,
    @Lot nvarchar(100) = NULL,
    @SonKulTarih nvarchar(100) = NULL,
    @SatirTonaj decimal(18,2) = NULL,
    @OzgulAgirlik decimal(18,2) = NULL,
    @AdsKasiyerID int = NULL
AS
BEGIN
    INSERT INTO STOKHAREKET (Stok_HareketKart_ID, Tarih, Fis_No, Islem_Tipi, Satir_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, Stok_ID, Stok_Kod, Stok_Ad, Ambar_No, Birim, Miktar, Birim_Fiyat, KDV, ISK, ISK_Tutar, KDV_Tutar, Tutar, Giris, Cikis, Maliyet, Saat, Fatura_ID, Kullanici_ID, Satici_ID, Isyeri_ID)
    VALUES (@StokHareketID, @Tarih, @FisNo, @IslemTipi, @SatirTipi, @CariID, @CariKod, @CariUnvan, @StokID, @StokKod, @StokAd, @AmbarNo, @Birim, @Miktar, @BirimFiyat, @KDV, @ISK, @ISKTutar, @KdvTutar, @Tutar, @Giris, @Cikis, @Maliyet, @Saat, @FaturaID, @KullaniciID, @SaticiID, @IsyeriID);
END
GO

CREATE PROCEDURE SP_FATURAKART
    @TARIH datetime = NULL,
    @FISNO nvarchar(100) = NULL,
    @BELGENO nvarchar(100) = NULL,
    @ISLEMTIPI nvarchar(100) = NULL,
    @CARIID int = NULL,
    @CARIKOD nvarchar(100) = NULL,
    @CARIUNVAN nvarchar(100) = NULL,
    @OKOD nvarchar(100) = NULL,
    @AMBARNO int = NULL,
    @ACIKLAMA nvarchar(100) = NULL,
    @BURUTTUTAR decimal(18,2) = NULL,
    @INDIRIMTOPLAM decimal(18,2) = NULL,
    @ARATOPLAM decimal(18,2) = NULL,
    @KDVTOPLAM decimal(18,2) = NULL,
    @NETTUTAR decimal(18,2) = NULL,
    @TEVKIFATLI int = NULL,
    @TEVKIFORAN decimal(18,2) = NULL,
    @TEVKIFKDV int = NULL,
    @TOPLAMKDV decimal(18,2) = NULL,
    @ATUTAR decimal(18,2) = NULL,
    @BTUTAR decimal(18,2) = NULL,
    @VADE int = NULL,
    @SAAT datetime = NULL,
    @GUN nvarchar(100) = NULL,
    @AYINDEX nvarchar(100) = NULL,
    @AY nvarchar(100) = NULL,
    @HAFTA int = NULL,
    @KULLANICIID int = NULL,
    @SATICIID int = NULL,
    @OZEL int = NULL,
    @DOVIZID int = NULL,
    @KUR decimal(18,2) = NULL,
    @DOVIZLITUTAR decimal(18,2) = NULL,
    @KDVDAHIL int = NULL,
    @ISYERIID int = NULL,
    @SEVKIYATADRESNO int = NULL,
    @FATURATURU nvarchar(100) = NULL,
    @BIRLESIK int = NULL,
    @PROMOSYONLU int = NULL,
    @YRKULLANICI int = NULL,
    @YRTARIH datetime = NULL,
    @YRSAAT datetime = NULL,
    @DEGKULLANICI int = NULL,
    @DEGTARIH datetime = NULL,
    @DEGSAAT datetime = NULL,
    @KAZANILANPUAN int = NULL,
    @KAZANILANPUANID int = NULL,
    @HARCANANPUAN int = NULL,
    @OFFLINEDURUM int = NULL,
    @OFFLINEID int = NULL,
    @TONAJ decimal(18,2) = NULL,
    @OTVTOPLAM decimal(18,2) = NULL,
    @IPTAL int = NULL,
    @MASISLEMID int = NULL,
    @MASMOD int = NULL,
    @MASTUT int = NULL,
    @KDVDUZ int = NULL,
    @KDVDUZTUT int = NULL,
    @ISKDUZ int = NULL,
    @ISKDUZTUT int = NULL,
    @AMVT decimal(18,2) = NULL,
    @MVT decimal(18,2) = NULL,
    @PERFIYAT decimal(18,2) = NULL,
    @PERTUTAR decimal(18,2) = NULL,
    @ADSKARIYERID int = NULL,
    @VERESIYE int = NULL
AS
BEGIN
    INSERT INTO FATURAKART (Tarih, Fis_No, Belge_No, Islem_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, O_Kod, Ambar_No, Aciklama, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, Toplam_KDV, ATutar, BTutar, Vade, Saat, Gun, AY_Index, Ay, Hafta, Kullanici_ID, Satici_ID, Ozel, Doviz_ID, Kur, KDV_Dahil, Isyeri_ID, Fatura_Turu, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, Iptal, AdsKasiyer_ID, VERESIYE)
    VALUES (@TARIH, @FISNO, @BELGENO, @ISLEMTIPI, @CARIID, @CARIKOD, @CARIUNVAN, @OKOD, @AMBARNO, @ACIKLAMA, @BURUTTUTAR, @INDIRIMTOPLAM, @ARATOPLAM, @KDVTOPLAM, @NETTUTAR, @TOPLAMKDV, @ATUTAR, @BTUTAR, @VADE, @SAAT, @GUN, @AYINDEX, @AY, @HAFTA, @KULLANICIID, @SATICIID, @OZEL, @DOVIZID, @KUR, @KDVDAHIL, @ISYERIID, @FATURATURU, @YRKULLANICI, @YRTARIH, @YRSAAT, @DEGKULLANICI, @DEGTARIH, @DEGSAAT, @IPTAL, @ADSKARIYERID, @VERESIYE);
END
GO

CREATE PROCEDURE SP_FATURAHAREKET
    @FATURAID int = NULL,
    @TARIH datetime = NULL,
    @FISNO nvarchar(100) = NULL,
    @ISLEMNO int = NULL,
    @BELGENO nvarchar(100) = NULL,
    @ISLEMTIPI nvarchar(100) = NULL,
    @SATIRTIPI nvarchar(100) = NULL,
    @CARIID int = NULL,
    @CARIKOD nvarchar(100) = NULL,
    @CARIUNVAN nvarchar(100) = NULL,
    @STOKID int = NULL,
    @STOKKOD nvarchar(100) = NULL,
    @STOKAD nvarchar(100) = NULL,
    @AMBARNO int = NULL,
    @BIRIM nvarchar(100) = NULL,
    @MIKTAR float = NULL,
    @BIRIMFIYAT decimal(18,2) = NULL,
    @KDV decimal(18,2) = NULL,
    @ISK nvarchar(100) = NULL,
    @ISKTUTAR decimal(18,2) = NULL,
    @KDVTUTAR decimal(18,2) = NULL,
    @TUTAR decimal(18,2) = NULL,
    @TEVKIFATLI int = NULL,
    @TEVKIFORAN decimal(18,2) = NULL,
    @TEVKIFKDV int = NULL,
    @TOPLAMKDV decimal(18,2) = NULL,
    @CARPAN int = NULL,
    @GIRIS float = NULL,
    @CIKIS float = NULL,
    @EMANETMIKTAR float = NULL,
    @EGIRIS float = NULL,
    @ECIKIS float = NULL,
    @SAAT datetime = NULL,
    @GUN nvarchar(100) = NULL,
    @AYINDEX nvarchar(100) = NULL,
    @AY nvarchar(100) = NULL,
    @HAFTA int = NULL,
    @BAGTUR int = NULL,
    @STOKHAREKETKARTID int = NULL,
    @KULLANICIID int = NULL,
    @SATICIID int = NULL,
    @OZEL int = NULL,
    @DOVIZID int = NULL,
    @KUR decimal(18,2) = NULL,
    @SATIRACIKLAMA nvarchar(100) = NULL,
    @ISYERIID int = NULL,
    @PROMOSYONSATIRI int = NULL,
    @PROMOSYONTIPI int = NULL,
    @SERILI int = NULL,
    @OTV int = NULL,
    @OTVTUTAR decimal(18,2) = NULL,
    @YEDIRILENMALIYET decimal(18,2) = NULL,
    @TPISKTUTAR decimal(18,2) = NULL,
    @KDVSIZNETTUTAR decimal(18,2) = NULL,
    @KDVLINETTUTAR decimal(18,2) = NULL,
    @TPISK decimal(18,2) = NULL,
    @LOT nvarchar(100) = NULL,
    @SONKULTARIH nvarchar(100) = NULL,
    @SATIRTONAJ decimal(18,2) = NULL,
    @OZGULAGIRLIK decimal(18,2) = NULL,
    @TKG decimal(18,2) = NULL,
    @AMV decimal(18,2) = NULL,
    @MV decimal(18,2) = NULL,
    @AMVT decimal(18,2) = NULL,
    @MVT decimal(18,2) = NULL,
    @PERFIYAT decimal(18,2) = NULL,
    @PERTUTAR decimal(18,2) = NULL,
    @ADSKARIYERID int = NULL
AS
BEGIN
    INSERT INTO FATURAHAREKET (Fatura_ID, Tarih, Fis_No, Belge_No, Islem_Tipi, Satir_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, Stok_ID, Stok_Kod, Stok_Ad, Ambar_No, Birim, Miktar, Birim_Fiyat, KDV, ISK, ISK_Tutar, KDV_Tutar, Tutar, Carpan, Giris, Cikis, Saat, Stok_HareketKart_ID, Kullanici_ID, Satici_ID, Ozel, SatirAciklama, Isyeri_ID)
    VALUES (@FATURAID, @TARIH, @FISNO, @BELGENO, @ISLEMTIPI, @SATIRTIPI, @CARIID, @CARIKOD, @CARIUNVAN, @STOKID, @STOKKOD, @STOKAD, @AMBARNO, @BIRIM, @MIKTAR, @BIRIMFIYAT, @KDV, @ISK, @ISKTUTAR, @KDVTUTAR, @TUTAR, @CARPAN, @GIRIS, @CIKIS, @SAAT, @STOKHAREKETKARTID, @KULLANICIID, @SATICIID, @OZEL, @SATIRACIKLAMA, @ISYERIID);
END
GO

CREATE PROCEDURE SP_KASAHAREKET
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @Aciklama nvarchar(100) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @KasaID int = NULL,
    @KasaKod nvarchar(100) = NULL,
    @KasaAd nvarchar(100) = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @FaturaID int = NULL,
    @IsyeriID int = NULL,
    @OfflineDurum int = NULL,
    @OfflineID int = NULL,
    @AdsKasiyerID int = NULL
AS
BEGIN
    INSERT INTO KASAHAREKET (Tarih, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, Aciklama, Islem_Tipi, Kasa_ID, Kasa_Kod, Kasa_Ad, ATutar, BTutar, Saat, Gun, AY_Index, Ay, Hafta, Kullanici_ID, Satici_ID, Fatura_ID, Isyeri_ID, Offline_Durum, Offline_ID, AdsKasiyer_ID)
    VALUES (@Tarih, @FisNo, @CariID, @CariKod, @CariUnvan, @Aciklama, @IslemTipi, @KasaID, @KasaKod, @KasaAd, @ATutar, @BTutar, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @KullaniciID, @SaticiID, @FaturaID, @IsyeriID, @OfflineDurum, @OfflineID, @AdsKasiyerID);
END
GO

CREATE PROCEDURE SP_POSHAREKET
    @HesapID int = NULL,
    @AnlasmaID int = NULL,
    @SatisID int = NULL,
    @IslemTarihi datetime = NULL,
    @HesabaAktarimTarihi datetime = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @FisNo nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @Tutar decimal(18,2) = NULL,
    @KesintiOrani decimal(18,2) = NULL,
    @KesintiTutar decimal(18,2) = NULL,
    @HesabaGececekTutar decimal(18,2) = NULL,
    @Aciklama nvarchar(100) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @GunPos nvarchar(100) = NULL,
    @AyIndexPos nvarchar(100) = NULL,
    @AyPos nvarchar(100) = NULL,
    @HaftaPos int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @HesabaAktarildi int = NULL,
    @KasaID int = NULL,
    @IsyeriID int = NULL,
    @YrKullanici int = NULL,
    @YrTarih datetime = NULL,
    @YrSaat datetime = NULL,
    @DegKullanici int = NULL,
    @DegTarih datetime = NULL,
    @DegSaat datetime = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @AdsKasiyerID int = NULL
AS
BEGIN
    INSERT INTO POSHAREKET (Hesap_ID, Anlasma_ID, Satis_ID, Islem_Tarihi, Hesaba_Aktarim_Tarihi, Islem_Tipi, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, TUTAR, Kesinti_Orani, Kesinti_Tutar, Hesaba_Gececek_Tutar, Aciklama, Saat, Gun, AY_Index, Ay, Hafta, GunPos, AY_IndexPos, AyPos, HaftaPos, Kullanici_ID, Satici_ID, Ozel, Hesaba_Aktarildi, Kasa_ID, Isyeri_ID, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, ATutar, BTutar, AdsKasiyer_ID)
    VALUES (@HesapID, @AnlasmaID, @SatisID, @IslemTarihi, @HesabaAktarimTarihi, @IslemTipi, @FisNo, @CariID, @CariKod, @CariUnvan, @Tutar, @KesintiOrani, @KesintiTutar, @HesabaGececekTutar, @Aciklama, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @GunPos, @AyIndexPos, @AyPos, @HaftaPos, @KullaniciID, @SaticiID, @Ozel, @HesabaAktarildi, @KasaID, @IsyeriID, @YrKullanici, @YrTarih, @YrSaat, @DegKullanici, @DegTarih, @DegSaat, @ATutar, @BTutar, @AdsKasiyerID);
END
GO

CREATE PROCEDURE SP_CARIHAREKET
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @BelgeNo nvarchar(100) = NULL,
    @OKod nvarchar(100) = NULL,
    @Vade int = NULL,
    @Aciklama nvarchar(100) = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @DovizID int = NULL,
    @Kur decimal(18,2) = NULL,
    @DovizliTutar decimal(18,2) = NULL,
    @HesapID int = NULL,
    @AnlasmaID int = NULL,
    @IsyeriID int = NULL,
    @FaturaID int = NULL,
    @YrKullanici int = NULL,
    @YrTarih datetime = NULL,
    @YrSaat datetime = NULL,
    @DegKullanici int = NULL,
    @DegTarih datetime = NULL,
    @DegSaat datetime = NULL,
    @OfflineDurum int = NULL,
    @OfflineID int = NULL,
    @AdsKasiyerID int = NULL
AS
BEGIN
    INSERT INTO CARIHAREKET (Tarih, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, Belge_No, O_Kod, Vade, Aciklama, ATutar, BTutar, Islem_Tipi, Saat, Gun, AY_Index, Ay, Hafta, Kullanici_ID, Satici_ID, Ozel, Doviz_ID, Kur, DovizliTutar, Hesap_ID, Anlasma_ID, Isyeri_ID, Fatura_ID, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, Offline_Durum, Offline_ID, AdsKasiyer_ID)
    VALUES (@Tarih, @FisNo, @CariID, @CariKod, @CariUnvan, @BelgeNo, @OKod, @Vade, @Aciklama, @ATutar, @BTutar, @IslemTipi, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @KullaniciID, @SaticiID, @Ozel, @DovizID, @Kur, @DovizliTutar, @HesapID, @AnlasmaID, @IsyeriID, @FaturaID, @YrKullanici, @YrTarih, @YrSaat, @DegKullanici, @DegTarih, @DegSaat, @OfflineDurum, @OfflineID, @AdsKasiyerID);
END
GO

CREATE PROCEDURE SP_KANTINSATISKART
    @FisNo nvarchar(50) = NULL,
    @MasaID int = NULL,
    @Tarih datetime = NULL,
    @Saat datetime = NULL,
    @SaticiID int = NULL,
    @Tutar decimal(18,2) = NULL,
    @ISKTutar decimal(18,2) = NULL,
    @MasaKapandi bit = NULL,
    @KullaniciID int = NULL,
    @CariID int = NULL,
    @CariUnvan nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO KANTINSATISKART (Fis_No, Masa_ID, Tarih, Saat, Satici_ID, Tutar, ISK_Tutar, Masa_Kapandi, Kullanici_ID, Cari_ID, Cari_Unvan)
    VALUES (@FisNo, @MasaID, @Tarih, @Saat, @SaticiID, @Tutar, @ISKTutar, @MasaKapandi, @KullaniciID, @CariID, @CariUnvan);
END
GO

CREATE PROCEDURE SP_KANTINSATISKARTUPDATE
    @FisNo nvarchar(50) = NULL,
    @Tutar decimal(18,2) = NULL
AS
BEGIN
    UPDATE KANTINSATISKART SET Tutar = @Tutar WHERE Fis_No = @FisNo;
END
GO

CREATE PROCEDURE SP_SATISHAREKET
    @SatisID int = NULL,
    @FisNo nvarchar(50) = NULL,
    @StokID int = NULL,
    @StokAd nvarchar(100) = NULL,
    @Miktar float = NULL,
    @Fiyati decimal(18,2) = NULL,
    @Tutar decimal(18,2) = NULL,
    @Tarih datetime = NULL,
    @SAAT datetime = NULL,
    @MasaID int = NULL,
    @SaticiID int = NULL,
    @KullaniciID int = NULL,
    @GrupKod nvarchar(50) = NULL,
    @OdMiktar float = NULL,
    @SatirNo int = NULL,
    @ACIKLAMA nvarchar(250) = NULL
AS
BEGIN
    INSERT INTO KANTINSATISHAREKET (Satis_ID, Fis_No, Stok_ID, Stok_Ad, Miktar, Fiyati, Tutar, Tarih, Saat, Masa_ID, Satici_ID, Kullanici_ID, Grup_Kod, Od_Miktar, SatirNo, Aciklama)
    VALUES (@SatisID, @FisNo, @StokID, @StokAd, @Miktar, @Fiyati, @Tutar, @Tarih, @SAAT, @MasaID, @SaticiID, @KullaniciID, @GrupKod, @OdMiktar, @SatirNo, @ACIKLAMA);
END
GO

CREATE PROCEDURE SP_KANTINLOG
    @MasaID int = NULL,
    @Log nvarchar(250) = NULL,
    @SaticiID int = NULL,
    @Tarih datetime = NULL,
    @Saat datetime = NULL,
    @Grup nvarchar(50) = NULL,
    @Yazdirdi int = NULL,
    @SatisID int = NULL,
    @EkMiktar float = NULL,
    @MasaAdi nvarchar(50) = NULL,
    @Urun nvarchar(100) = NULL,
    @Durum nvarchar(50) = NULL,
    @Aciklama nvarchar(250) = NULL,
    @KullaniciID int = NULL,
    @AdsKasiyerID int = NULL
AS
BEGIN
    INSERT INTO KANTINLOG (Masa_ID, Log, Satici_ID, Tarih, Saat, Grup, Yazdirdi, Satis_ID, EkMiktar, MasaAdi, Urun, Durum, Aciklama, Kullanici_ID, AdsKasiyerID)
    VALUES (@MasaID, @Log, @SaticiID, @Tarih, @Saat, @Grup, @Yazdirdi, @SatisID, @EkMiktar, @MasaAdi, @Urun, @Durum, @Aciklama, @KullaniciID, @AdsKasiyerID);
END
GO

CREATE PROCEDURE SP_KANTINSATISHAREKETIPTAL
    @HAREKETID int = NULL,
    @IPTAL int = NULL,
    @SAAT datetime = NULL
AS
BEGIN
    UPDATE KANTINSATISHAREKET SET Iptal = @IPTAL, Iptal_Saat = @SAAT WHERE Hareket_ID = @HAREKETID;
END
GO

CREATE PROCEDURE SP_KANTINSATISKARTIPTAL
    @FisNo nvarchar(50) = NULL,
    @IPTAL int = NULL,
    @MASAKAPANDI bit = NULL
AS
BEGIN
    UPDATE KANTINSATISKART SET Iptal = @IPTAL, Masa_Kapandi = @MASAKAPANDI WHERE Fis_No = @FisNo;
END
GO

-- ==== 005 KASIYERYENI ====
-- Tables, view and procedures of 005 (cashier). The ERP tables it shares with 002 are in the 002
-- section; the columns only 005 uses are added there.
CREATE TABLE KASIYERKULLANICI (
    KULLANICIID int IDENTITY(1,1) PRIMARY KEY,
    KULLANICIAD nvarchar(50) NULL,
    KULLANICIKOD nvarchar(50) NULL,
    KULLANICIPAROLA nvarchar(50) NULL,
    AKTIFLIK bit NULL,
    FIRMAID int NULL,
    ISYERIID int NULL,
    NAKITKASAID int NULL,
    HEDIYECEKIKASAID int NULL,
    DEVIRKASAID int NULL,
    SATLISISYETKILERI nvarchar(50) NULL,
    SATLISALANAYARI nvarchar(50) NULL,
    SATEKRISYETKILERI nvarchar(50) NULL,
    SATEKRALANAYARI nvarchar(50) NULL,
    GENELYETKILER nvarchar(50) NULL,
    AMBARNOID int NULL,
    SATICIID int NULL,
    CARIID int NULL,
    KULFIYAT int NULL,
    ISKORANI decimal(18,2) NULL,
    SABLON nvarchar(50) NULL
);
GO

CREATE TABLE KASIYERKISAYOL (
    ID int IDENTITY(1,1) PRIMARY KEY,
    KULLANICIID int NULL,
    SIRANO int NULL,
    STOKKOD nvarchar(50) NULL,
    STOKAD nvarchar(100) NULL
);
GO

CREATE TABLE KASSATISBEKKART (
    ID int IDENTITY(1,1) PRIMARY KEY,
    SIRAID int NULL,
    TARIH datetime NULL,
    FISNO nvarchar(50) NULL,
    CARIID int NULL,
    AMBARID int NULL,
    SATICIID int NULL,
    TOPLAM decimal(18,2) NULL,
    TOPLAMINDIRIM decimal(18,2) NULL,
    ARATOPLAM decimal(18,2) NULL,
    KDVTOPLAM decimal(18,2) NULL,
    GENELTOPLAM decimal(18,2) NULL
);
GO

CREATE TABLE KASSATISBEKHAREKET (
    ID int IDENTITY(1,1) PRIMARY KEY,
    SIRAID int NULL,
    TIP nvarchar(50) NULL,
    STOKID int NULL,
    MIKTAR decimal(18,2) NULL,
    BIRIM nvarchar(50) NULL,
    KDV decimal(18,2) NULL,
    FIYAT decimal(18,2) NULL,
    ISK decimal(18,2) NULL,
    ISKTUTAR decimal(18,2) NULL,
    TUTAR decimal(18,2) NULL
);
GO

CREATE TABLE KASTAKSITLISATIS (
    ID int IDENTITY(1,1) PRIMARY KEY,
    CARIID int NULL,
    TARIH datetime NULL,
    VADE datetime NULL,
    BORC decimal(18,2) NULL,
    ACIKLAMA nvarchar(100) NULL,
    ISLEMID nvarchar(100) NULL,
    FATURAID int NULL
);
GO

CREATE TABLE HEDIYECEKI (
    Cek_ID int IDENTITY(1,1) PRIMARY KEY,
    Cek_No nvarchar(50) NULL,
    Tutar decimal(18,2) NULL
);
GO

CREATE TABLE KASKAMPANYA (
    ID int IDENTITY(1,1) PRIMARY KEY,
    KAMPANYAAD nvarchar(100) NULL,
    TUR nvarchar(50) NULL,
    STOKKOD nvarchar(50) NULL,
    ORAN decimal(18,2) NULL,
    BASTARIH datetime NULL,
    BITTARIH datetime NULL,
    AKTIF bit NULL,
    KULLANICIID int NULL
);
GO

CREATE TABLE KASIYERLOG (
    ID int IDENTITY(1,1) PRIMARY KEY,
    TARIH datetime NULL,
    FISNO nvarchar(50) NULL,
    KASIYERID int NULL,
    STOKID int NULL,
    ISLEMID int NULL,
    CARIID int NULL,
    DURUMSIRAID int NULL,
    DEGISIKLIK nvarchar(500) NULL
);
GO

CREATE TABLE KASCARCODE (
    ISLEMCODE nvarchar(20) NULL
);
GO

-- A customer's account: the invoices charge it (BTutar), the cash and card collections credit it
-- (ATutar), a cash payment to the customer charges it, the goods the customer returns credit it.
CREATE VIEW CARIHAREKETLER AS
SELECT Cari_ID, ATutar, BTutar FROM CARIHAREKET
UNION ALL
SELECT Cari_ID, 0 AS ATutar, Net_Tutar AS BTutar FROM FATURAKART
UNION ALL
SELECT Cari_ID, BTutar AS ATutar, ATutar AS BTutar FROM KASAHAREKET
UNION ALL
SELECT Cari_ID, ATutar, BTutar FROM STOKHAREKETKART WHERE Islem_Tipi = 'Satış İade İrsaliyesi';
GO

CREATE PROCEDURE SP_KASSTOKHAREKETKART
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @BurutTutar decimal(18,2) = NULL,
    @Indirim decimal(18,2) = NULL,
    @AraToplam decimal(18,2) = NULL,
    @KdvToplam decimal(18,2) = NULL,
    @NetTutar decimal(18,2) = NULL,
    @Tevkifatli int = NULL,
    @TevkifOran decimal(18,2) = NULL,
    @TevkifKDV int = NULL,
    @ToplamKDV decimal(18,2) = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @FaturaID int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @DovizID int = NULL,
    @Kur decimal(18,2) = NULL,
    @DovizliTutar decimal(18,2) = NULL,
    @KDVDahil int = NULL,
    @IsyeriID int = NULL,
    @SevkiyatAdresNo int = NULL,
    @YRKullanici int = NULL,
    @YRTarih datetime = NULL,
    @YRSaat datetime = NULL,
    @DegKullanici int = NULL,
    @DegTarih datetime = NULL,
    @DegSaat datetime = NULL,
    @DEPMIK int = NULL
AS
BEGIN
    INSERT INTO STOKHAREKETKART (Tarih, Fis_No, Islem_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, Tevkifatli, TevkifOran, TevkifKDV, Toplam_KDV, ATutar, BTutar, Saat, Gun, AY_Index, Ay, Hafta, Fatura_ID, Kullanici_ID, Satici_ID, Ozel, Doviz_ID, Kur, DovizliTutar, KDV_Dahil, Isyeri_ID, SevkiyatAdresNo, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat)
    VALUES (@Tarih, @FisNo, @IslemTipi, @CariID, @CariKod, @CariUnvan, @BurutTutar, @Indirim, @AraToplam, @KdvToplam, @NetTutar, @Tevkifatli, @TevkifOran, @TevkifKDV, @ToplamKDV, @ATutar, @BTutar, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @FaturaID, @KullaniciID, @SaticiID, @Ozel, @DovizID, @Kur, @DovizliTutar, @KDVDahil, @IsyeriID, @SevkiyatAdresNo, @YRKullanici, @YRTarih, @YRSaat, @DegKullanici, @DegTarih, @DegSaat);
    SELECT CAST(SCOPE_IDENTITY() AS int);
END
GO

CREATE PROCEDURE SP_KASSTOKHAREKET
    @StokHareketID int = NULL,
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @IslemNo int = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @SatirTipi nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @StokID int = NULL,
    @StokKod nvarchar(100) = NULL,
    @StokAd nvarchar(100) = NULL,
    @AmbarNo int = NULL,
    @Birim nvarchar(100) = NULL,
    @Miktar float = NULL,
    @BirimFiyat decimal(18,2) = NULL,
    @KDV decimal(18,2) = NULL,
    @ISK nvarchar(100) = NULL,
    @ISKTutar decimal(18,2) = NULL,
    @KDVTutar decimal(18,2) = NULL,
    @Tutar decimal(18,2) = NULL,
    @Tevkifatli int = NULL,
    @TevkifOran decimal(18,2) = NULL,
    @TevkifKDV int = NULL,
    @ToplamKDV decimal(18,2) = NULL,
    @Carpan int = NULL,
    @Giris float = NULL,
    @Cikis float = NULL,
    @EGiris float = NULL,
    @ECikis float = NULL,
    @Maliyet decimal(18,2) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @BagTur int = NULL,
    @FaturaID int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @DovizID int = NULL,
    @Kur decimal(18,2) = NULL,
    @IsyeriID int = NULL,
    @TPIskTutar decimal(18,2) = NULL,
    @KDVsizNetTutar decimal(18,2) = NULL,
    @KDVliNetTutar decimal(18,2) = NULL,
    @TpIsk decimal(18,2) = NULL
AS
BEGIN
    INSERT INTO STOKHAREKET (Stok_HareketKart_ID, Tarih, Fis_No, Islem_Tipi, Satir_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, Stok_ID, Stok_Kod, Stok_Ad, Ambar_No, Birim, Miktar, Birim_Fiyat, KDV, ISK, ISK_Tutar, KDV_Tutar, Tutar, Giris, Cikis, EGiris, ECikis, Maliyet, Saat, Fatura_ID, Kullanici_ID, Satici_ID, Isyeri_ID)
    VALUES (@StokHareketID, @Tarih, @FisNo, @IslemTipi, @SatirTipi, @CariID, @CariKod, @CariUnvan, @StokID, @StokKod, @StokAd, @AmbarNo, @Birim, @Miktar, @BirimFiyat, @KDV, @ISK, @ISKTutar, @KDVTutar, @Tutar, @Giris, @Cikis, @EGiris, @ECikis, @Maliyet, @Saat, @FaturaID, @KullaniciID, @SaticiID, @IsyeriID);
END
GO

CREATE PROCEDURE SP_KASFATURAKART
    @TARIH datetime = NULL,
    @FISNO nvarchar(100) = NULL,
    @BELGENO nvarchar(100) = NULL,
    @ISLEMTIPI nvarchar(100) = NULL,
    @CARIID int = NULL,
    @CARIKOD nvarchar(100) = NULL,
    @CARIUNVAN nvarchar(100) = NULL,
    @AMBARNO int = NULL,
    @BURUTTUTAR decimal(18,2) = NULL,
    @INDIRIMTOPLAM decimal(18,2) = NULL,
    @ARATOPLAM decimal(18,2) = NULL,
    @KDVTOPLAM decimal(18,2) = NULL,
    @NETTUTAR decimal(18,2) = NULL,
    @TEVKIFATLI int = NULL,
    @TEVKIFORAN decimal(18,2) = NULL,
    @TEVKIFKDV int = NULL,
    @TOPLAMKDV decimal(18,2) = NULL,
    @ATUTAR decimal(18,2) = NULL,
    @BTUTAR decimal(18,2) = NULL,
    @VADE int = NULL,
    @SAAT datetime = NULL,
    @GUN nvarchar(100) = NULL,
    @AYINDEX nvarchar(100) = NULL,
    @AY nvarchar(100) = NULL,
    @HAFTA int = NULL,
    @KULLANICIID int = NULL,
    @SATICIID int = NULL,
    @OZEL int = NULL,
    @DOVIZID int = NULL,
    @KUR decimal(18,2) = NULL,
    @DOVIZLITUTAR decimal(18,2) = NULL,
    @KDVDAHIL int = NULL,
    @KASAID int = NULL,
    @ISYERIID int = NULL,
    @SEVKIYATADRESNO int = NULL,
    @PROMOSYONLU int = NULL,
    @YRKULLANICI int = NULL,
    @YRTARIH datetime = NULL,
    @YRSAAT datetime = NULL,
    @DEGKULLANICI int = NULL,
    @DEGTARIH datetime = NULL,
    @DEGSAAT datetime = NULL,
    @KAZANILANPUAN int = NULL,
    @KAZANILANPUANID int = NULL,
    @HARCANANPUAN int = NULL,
    @OFFLINEDURUM int = NULL,
    @OFFLINEID int = NULL,
    @IPTAL int = NULL,
    @MDENALINAN decimal(18,2) = NULL,
    @ISLEMINTUTARI decimal(18,2) = NULL,
    @PARAUSTU decimal(18,2) = NULL,
    @DEPMIK int = NULL,
    @VERESIYE int = NULL,
    @HEDCEKID int = NULL
AS
BEGIN
    INSERT INTO FATURAKART (Tarih, Fis_No, Belge_No, Islem_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, Ambar_No, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, Toplam_KDV, ATutar, BTutar, Vade, Saat, Gun, AY_Index, Ay, Hafta, Kullanici_ID, Satici_ID, Ozel, Doviz_ID, Kur, KDV_Dahil, Isyeri_ID, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, Iptal, VERESIYE, HEDCEKID)
    VALUES (@TARIH, @FISNO, @BELGENO, @ISLEMTIPI, @CARIID, @CARIKOD, @CARIUNVAN, @AMBARNO, @BURUTTUTAR, @INDIRIMTOPLAM, @ARATOPLAM, @KDVTOPLAM, @NETTUTAR, @TOPLAMKDV, @ATUTAR, @BTUTAR, @VADE, @SAAT, @GUN, @AYINDEX, @AY, @HAFTA, @KULLANICIID, @SATICIID, @OZEL, @DOVIZID, @KUR, @KDVDAHIL, @ISYERIID, @YRKULLANICI, @YRTARIH, @YRSAAT, @DEGKULLANICI, @DEGTARIH, @DEGSAAT, @IPTAL, @VERESIYE, @HEDCEKID);
    SELECT CAST(SCOPE_IDENTITY() AS int);
END
GO

CREATE PROCEDURE SP_KASFATURAHAREKET
    @FATURAID int = NULL,
    @TARIH datetime = NULL,
    @FISNO nvarchar(100) = NULL,
    @ISLEMNO int = NULL,
    @ISLEMTIPI nvarchar(100) = NULL,
    @SATIRTIPI nvarchar(100) = NULL,
    @CARIID int = NULL,
    @CARIKOD nvarchar(100) = NULL,
    @CARIUNVAN nvarchar(100) = NULL,
    @STOKID int = NULL,
    @STOKKOD nvarchar(100) = NULL,
    @STOKAD nvarchar(100) = NULL,
    @AMBARNO int = NULL,
    @BIRIM nvarchar(100) = NULL,
    @MIKTAR float = NULL,
    @BIRIMFIYAT decimal(18,2) = NULL,
    @KDV decimal(18,2) = NULL,
    @ISK nvarchar(100) = NULL,
    @ISKTUTAR decimal(18,2) = NULL,
    @KDVTUTAR decimal(18,2) = NULL,
    @TUTAR decimal(18,2) = NULL,
    @TEVKIFATLI int = NULL,
    @TEVKIFORAN decimal(18,2) = NULL,
    @TEVKIFKDV int = NULL,
    @TOPLAMKDV decimal(18,2) = NULL,
    @CARPAN int = NULL,
    @GIRIS float = NULL,
    @CIKIS float = NULL,
    @EMANETMIKTAR float = NULL,
    @EGIRIS float = NULL,
    @ECIKIS float = NULL,
    @SAAT datetime = NULL,
    @GUN nvarchar(100) = NULL,
    @AYINDEX nvarchar(100) = NULL,
    @AY nvarchar(100) = NULL,
    @HAFTA int = NULL,
    @BAGTUR int = NULL,
    @STOKHAREKETKARTID int = NULL,
    @KULLANICIID int = NULL,
    @SATICIID int = NULL,
    @OZEL int = NULL,
    @DOVIZID int = NULL,
    @KUR decimal(18,2) = NULL,
    @SATIRACIKLAMA nvarchar(100) = NULL,
    @ISYERIID int = NULL,
    @PROMOSYONSATIRI int = NULL,
    @PROMOSYONTIPI int = NULL,
    @OKOD nvarchar(50) = NULL,
    @TPISKTUTAR decimal(18,2) = NULL,
    @KDVSIZNETTUTAR decimal(18,2) = NULL,
    @KDVLINETTUTAR decimal(18,2) = NULL,
    @TPISK decimal(18,2) = NULL
AS
BEGIN
    INSERT INTO FATURAHAREKET (Fatura_ID, Tarih, Fis_No, Islem_Tipi, Satir_Tipi, Cari_ID, Cari_Kod, Cari_Unvan, Stok_ID, Stok_Kod, Stok_Ad, Ambar_No, Birim, Miktar, Birim_Fiyat, KDV, ISK, ISK_Tutar, KDV_Tutar, Tutar, Carpan, Giris, Cikis, Saat, Stok_HareketKart_ID, Kullanici_ID, Satici_ID, Ozel, SatirAciklama, Isyeri_ID, O_Kod)
    VALUES (@FATURAID, @TARIH, @FISNO, @ISLEMTIPI, @SATIRTIPI, @CARIID, @CARIKOD, @CARIUNVAN, @STOKID, @STOKKOD, @STOKAD, @AMBARNO, @BIRIM, @MIKTAR, @BIRIMFIYAT, @KDV, @ISK, @ISKTUTAR, @KDVTUTAR, @TUTAR, @CARPAN, @GIRIS, @CIKIS, @SAAT, @STOKHAREKETKARTID, @KULLANICIID, @SATICIID, @OZEL, @SATIRACIKLAMA, @ISYERIID, @OKOD);
END
GO

CREATE PROCEDURE SP_KASKASAHAREKET
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @CariKod nvarchar(100) = NULL,
    @Cariunvan nvarchar(100) = NULL,
    @CariID int = NULL,
    @BELGENO nvarchar(100) = NULL,
    @OKOD nvarchar(100) = NULL,
    @Aciklama nvarchar(100) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @KasaID int = NULL,
    @KasaKod nvarchar(100) = NULL,
    @KasaAd nvarchar(100) = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @OZEL int = NULL,
    @FaturaID int = NULL,
    @DOVIZID int = NULL,
    @KUR decimal(18,2) = NULL,
    @DOVIZLITUTAR decimal(18,2) = NULL,
    @IsyeriID int = NULL,
    @YRKULLANICI int = NULL,
    @YRTARIH datetime = NULL,
    @YRSAAT datetime = NULL,
    @DEGKULLANICI int = NULL,
    @DEGTARIH datetime = NULL,
    @DEGSAAT datetime = NULL,
    @OfflineDurum int = NULL,
    @OfflineID int = NULL,
    @MASHIZHARID int = NULL,
    @KASIYER nvarchar(10) = NULL
AS
BEGIN
    INSERT INTO KASAHAREKET (Tarih, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, Aciklama, Islem_Tipi, Kasa_ID, Kasa_Kod, Kasa_Ad, ATutar, BTutar, Saat, Gun, AY_Index, Ay, Hafta, Kullanici_ID, Satici_ID, Fatura_ID, Isyeri_ID, Offline_Durum, Offline_ID, Deg_Kullanici, Deg_Tarih, Deg_Saat)
    VALUES (@Tarih, @FisNo, @CariID, @CariKod, @Cariunvan, @Aciklama, @IslemTipi, @KasaID, @KasaKod, @KasaAd, @ATutar, @BTutar, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @KullaniciID, @SaticiID, @FaturaID, @IsyeriID, @OfflineDurum, @OfflineID, @DEGKULLANICI, @DEGTARIH, @DEGSAAT);
    SELECT CAST(SCOPE_IDENTITY() AS int);
END
GO

CREATE PROCEDURE SP_KASCARIHAREKET
    @Tarih datetime = NULL,
    @FisNo nvarchar(100) = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @CariID int = NULL,
    @BelgeNo nvarchar(100) = NULL,
    @OKod nvarchar(100) = NULL,
    @Vade int = NULL,
    @Aciklama nvarchar(100) = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @DovizID int = NULL,
    @Kur decimal(18,2) = NULL,
    @DovizliTutar decimal(18,2) = NULL,
    @HesapID int = NULL,
    @AnlasmaID int = NULL,
    @IsyeriID int = NULL,
    @FaturaID int = NULL,
    @YrKullanici int = NULL,
    @YRTarih datetime = NULL,
    @YRSaat datetime = NULL,
    @DegKullanici int = NULL,
    @DegTarih datetime = NULL,
    @DegSaat datetime = NULL,
    @OfflineDurum int = NULL,
    @OfflineID int = NULL
AS
BEGIN
    INSERT INTO CARIHAREKET (Tarih, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, Belge_No, O_Kod, Vade, Aciklama, ATutar, BTutar, Islem_Tipi, Saat, Gun, AY_Index, Ay, Hafta, Kullanici_ID, Satici_ID, Ozel, Doviz_ID, Kur, DovizliTutar, Hesap_ID, Anlasma_ID, Isyeri_ID, Fatura_ID, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, Offline_Durum, Offline_ID)
    VALUES (@Tarih, @FisNo, @CariID, @CariKod, @CariUnvan, @BelgeNo, @OKod, @Vade, @Aciklama, @ATutar, @BTutar, @IslemTipi, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @KullaniciID, @SaticiID, @Ozel, @DovizID, @Kur, @DovizliTutar, @HesapID, @AnlasmaID, @IsyeriID, @FaturaID, @YrKullanici, @YRTarih, @YRSaat, @DegKullanici, @DegTarih, @DegSaat, @OfflineDurum, @OfflineID);
    SELECT CAST(SCOPE_IDENTITY() AS int);
END
GO
CREATE PROCEDURE SP_KASPOSHAREKET
    @HesapID int = NULL,
    @AnlasmaID int = NULL,
    @SatisID int = NULL,
    @IslemTarihi datetime = NULL,
    @HesabaAktarimTarihi datetime = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @FisNo nvarchar(100) = NULL,
    @BELGENO nvarchar(100) = NULL,
    @OKOD nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @Tutar decimal(18,2) = NULL,
    @KesintiOrani decimal(18,2) = NULL,
    @KesintiTutar decimal(18,2) = NULL,
    @HesabaGececekTutar decimal(18,2) = NULL,
    @Aciklama nvarchar(100) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @GunPos nvarchar(100) = NULL,
    @AyIndexPos nvarchar(100) = NULL,
    @AyPos nvarchar(100) = NULL,
    @HaftaPos int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @Ozel int = NULL,
    @HesabaAktarildi int = NULL,
    @KasaID int = NULL,
    @IsyeriID int = NULL,
    @YrKullanici int = NULL,
    @YRTarih datetime = NULL,
    @YRSaat datetime = NULL,
    @DegKullanici int = NULL,
    @DegTarih datetime = NULL,
    @DegSaat datetime = NULL,
    @ATutar decimal(18,2) = NULL,
    @BTutar decimal(18,2) = NULL,
    @MASHIZHARID int = NULL
AS
BEGIN
    INSERT INTO POSHAREKET (Hesap_ID, Anlasma_ID, Satis_ID, Islem_Tarihi, Hesaba_Aktarim_Tarihi, Islem_Tipi, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, TUTAR, Kesinti_Orani, Kesinti_Tutar, Hesaba_Gececek_Tutar, Aciklama, Saat, Gun, AY_Index, Ay, Hafta, GunPos, AY_IndexPos, AyPos, HaftaPos, Kullanici_ID, Satici_ID, Ozel, Hesaba_Aktarildi, Kasa_ID, Isyeri_ID, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat, ATutar, BTutar)
    VALUES (@HesapID, @AnlasmaID, @SatisID, @IslemTarihi, @HesabaAktarimTarihi, @IslemTipi, @FisNo, @CariID, @CariKod, @CariUnvan, @Tutar, @KesintiOrani, @KesintiTutar, @HesabaGececekTutar, @Aciklama, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @GunPos, @AyIndexPos, @AyPos, @HaftaPos, @KullaniciID, @SaticiID, @Ozel, @HesabaAktarildi, @KasaID, @IsyeriID, @YrKullanici, @YRTarih, @YRSaat, @DegKullanici, @DegTarih, @DegSaat, @ATutar, @BTutar);
    SELECT CAST(SCOPE_IDENTITY() AS int);
END
GO

-- A card collection outside a sale: the POS line only, no id read back.
CREATE PROCEDURE SP_KASPOSHARTAHSILAT
    @HesapID int = NULL,
    @AnlasmaID int = NULL,
    @SatisID int = NULL,
    @IslemTarihi datetime = NULL,
    @HesabaAktarimTarihi datetime = NULL,
    @IslemTipi nvarchar(100) = NULL,
    @FisNo nvarchar(100) = NULL,
    @BELGENO nvarchar(100) = NULL,
    @OKOD nvarchar(100) = NULL,
    @CariID int = NULL,
    @CariKod nvarchar(100) = NULL,
    @CariUnvan nvarchar(100) = NULL,
    @Tutar decimal(18,2) = NULL,
    @KesintiOrani decimal(18,2) = NULL,
    @KesintiTutar decimal(18,2) = NULL,
    @HesabaGececekTutar decimal(18,2) = NULL,
    @Aciklama nvarchar(100) = NULL,
    @Saat datetime = NULL,
    @Gun nvarchar(100) = NULL,
    @AyIndex nvarchar(100) = NULL,
    @Ay nvarchar(100) = NULL,
    @Hafta int = NULL,
    @GunPos nvarchar(100) = NULL,
    @AyIndexPos nvarchar(100) = NULL,
    @AyPos nvarchar(100) = NULL,
    @HaftaPos int = NULL,
    @KullaniciID int = NULL,
    @SaticiID int = NULL,
    @HesabaAktarildi int = NULL,
    @KasaID int = NULL,
    @IsyeriID int = NULL
AS
BEGIN
    INSERT INTO POSHAREKET (Hesap_ID, Anlasma_ID, Satis_ID, Islem_Tarihi, Hesaba_Aktarim_Tarihi, Islem_Tipi, Fis_No, Cari_ID, Cari_Kod, Cari_Unvan, TUTAR, Kesinti_Orani, Kesinti_Tutar, Hesaba_Gececek_Tutar, Aciklama, Saat, Gun, AY_Index, Ay, Hafta, GunPos, AY_IndexPos, AyPos, HaftaPos, Kullanici_ID, Satici_ID, Hesaba_Aktarildi, Kasa_ID, Isyeri_ID)
    VALUES (@HesapID, @AnlasmaID, @SatisID, @IslemTarihi, @HesabaAktarimTarihi, @IslemTipi, @FisNo, @CariID, @CariKod, @CariUnvan, @Tutar, @KesintiOrani, @KesintiTutar, @HesabaGececekTutar, @Aciklama, @Saat, @Gun, @AyIndex, @Ay, @Hafta, @GunPos, @AyIndexPos, @AyPos, @HaftaPos, @KullaniciID, @SaticiID, @HesabaAktarildi, @KasaID, @IsyeriID);
END
GO

CREATE PROCEDURE SP_KASSATISBEKKART
    @SIRAID int = NULL,
    @TARIH datetime = NULL,
    @FISNO nvarchar(50) = NULL,
    @CARIID int = NULL,
    @AMBARID int = NULL,
    @SATICIID int = NULL,
    @TOPLAM decimal(18,2) = NULL,
    @TOPLAMINDIRIM decimal(18,2) = NULL,
    @ARATOPLAM decimal(18,2) = NULL,
    @KDVTOPLAM decimal(18,2) = NULL,
    @GENELTOPLAM decimal(18,2) = NULL
AS
BEGIN
    INSERT INTO KASSATISBEKKART (SIRAID, TARIH, FISNO, CARIID, AMBARID, SATICIID, TOPLAM, TOPLAMINDIRIM, ARATOPLAM, KDVTOPLAM, GENELTOPLAM)
    VALUES (@SIRAID, @TARIH, @FISNO, @CARIID, @AMBARID, @SATICIID, @TOPLAM, @TOPLAMINDIRIM, @ARATOPLAM, @KDVTOPLAM, @GENELTOPLAM);
END
GO

CREATE PROCEDURE SP_KASSATISBEKHAREKET
    @SIRAID int = NULL,
    @TIP nvarchar(50) = NULL,
    @STOKID int = NULL,
    @MIKTAR decimal(18,2) = NULL,
    @BIRIM nvarchar(50) = NULL,
    @KDV decimal(18,2) = NULL,
    @FIYAT decimal(18,2) = NULL,
    @ISK decimal(18,2) = NULL,
    @ISKTUTAR decimal(18,2) = NULL,
    @TUTAR decimal(18,2) = NULL
AS
BEGIN
    INSERT INTO KASSATISBEKHAREKET (SIRAID, TIP, STOKID, MIKTAR, BIRIM, KDV, FIYAT, ISK, ISKTUTAR, TUTAR)
    VALUES (@SIRAID, @TIP, @STOKID, @MIKTAR, @BIRIM, @KDV, @FIYAT, @ISK, @ISKTUTAR, @TUTAR);
END
GO

CREATE PROCEDURE SP_CASHIERLOG
    @TARIH datetime = NULL,
    @FISNO nvarchar(50) = NULL,
    @KASIYERID int = NULL,
    @STOKID int = NULL,
    @ISLEMID int = NULL,
    @CARIID int = NULL,
    @DURUMSIRAID int = NULL,
    @DEGISIKLIK nvarchar(500) = NULL
AS
BEGIN
    INSERT INTO KASIYERLOG (TARIH, FISNO, KASIYERID, STOKID, ISLEMID, CARIID, DURUMSIRAID, DEGISIKLIK)
    VALUES (@TARIH, @FISNO, @KASIYERID, @STOKID, @ISLEMID, @CARIID, @DURUMSIRAID, @DEGISIKLIK);
END
GO
