-- Rows the mobile host example reads (examples/MobilHost/girdi.txt, satirlar=). Rerunnable: each block clears its rows first.
DELETE FROM BARKOD_TANIMLARI WHERE bar_kodu IN ('8690000000017', '8690000000024');
INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu, bar_birimpntr) VALUES ('8690000000017', 'S1', 1);
INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu, bar_birimpntr) VALUES ('8690000000024', 'S2', 1);
DELETE FROM STOKLAR WHERE sto_kod IN ('S1', 'S2');
INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S1', 'Çay 1 kg', 'AD');
INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S2', 'Şeker 5 kg', 'AD');
-- Customer C1's sales conditions (price source 1) and its open balance: 300 debit, 50 credit.
DELETE FROM CARI_HESAPLAR WHERE cari_kod = 'C1';
INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Örnek Market');
DELETE FROM SATIS_SARTLARI WHERE sat_cari_kod = 'C1';
INSERT INTO SATIS_SARTLARI (sat_stok_kod, sat_cari_kod, sat_basla_tarih, sat_bitis_tarih, sat_brut_fiyat) VALUES ('S1', 'C1', '2020-01-01', '2099-12-31', 42.5);
INSERT INTO SATIS_SARTLARI (sat_stok_kod, sat_cari_kod, sat_basla_tarih, sat_bitis_tarih, sat_brut_fiyat) VALUES ('S2', 'C1', '2020-01-01', '2099-12-31', 97.25);
DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = 'C1';
INSERT INTO CARI_HESAP_HAREKETLERI (cha_kod, cha_cari_cins, cha_tip, cha_grupno, cha_meblag, cha_tarihi) VALUES ('C1', 0, 0, 0, 300, '2024-01-01');
INSERT INTO CARI_HESAP_HAREKETLERI (cha_kod, cha_cari_cins, cha_tip, cha_grupno, cha_meblag, cha_tarihi) VALUES ('C1', 0, 1, 0, 50, '2024-02-01');
-- Promotions: P1 from a document amount of 100 for balances up to 400; P2 from 200 for balances up to 200.
DELETE FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram = 'PromosyonTanimlari' AND ParametreUser IN ('P1', 'P2');
INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreAdi, ParametreDegeri) VALUES
  ('PromosyonTanimlari', 'P1', 'GenelAyarlar', '', 'promosyon_baslangic_tarihi', '2020-01-01 00:00:00'),
  ('PromosyonTanimlari', 'P1', 'GenelAyarlar', '', 'promosyon_bitis_tarihi', '2099-12-31 00:00:00'),
  ('PromosyonTanimlari', 'P1', 'GenelAyarlar', '', 'alinan_sipariste_uygula', '1'),
  ('PromosyonTanimlari', 'P1', 'GenelAyarlar', '', 'uygulanacak_minimum_evrak_tutari', '100'),
  ('PromosyonTanimlari', 'P1', 'GenelAyarlar', '', 'uygulanacak_cari_maksimum_acik_bakiye', '400'),
  ('PromosyonTanimlari', 'P2', 'GenelAyarlar', '', 'promosyon_baslangic_tarihi', '2020-01-01 00:00:00'),
  ('PromosyonTanimlari', 'P2', 'GenelAyarlar', '', 'promosyon_bitis_tarihi', '2099-12-31 00:00:00'),
  ('PromosyonTanimlari', 'P2', 'GenelAyarlar', '', 'alinan_sipariste_uygula', '1'),
  ('PromosyonTanimlari', 'P2', 'GenelAyarlar', '', 'uygulanacak_minimum_evrak_tutari', '200'),
  ('PromosyonTanimlari', 'P2', 'GenelAyarlar', '', 'uygulanacak_cari_maksimum_acik_bakiye', '200');
