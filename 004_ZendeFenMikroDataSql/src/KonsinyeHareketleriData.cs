/*
 * Writes consignment documents into KONSINYE_HAREKETLERI and reads them back, using the
 * STOK_HAREKETLERI line model in both directions. EvrakYaz checks the document type, database
 * version and API setting, then inserts each line through SatirYaz and SatirKolonlari, followed by
 * its colour/size rows, serial records and, when asked, a missing party/lot card, all on the
 * caller's connection and transaction. EvrakOku runs the OkumaSorgusu query, maps each row with
 * SatirOku, fills the header from the first line, and then loads the descriptions. The query
 * builders filter on the identity columns that KimlikKosulu takes from KonsinyeEvrakKimligi, and
 * inserted rows take those columns from the same Kimlik.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Konsinye evraklarının KONSINYE_HAREKETLERI tablosuna yazılması ve okunması.
    /// </summary>
    public static class KonsinyeHareketleriData
    {
        /// <summary>
        /// Konsinye evrakını KONSINYE_HAREKETLERI tablosuna yazar; evrak zaten varsa -2 döner.
        /// </summary>
        public static int EvrakYaz(
            SqlConnection openedconnection,
            SqlTransaction transaction,
            string DBName,
            Evrak evrak,
            int YeniEvrakSiraNo,
            bool OlmayanPartiLotKartlariniAc,
            MikroApiBilgileri mikro_api_bilgileri)
        {
            // The Kimlik found here supplies the type, cins, return flag, menu number and
            // serial-card event used by every row this call writes.
            KonsinyeEvrakKimligi.Kimlik kimlik;
            if (!KonsinyeEvrakKimligi.TryGet(evrak.evraktipi, out kimlik))
                throw new InvalidOperationException("Konsinye evrakı değil: " + evrak.evraktipi);

            // The version is read for the database the connection is open on, not for the DBName
            // argument.
            if (MikroUtility.GetMikroVersiyon(openedconnection.Database) < 17)
                throw new InvalidOperationException("Konsinye evrakları yalnız Mikro V17'de desteklenir.");

            // A null mikro_api_bilgileri counts as false, so only an explicit true stops the
            // write.
            if ((mikro_api_bilgileri?.MikroApiKullan).GetValueOrDefault())
                throw new InvalidOperationException("Konsinye evrakları Mikro API ile henüz yazılamıyor.");

            // This check runs before any insert, so an existing document returns -2 with nothing
            // written.
            if (EvrakData.EvrakVarMi(openedconnection, transaction, evrak, evrak.evraktipi,
                evrak.EvrakNoSeri, YeniEvrakSiraNo, evrak.EvrakTarihi, evrak.KaynakDepo))
                return -2;

            // Each line gets the header date, document date, the new sequence number and a fresh
            // Guid before it is inserted. Any values the caller had set in these fields are
            // overwritten.
            foreach (STOK_HAREKETLERI h in evrak.GetStokHareketleri())
            {
                h.sth_tarih = evrak.EvrakTarihi;
                h.sth_belge_tarih = evrak.BelgeTarihi;
                h.sth_evrakno_sira = YeniEvrakSiraNo;
                // The new Guid is generated before SatirYaz so the same value can be passed to the
                // colour/size and device rows below as their link to this line.
                h.sth_Guid = Guid.NewGuid();

                SatirYaz(openedconnection, transaction, h, kimlik);

                // Colour/size rows get the parent line's Guid together with its amount, quantity
                // and price list number.
                foreach (Mikro.BedenHareketleri.BEDEN_HAREKETLERI b in h.renk_beden_hareketleri)
                    RenkBedenHareketleriData.RenkBedenHareketiKaydet(
                        openedconnection, transaction, DBName, evrak, b, h.sth_Guid,
                        h.sth_tutar, h.sth_miktar, h.sth_fiyat_liste_no);

                // For every serial, the card fields are filled from the line first. The serial
                // definition is written only when the event is not MalFisi, but the device
                // movement is written for every serial.
                foreach (STOK_SERINO_TANIMLARI s in h.stok_serinolari)
                {
                    SeriKartiAlanlariniDoldur(s, h, kimlik.SeriOlayi);
                    if (kimlik.SeriOlayi != KonsinyeEvrakKimligi.SeriKartiOlayi.MalFisi)
                        EvrakData.Serino_Tanimi_Yaz(openedconnection, transaction, evrak, s);
                    EvrakData.V16_Cihaz_Hareketi_Yaz(openedconnection, transaction, evrak, s, h.sth_Guid);
                }

                // A party/lot card is opened only when the flag is set, the line has a party code
                // and EvrakData.PartiLotKartiVarMi finds no card for that stock, party and lot.
                if (OlmayanPartiLotKartlariniAc
                    && !string.IsNullOrEmpty(h.sth_parti_kodu)
                    && !EvrakData.PartiLotKartiVarMi(openedconnection, transaction,
                        h.sth_stok_kod, h.sth_parti_kodu, h.sth_lot_no))
                {
                    PartiLotKartiAc(openedconnection, transaction, h);
                }
            }

            // Order fulfilment runs after all lines are inserted and only when the document is
            // marked as fulfilling orders.
            if (evrak.sipariskarsilamami)
                SiparisKarsila(openedconnection, transaction, evrak);

            int istenmiyor;
            int esit;
            int evrTip;
            // The three out values form the EVRAK_ACIKLAMALARI key for this type. AciklamalariOku
            // reads the descriptions back with the same key.
            KonsinyeEvrakKimligi.TryGetAciklamaAnahtari(evrak.evraktipi, out istenmiyor, out esit, out evrTip);
            EvrakData.YeniEvrakAciklamaKaydet(openedconnection, transaction, DBName, evrak, istenmiyor,
                YeniEvrakSiraNo, esit, evrTip, "");

            // On success the caller gets back the sequence number it passed in. -2 is returned
            // only for an existing document.
            return YeniEvrakSiraNo;
        }

        /// <summary>
        /// Bir konsinye evrakını satırları ve açıklamalarıyla okur.
        /// </summary>
        public static Evrak EvrakOku(
            Parametreler kullaniciParametreleri,
            SqlConnection openedconnection,
            enum_GenelEvrakTipleri evrakTipi,
            string evrakSeri,
            int evrakSira,
            int alternatifDovizCinsi)
        {
            // The document is built as a stored document that is not an order fulfilment, so the
            // fields below describe an existing record.
            Evrak evrak = new Evrak(kullaniciParametreleri);
            evrak.SetSiparisKarsilamaMi(false);
            evrak.SetYeniKayit(false);
            evrak.evraktipi = evrakTipi;

            // OkumaSorgusu throws for a non-consignment type before any command runs. The rows
            // come back in kon_satirno order, so index 0 below is the lowest line number.
            using (SqlCommand cmd = new SqlCommand(OkumaSorgusu(evrakTipi), openedconnection))
            {
                // The series and sequence go in as parameters here, unlike the string-built
                // queries further down.
                cmd.Parameters.AddWithValue("@seri", evrakSeri);
                cmd.Parameters.AddWithValue("@sira", evrakSira);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        evrak.AddStokHareketi(SatirOku(r));
            }

            // If no rows match, the caller gets an Evrak that has only its type and flags set and
            // no header fields.
            if (evrak.GetStokHareketleri().Count == 0)
                return evrak;

            // Colour/size rows are looked up by each line's Guid, using the consignment movement
            // kind.
            foreach (STOK_HAREKETLERI h in evrak.GetStokHareketleri())
                h.renk_beden_hareketleri =
                    StokData.V17_GetStokRenkBedenHareketleri(openedconnection,
                        Enumler.enum_BdnHar_Tipi.KonsinyeHareketi, h.sth_Guid);

            // All header fields come from the first line. Values that differ on later lines are
            // not reflected in the header.
            STOK_HAREKETLERI ilk = evrak.GetStokHareketleri()[0];
            evrak.SetAciklama(ilk.sth_aciklama);
            evrak.SetAlternatifDovizCinsi(alternatifDovizCinsi);
            evrak.KapamaHesapKodu = "";
            evrak.DovizCinsi = ilk.sth_har_doviz_cinsi;
            // The currency rate is rebuilt from the line's rate and currency, dated with the line
            // date.
            evrak.Kur = new Kurlar.Kur { dov_fiyat = ilk.sth_har_doviz_kuru, dov_no = ilk.sth_har_doviz_cinsi, dov_tarih = ilk.sth_tarih };
            evrak.proje = ProjeData.GetProje(openedconnection, ilk.sth_proje_kodu);
            evrak.sorumlulukmerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, ilk.sth_cari_srm_merkezi);
            evrak.TemsilciKodu = ilk.sth_plasiyer_kodu;
            // The alternative currency number comes from the caller, while its rate comes from the
            // stored line.
            evrak.alternatifdovizkuru = new Kurlar.Kur { dov_fiyat = ilk.sth_alt_doviz_kuru, dov_no = alternatifDovizCinsi };
            evrak.BelgeNo = ilk.sth_belge_no;
            evrak.BelgeTarihi = ilk.sth_belge_tarih;
            evrak.SetCari(CariData.GetCariByCariKod(openedconnection, ilk.sth_cari_kodu, false, ""));
            evrak.SetEvrakKilitli(ilk.sth_kilitli);
            evrak.EvrakNoSeri = ilk.sth_evrakno_seri;
            evrak.EvrakNoSira = ilk.sth_evrakno_sira;
            evrak.EvrakTarihi = ilk.sth_tarih;
            evrak.Firma = FirmaData.GetFirma(openedconnection, ilk.sth_firmano);
            evrak.Sube = SubeData.GetSube(openedconnection, ilk.sth_subeno);
            evrak.SetMikroUserNo(ilk.sth_create_user);
            evrak.OdemePlani = ilk.sth_odeme_op;
            evrak.SetFiyatListesi(FiyatListesiData.GetFiyatListesi(openedconnection, ilk.sth_fiyat_liste_no));
            evrak.SetHedefDepo(DepoData.GetDepo(openedconnection, ilk.sth_giris_depo_no));
            evrak.SetKaynakDepo(DepoData.GetDepo(openedconnection, ilk.sth_cikis_depo_no), false);
            evrak.SevkAdresNo = ilk.sth_adres_no;

            // The descriptions are read last because their key uses EvrakNoSeri and EvrakNoSira,
            // which are set just above.
            AciklamalariOku(openedconnection, evrak);
            return evrak;
        }

        /// <summary>
        /// Builds the row query for one document. The INNER JOIN to STOKLAR drops any row whose
        /// kon_stok_kod has no stock card, and the joined sto_* columns fill the name and unit
        /// fields in SatirOku.
        /// </summary>
        public static string OkumaSorgusu(enum_GenelEvrakTipleri evrakTipi)
        {
            return "SELECT KONSINYE_HAREKETLERI.*,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_birim1_katsayi,"
                + "sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi FROM KONSINYE_HAREKETLERI WITH (NOLOCK) INNER JOIN STOKLAR WITH (NOLOCK) ON sto_kod=kon_stok_kod "
                + "WHERE " + KimlikKosulu(evrakTipi) + " AND kon_evrakno_seri=@seri AND kon_evrakno_sira=@sira ORDER BY kon_satirno";
        }

        /// <summary>
        /// Maps one reader row onto a STOK_HAREKETLERI, looking up each column by name, so the
        /// column order in the SELECT does not matter. Each name must match a column that
        /// OkumaSorgusu returns, or GetOrdinal throws.
        /// </summary>
        static STOK_HAREKETLERI SatirOku(SqlDataReader r)
        {
            // These local helpers resolve the ordinal again on each call and pass it to the
            // matching SQL.GetSafe* reader.
            string Metin(string kolon) => SQL.GetSafeString(r, r.GetOrdinal(kolon));
            int Sayi(string kolon) => SQL.GetSafeInt32(r, r.GetOrdinal(kolon));
            double Ondalik(string kolon) => SQL.GetSafeDouble(r, r.GetOrdinal(kolon));
            DateTime Tarih(string kolon) => SQL.GetSafeDateTime(r, r.GetOrdinal(kolon));
            bool Bayrak(string kolon) => SQL.GetSafeBoolean(r, r.GetOrdinal(kolon));

            // Several names differ between table and model: kon_satici_kod maps to
            // sth_plasiyer_kodu, kon_malkabul_tarih to sth_malkbl_sevk_tarihi and kon_gider_kodu
            // to sth_isemri_gider_kodu. SatirKolonlari writes the same pairs in the other
            // direction.
            return new STOK_HAREKETLERI
            {
                sth_Guid = SQL.GetSafeGuid(r, r.GetOrdinal("kon_Guid")),
                sth_create_user = Sayi("kon_create_user"),
                sth_kilitli = Bayrak("kon_kilitli"),
                sth_firmano = Sayi("kon_firmano"),
                sth_subeno = Sayi("kon_subeno"),
                sth_tarih = Tarih("kon_tarih"),
                sth_tip = (enum_sth_tip)Sayi("kon_tip"),
                sth_cins = (enum_sth_cins)Sayi("kon_cins"),
                sth_normal_iade = (enum_sth_normal_iade)Sayi("kon_normal_iade"),
                sth_evraktip = (enum_sth_evraktip)Sayi("kon_evraktip"),
                sth_evrakno_seri = Metin("kon_evrakno_seri"),
                sth_evrakno_sira = Sayi("kon_evrakno_sira"),
                sth_satirno = Sayi("kon_satirno"),
                sth_belge_no = Metin("kon_belge_no"),
                sth_belge_tarih = Tarih("kon_belge_tarih"),
                sth_stok_kod = Metin("kon_stok_kod"),
                sth_cari_kodu = Metin("kon_cari_kod"),
                sth_plasiyer_kodu = Metin("kon_satici_kod"),
                sth_miktar = Ondalik("kon_miktar"),
                sth_miktar2 = Ondalik("kon_miktar2"),
                sth_aciklama = Metin("kon_aciklama"),
                sth_giris_depo_no = Sayi("kon_giris_depo_no"),
                sth_cikis_depo_no = Sayi("kon_cikis_depo_no"),
                sth_malkbl_sevk_tarihi = Tarih("kon_malkabul_tarih"),
                sth_sip_uid = SQL.GetSafeGuid(r, r.GetOrdinal("kon_sip_uid")),
                sth_netagirlik = Ondalik("kon_netagirlik"),
                sth_brutagirlik = Ondalik("kon_brutagirlik"),
                sth_adres_no = Sayi("kon_sevk_adresno"),
                sth_cari_srm_merkezi = Metin("kon_cari_srm_merkez"),
                sth_stok_srm_merkezi = Metin("kon_stok_srm_merkez"),
                sth_parti_kodu = Metin("kons_parti_kodu"),
                sth_lot_no = Sayi("kons_lot_no"),
                sth_proje_kodu = Metin("kons_projekodu"),
                sth_har_doviz_cinsi = Sayi("kons_har_doviz_cinsi"),
                sth_har_doviz_kuru = Ondalik("kons_har_doviz_kuru"),
                sth_alt_doviz_kuru = Ondalik("kons_alt_doviz_kuru"),
                sth_stok_doviz_cinsi = Sayi("kons_stok_doviz_cinsi"),
                sth_stok_doviz_kuru = Ondalik("kons_stok_doviz_kuru"),
                sth_odeme_op = Sayi("kons_odeme_op"),
                sth_birim_pntr = Sayi("kons_birim_pntr"),
                sth_tutar = Ondalik("kons_tutar"),
                sth_isk_mas1 = Sayi("kons_isk_mas1"),
                sth_isk_mas2 = Sayi("kons_isk_mas2"),
                sth_isk_mas3 = Sayi("kons_isk_mas3"),
                sth_isk_mas4 = Sayi("kons_isk_mas4"),
                sth_isk_mas5 = Sayi("kons_isk_mas5"),
                sth_isk_mas6 = Sayi("kons_isk_mas6"),
                sth_isk_mas7 = Sayi("kons_isk_mas7"),
                sth_isk_mas8 = Sayi("kons_isk_mas8"),
                sth_isk_mas9 = Sayi("kons_isk_mas9"),
                sth_isk_mas10 = Sayi("kons_isk_mas10"),
                sth_iskonto1 = Ondalik("kons_iskonto1"),
                sth_iskonto2 = Ondalik("kons_iskonto2"),
                sth_iskonto3 = Ondalik("kons_iskonto3"),
                sth_iskonto4 = Ondalik("kons_iskonto4"),
                sth_iskonto5 = Ondalik("kons_iskonto5"),
                sth_iskonto6 = Ondalik("kons_iskonto6"),
                sth_masraf1 = Ondalik("kons_masraf1"),
                sth_masraf2 = Ondalik("kons_masraf2"),
                sth_masraf3 = Ondalik("kons_masraf3"),
                sth_masraf4 = Ondalik("kons_masraf4"),
                sth_vergi_pntr = Sayi("kons_vergi_pntr"),
                sth_vergi = Ondalik("kons_vergi"),
                sth_masraf_vergi_pntr = Sayi("kons_masraf_vergi_pntr"),
                sth_masraf_vergi = Ondalik("kons_masraf_vergi"),
                sth_vergisiz_fl = Bayrak("kons_vergisiz_fl"),
                sth_otv_pntr = Sayi("kons_otv_pntr"),
                sth_otv_vergi = Ondalik("kons_otv_vergi"),
                sth_otvtutari = Ondalik("kons_otvtutari"),
                sth_otvvergisiz_fl = Bayrak("kons_otvvergisiz_fl"),
                sth_oiv_pntr = Sayi("kons_oiv_pntr"),
                sth_oiv_vergi = Ondalik("kons_oiv_vergi"),
                sth_oivtutari = Ondalik("kons_oivtutari"),
                sth_oivvergisiz_fl = Bayrak("kons_oivvergisiz_fl"),
                sth_fiyat_liste_no = Sayi("kons_fiyat_liste_no"),
                sth_isemri_gider_kodu = Metin("kon_gider_kodu"),
                sth_nakliyedeposu = Sayi("kon_nakliyedeposu"),
                sth_nakliyedurumu = (enum_sth_nakliyedurumu)Sayi("kon_nakliyedurumu"),
                sto_isim = Metin("sto_isim"),
                sto_birim1_ad = Metin("sto_birim1_ad"),
                sto_birim2_ad = Metin("sto_birim2_ad"),
                sto_birim3_ad = Metin("sto_birim3_ad"),
                sto_birim4_ad = Metin("sto_birim4_ad"),
                sto_birim1_katsayi = Ondalik("sto_birim1_katsayi"),
                sto_birim2_katsayi = Ondalik("sto_birim2_katsayi"),
                sto_birim3_katsayi = Ondalik("sto_birim3_katsayi"),
                sto_birim4_katsayi = Ondalik("sto_birim4_katsayi"),
            };
        }

        /// <summary>
        /// Loads the ten document descriptions for the type, series and sequence already set on the
        /// document.
        /// </summary>
        static void AciklamalariOku(SqlConnection openedconnection, Evrak evrak)
        {
            int istenmiyor;
            int esit;
            int evrTip;
            // Uses the same key lookup as EvrakYaz, so descriptions written by EvrakYaz are found
            // here.
            KonsinyeEvrakKimligi.TryGetAciklamaAnahtari(evrak.evraktipi, out istenmiyor, out esit, out evrTip);
            using (SqlCommand cmd = new SqlCommand(
                "SELECT egk_evracik1,egk_evracik2,egk_evracik3,egk_evracik4,egk_evracik5,egk_evracik6,egk_evracik7,egk_evracik8,egk_evracik9,egk_evracik10 " +
                "FROM EVRAK_ACIKLAMALARI WITH(NOLOCK) WHERE egk_dosyano=@egk_dosyano AND egk_hareket_tip=@egk_hareket_tip AND egk_evr_tip=@egk_evr_tip AND egk_evr_seri=@egk_evr_seri AND egk_evr_sira=@egk_evr_sira",
                openedconnection))
            {
                cmd.Parameters.AddWithValue("@egk_dosyano", istenmiyor);
                cmd.Parameters.AddWithValue("@egk_hareket_tip", esit);
                cmd.Parameters.AddWithValue("@egk_evr_tip", evrTip);
                cmd.Parameters.AddWithValue("@egk_evr_seri", evrak.EvrakNoSeri);
                cmd.Parameters.AddWithValue("@egk_evr_sira", evrak.EvrakNoSira);
                // Each row read overwrites all ten fields. If several rows match, the last one
                // read wins, and if none match the fields keep their earlier values.
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        evrak.Aciklama1 = SQL.GetSafeString(r, 0);
                        evrak.Aciklama2 = SQL.GetSafeString(r, 1);
                        evrak.Aciklama3 = SQL.GetSafeString(r, 2);
                        evrak.Aciklama4 = SQL.GetSafeString(r, 3);
                        evrak.Aciklama5 = SQL.GetSafeString(r, 4);
                        evrak.Aciklama6 = SQL.GetSafeString(r, 5);
                        evrak.Aciklama7 = SQL.GetSafeString(r, 6);
                        evrak.Aciklama8 = SQL.GetSafeString(r, 7);
                        evrak.Aciklama9 = SQL.GetSafeString(r, 8);
                        evrak.Aciklama10 = SQL.GetSafeString(r, 9);
                    }
            }
        }

        /// <summary>
        /// Returns a MAX query for the highest sequence number in a series of this type. MAX over
        /// no rows gives NULL when the series is empty.
        /// </summary>
        public static string SonSiraSorgusu(enum_GenelEvrakTipleri evrakTipi, string seri)
        {
            // SQL Server rejects the statement if the index named in the hint does not exist on
            // the table.
            return "Select MAX(kon_evrakno_sira) FROM KONSINYE_HAREKETLERI WITH (NOLOCK, INDEX=NDX_KONSINYE_HAREKETLERI_05) WHERE "
                + KimlikKosulu(evrakTipi) + " AND kon_evrakno_seri='" + SqlMetin.Kacir(seri) + "'";
        }

        /// <summary>
        /// Adds an exact sequence condition to the MAX query, so the result is the sequence itself
        /// when that document exists and NULL otherwise. For example, with sira 42 the query
        /// returns 42 only if document 42 is present.
        /// </summary>
        public static string VarlikSorgusu(enum_GenelEvrakTipleri evrakTipi, string seri, int sira)
        {
            return SonSiraSorgusu(evrakTipi, seri) + " AND kon_evrakno_sira=" + sira.ToString();
        }

        /// <summary>
        /// Returns the highest sequence number among documents of this type that carry the given
        /// document number, or NULL if there are none.
        /// </summary>
        public static string BelgeNoSorgusu(enum_GenelEvrakTipleri evrakTipi, string belgeNo)
        {
            return "Select MAX(kon_evrakno_sira) FROM KONSINYE_HAREKETLERI WITH (NOLOCK, INDEX=NDX_KONSINYE_HAREKETLERI_05) WHERE "
                + KimlikKosulu(evrakTipi) + " AND kon_belge_no='" + SqlMetin.Kacir(belgeNo) + "'";
        }

        /// <summary>
        /// Builds the WHERE fragment that picks out one consignment type, in the form
        /// kon_evraktip=n AND kon_tip=n AND kon_normal_iade=n, using the integer values of the
        /// Kimlik enums. Types without an identity throw.
        /// </summary>
        static string KimlikKosulu(enum_GenelEvrakTipleri evrakTipi)
        {
            KonsinyeEvrakKimligi.Kimlik kimlik;
            if (!KonsinyeEvrakKimligi.TryGet(evrakTipi, out kimlik))
                throw new InvalidOperationException("Konsinye evrakı değil: " + evrakTipi);
            return "kon_evraktip=" + ((int)kimlik.EvrakTip).ToString()
                + " AND kon_tip=" + ((int)kimlik.Tip).ToString()
                + " AND kon_normal_iade=" + ((int)kimlik.NormalIade).ToString();
        }

        /// <summary>
        /// Returns the column/value pairs for one row in insert order. SatirYaz builds both the
        /// column list and the parameter list from these same pairs, so adding a column needs only
        /// one entry here. Type, cins, return flag, evraktip and menu number come from the Kimlik,
        /// not from the line.
        /// </summary>
        public static List<(string, object)> SatirKolonlari(STOK_HAREKETLERI h, KonsinyeEvrakKimligi.Kimlik kimlik)
        {
            // On depot slips, slot 1 gets 0 and every other slot gets 1. Otherwise the line's own
            // value is kept. For example, IskMas(1, 5) gives 0 and IskMas(3, 5) gives 1 on a depot
            // slip, and 5 elsewhere.
            int IskMas(int no, int satirdaki) => kimlik.DepoFisiMi ? (no == 1 ? 0 : 1) : satirdaki;

            // The dates are cut to .Date, so any time of day on the line is dropped.
            // kon_teslim_tarihi reuses the line date.
            return new List<(string, object)>
            {
                ("kon_Guid", h.sth_Guid),
                ("kon_DBCno", h.sth_RECid_DBCno),
                ("kon_SpecRecno", h.sth_SpecRECno),
                ("kon_iptal", h.sth_iptal),
                ("kon_fileid", 46),
                ("kon_hidden", h.sth_hidden),
                ("kon_kilitli", h.sth_kilitli),
                ("kon_degisti", h.sth_degisti),
                ("kon_checksum", h.sth_checksum),
                ("kon_create_user", h.sth_create_user),
                ("kon_lastup_user", h.sth_lastup_user),
                ("kon_special1", h.sth_special1),
                ("kon_special2", h.sth_special2),
                ("kon_special3", h.sth_special3),
                ("kon_MainProgramNo", 1),
                ("kon_VersionNo", "17.01b"),
                ("kon_MenuNo", kimlik.MenuNo),
                ("kon_MikroSpecial1", ""),
                ("kon_MikroSpecial2", ""),
                ("kon_MikroSpecial3", ""),
                ("kon_ExternalProgramType", 0),
                ("kon_ExternalProgramId", ""),
                ("kon_Hash", 0),
                ("kon_firmano", h.sth_firmano),
                ("kon_subeno", h.sth_subeno),
                ("kon_tarih", h.sth_tarih.Date),
                ("kon_tip", (int)kimlik.Tip),
                ("kon_normal_iade", (int)kimlik.NormalIade),
                ("kon_evrakno_seri", h.sth_evrakno_seri),
                ("kon_evrakno_sira", h.sth_evrakno_sira),
                ("kon_satirno", h.sth_satirno),
                ("kon_belge_no", h.sth_belge_no),
                ("kon_belge_tarih", h.sth_belge_tarih.Date),
                ("kon_stok_kod", h.sth_stok_kod),
                ("kon_cari_kod", h.sth_cari_kodu),
                ("kon_satici_kod", h.sth_plasiyer_kodu),
                ("kon_miktar", h.sth_miktar),
                ("kon_faturalanan", 0.0),
                ("kon_aciklama", h.sth_aciklama),
                ("kon_giris_depo_no", h.sth_giris_depo_no),
                ("kon_cikis_depo_no", h.sth_cikis_depo_no),
                ("kon_malkabul_tarih", h.sth_malkbl_sevk_tarihi.Date),
                ("kon_sip_uid", h.sth_sip_uid),
                ("kon_islemgoren", 0.0),
                ("kon_karkon_uid", Guid.Empty),
                ("kon_netagirlik", h.sth_netagirlik),
                ("kon_brutagirlik", h.sth_brutagirlik),
                ("kon_rehinmiktari", 0.0),
                ("kon_rehinfiyati", 0.0),
                ("kon_miktar2", h.sth_miktar2 != 0 ? h.sth_miktar2 : h.sth_miktar),
                ("kon_islemgoren2", 0.0),
                ("kon_sandikmiktari", 0.0),
                ("kon_sandikfiyati", 0.0),
                ("kon_sevk_adresno", h.sth_adres_no),
                ("kon_cari_srm_merkez", h.sth_cari_srm_merkezi),
                ("kon_stok_srm_merkez", h.sth_stok_srm_merkezi),
                ("kons_parti_kodu", h.sth_parti_kodu),
                ("kons_lot_no", h.sth_lot_no),
                ("kons_projekodu", h.sth_proje_kodu),
                ("kons_har_doviz_cinsi", h.sth_har_doviz_cinsi),
                ("kons_har_doviz_kuru", h.sth_har_doviz_kuru),
                ("kons_alt_doviz_kuru", h.sth_alt_doviz_kuru),
                ("kons_stok_doviz_cinsi", h.sth_stok_doviz_cinsi),
                ("kons_stok_doviz_kuru", h.sth_stok_doviz_kuru),
                ("kons_odeme_op", h.sth_odeme_op),
                ("kons_birim_pntr", h.sth_birim_pntr),
                ("kons_tutar", h.sth_tutar),
                ("kons_isk_mas1", IskMas(1, h.sth_isk_mas1)),
                ("kons_isk_mas2", IskMas(2, h.sth_isk_mas2)),
                ("kons_isk_mas3", IskMas(3, h.sth_isk_mas3)),
                ("kons_isk_mas4", IskMas(4, h.sth_isk_mas4)),
                ("kons_isk_mas5", IskMas(5, h.sth_isk_mas5)),
                ("kons_isk_mas6", IskMas(6, h.sth_isk_mas6)),
                ("kons_isk_mas7", IskMas(7, h.sth_isk_mas7)),
                ("kons_isk_mas8", IskMas(8, h.sth_isk_mas8)),
                ("kons_isk_mas9", IskMas(9, h.sth_isk_mas9)),
                ("kons_isk_mas10", IskMas(10, h.sth_isk_mas10)),
                ("kons_sat_iskmas1", h.sth_sat_iskmas1),
                ("kons_sat_iskmas2", h.sth_sat_iskmas2),
                ("kons_sat_iskmas3", h.sth_sat_iskmas3),
                ("kons_sat_iskmas4", h.sth_sat_iskmas4),
                ("kons_sat_iskmas5", h.sth_sat_iskmas5),
                ("kons_sat_iskmas6", h.sth_sat_iskmas6),
                ("kons_sat_iskmas7", h.sth_sat_iskmas7),
                ("kons_sat_iskmas8", h.sth_sat_iskmas8),
                ("kons_sat_iskmas9", h.sth_sat_iskmas9),
                ("kons_sat_iskmas10", h.sth_sat_iskmas10),
                ("kons_iskonto1", h.sth_iskonto1),
                ("kons_iskonto2", h.sth_iskonto2),
                ("kons_iskonto3", h.sth_iskonto3),
                ("kons_iskonto4", h.sth_iskonto4),
                ("kons_iskonto5", h.sth_iskonto5),
                ("kons_iskonto6", h.sth_iskonto6),
                ("kons_masraf1", h.sth_masraf1),
                ("kons_masraf2", h.sth_masraf2),
                ("kons_masraf3", h.sth_masraf3),
                ("kons_masraf4", h.sth_masraf4),
                ("kons_vergi_pntr", h.sth_vergi_pntr),
                ("kons_vergi", h.sth_vergi),
                ("kons_masraf_vergi_pntr",
                    MasrafVarMi(h) ? h.sth_masraf_vergi_pntr : 0),
                ("kons_masraf_vergi", h.sth_masraf_vergi),
                ("kons_vergisiz_fl", h.sth_vergisiz_fl),
                ("kons_otv_pntr", h.sth_otv_pntr),
                ("kons_otv_vergi", h.sth_otv_vergi),
                ("kons_otvtutari", h.sth_otvtutari),
                ("kons_otvvergisiz_fl", h.sth_otvvergisiz_fl),
                ("kons_oiv_pntr", h.sth_oiv_pntr),
                ("kons_oiv_vergi", h.sth_oiv_vergi),
                ("kons_oivvergisiz_fl", h.sth_oivvergisiz_fl),
                ("kons_fiyat_liste_no", h.sth_fiyat_liste_no),
                ("kon_cins", (int)kimlik.Cins),
                ("kon_evraktip", (int)kimlik.EvrakTip),
                ("kon_gider_kodu", h.sth_isemri_gider_kodu),
                ("kons_oivtutari", h.sth_oivtutari),
                ("kon_irs_uid", Guid.Empty),
                ("kon_yetkili_uid", Guid.Empty),
                ("kon_nakliyedeposu", h.sth_nakliyedeposu),
                ("kon_nakliyedurumu", (int)h.sth_nakliyedurumu),
                ("kon_kunye_no", ""),
                ("kon_eirs_senaryo", 0),
                ("kon_eirs_tipi", 0),
                ("kon_teslim_tarihi", h.sth_tarih.Date),
                ("kon_matbu_fl", false),
            };
        }

        /// <summary>
        /// True when any of the four expense amounts is non-zero. SatirKolonlari uses it to write
        /// the expense tax pointer only when an expense exists, and 0 otherwise.
        /// </summary>
        static bool MasrafVarMi(STOK_HAREKETLERI h)
        {
            return h.sth_masraf1 != 0 || h.sth_masraf2 != 0 || h.sth_masraf3 != 0 || h.sth_masraf4 != 0;
        }

        /// <summary>
        /// Inserts one line. kon_create_date and kon_lastup_date are not in the pair list and are
        /// set by getdate() on the server.
        /// </summary>
        static void SatirYaz(SqlConnection openedconnection, SqlTransaction transaction, STOK_HAREKETLERI hareket,
            KonsinyeEvrakKimligi.Kimlik kimlik)
        {
            List<(string, object)> kolonlar = SatirKolonlari(hareket, kimlik);

            using (SqlCommand cmd = new SqlCommand())
            {
                // The column names and "@name" placeholders are joined from the same list in the
                // same order, so each value stays lined up with its column.
                cmd.CommandText = "INSERT INTO KONSINYE_HAREKETLERI (" + string.Join(",", kolonlar.Select(k => k.Item1))
                    + ",kon_create_date,kon_lastup_date) VALUES ("
                    + string.Join(",", kolonlar.Select(k => "@" + k.Item1))
                    + ",getdate(),getdate())";
                // A null value is sent as DBNull.Value. ADO.NET treats a parameter whose Value is
                // null as not supplied and fails the command. AddWithValue infers each parameter's
                // SQL type from the CLR value.
                foreach ((string, object) k in kolonlar)
                    cmd.Parameters.AddWithValue("@" + k.Item1, k.Item2 ?? DBNull.Value);
                cmd.Connection = openedconnection;
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies the user, database, stock and document fields from a line onto a serial card. The
        /// unit price is the amount minus all six discounts, divided by quantity and multiplied by
        /// the movement rate. For example, amount 1000, discount1 100, quantity 3 and rate 1 give
        /// 300, and with an alternative rate of 30 the alt price is 10.
        /// </summary>
        public static void SeriKartiAlanlariniDoldur(STOK_SERINO_TANIMLARI seri, STOK_HAREKETLERI h,
            KonsinyeEvrakKimligi.SeriKartiOlayi olay)
        {
            seri.chz_create_user = h.sth_create_user;
            seri.chz_lastup_user = h.sth_lastup_user;
            seri.chz_RECid_DBCno = h.sth_RECid_DBCno;
            seri.chz_stok_kodu = h.sth_stok_kod;
            double fiyat = (h.sth_tutar - h.sth_iskonto1 - h.sth_iskonto2 - h.sth_iskonto3
                - h.sth_iskonto4 - h.sth_iskonto5 - h.sth_iskonto6) / h.sth_miktar * h.sth_har_doviz_kuru;
            double ana = fiyat / h.sth_alt_doviz_kuru;
            // Only the Alis and Stis events write price and document fields. Any other event,
            // MalFisi included, keeps just the common fields set above.
            if (olay == KonsinyeEvrakKimligi.SeriKartiOlayi.Alis)
            {
                seri.chz_al_cari_kodu = h.sth_cari_kodu;
                seri.chz_al_evr_seri = h.sth_evrakno_seri;
                seri.chz_al_evr_sira = h.sth_evrakno_sira;
                seri.chz_al_tarih = h.sth_tarih;
                seri.chz_al_fiati_ana = fiyat;
                seri.chz_al_fiati_alt = ana;
                seri.chz_al_fiati_orj = fiyat;
            }
            if (olay == KonsinyeEvrakKimligi.SeriKartiOlayi.Stis)
            {
                seri.chz_st_cari_kodu = h.sth_cari_kodu;
                seri.chz_st_evr_seri = h.sth_evrakno_seri;
                seri.chz_st_evr_sira = h.sth_evrakno_sira;
                seri.chz_st_tarih = h.sth_tarih;
                seri.chz_GrnBasTarihi = h.sth_tarih;
                seri.chz_st_fiati_ana = fiyat;
                seri.chz_st_fiati_alt = ana;
                seri.chz_st_fiati_orj = fiyat;
                // The gross price uses the same formula as the unit price but without subtracting
                // discounts.
                seri.chz_brut_fiati = h.sth_tutar / h.sth_miktar * h.sth_har_doviz_kuru;
            }
        }

        /// <summary>
        /// Updates order records inside the caller's transaction. Lines without an order Guid are
        /// skipped.
        /// </summary>
        static void SiparisKarsila(SqlConnection openedconnection, SqlTransaction transaction, Evrak evrak)
        {
            foreach (STOK_HAREKETLERI h in evrak.GetStokHareketleri())
            {
                if (h.sth_sip_uid == Guid.Empty)
                    continue;
                // The delivered quantity is increased, not replaced. For example, a stored 4 plus
                // a line quantity of 6 becomes 10.
                using (SqlCommand cmd = new SqlCommand(
                    "UPDATE SIPARISLER SET sip_teslim_miktar=sip_teslim_miktar+@miktar,sip_lastup_date=getdate(),sip_lastup_user=@sip_lastup_user WHERE sip_Guid=@sip_Guid",
                    openedconnection, transaction))
                {
                    cmd.Parameters.AddWithValue("@sip_Guid", h.sth_sip_uid);
                    cmd.Parameters.AddWithValue("@miktar", h.sth_miktar);
                    cmd.Parameters.AddWithValue("@sip_lastup_user", evrak.mikrouserno);
                    cmd.ExecuteNonQuery();
                }
            }

            // Colour/size delivered quantities are set to the value already held on each in-memory
            // order row rather than added to, so those rows must carry the final total before this
            // runs.
            foreach (Mikro.Siparis.SIPARISLER s in evrak.GetSiparisler())
                foreach (Mikro.BedenHareketleri.BEDEN_HAREKETLERI c in s.renk_beden_hareketleri)
                    using (SqlCommand cmd = new SqlCommand(
                        "UPDATE BEDEN_HAREKETLERI SET BdnHar_TesMik=@BdnHar_TesMik,BdnHar_lastup_date=getdate(),BdnHar_lastup_user=@BdnHar_lastup_user WHERE BdnHar_Guid=@BdnHar_Guid",
                        openedconnection, transaction))
                    {
                        cmd.Parameters.AddWithValue("@BdnHar_Guid", c.BdnHar_Guid);
                        cmd.Parameters.AddWithValue("@BdnHar_TesMik", c.BdnHar_TesMik);
                        cmd.Parameters.AddWithValue("@BdnHar_lastup_user", evrak.mikrouserno);
                        cmd.ExecuteNonQuery();
                    }
        }

        /// <summary>
        /// Inserts a new PARTILOT card built from the line's party, lot, stock, flag and date
        /// fields. Measurements and weights are zeroed.
        /// </summary>
        static void PartiLotKartiAc(SqlConnection openedconnection, SqlTransaction transaction, STOK_HAREKETLERI h)
        {
            List<KeyValuePair<string, object>> kolonlar = new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("pl_iptal", h.sth_iptal),
                new KeyValuePair<string, object>("pl_fileid", 153),
                new KeyValuePair<string, object>("pl_hidden", h.sth_hidden),
                new KeyValuePair<string, object>("pl_kilitli", h.sth_kilitli),
                new KeyValuePair<string, object>("pl_degisti", h.sth_degisti),
                new KeyValuePair<string, object>("pl_checksum", h.sth_checksum),
                new KeyValuePair<string, object>("pl_create_user", h.sth_create_user),
                new KeyValuePair<string, object>("pl_lastup_user", h.sth_lastup_user),
                new KeyValuePair<string, object>("pl_ozelkod1", h.sth_special1),
                new KeyValuePair<string, object>("pl_ozelkod2", h.sth_special2),
                new KeyValuePair<string, object>("pl_ozelkod3", h.sth_special3),
                new KeyValuePair<string, object>("pl_partikodu", h.sth_parti_kodu),
                new KeyValuePair<string, object>("pl_lotno", h.sth_lot_no),
                new KeyValuePair<string, object>("pl_stokkodu", h.sth_stok_kod),
                new KeyValuePair<string, object>("pl_aciklama", h.PartiAciklama),
                new KeyValuePair<string, object>("pl_son_kullanim_tar", h.SonKullanmaTarihi),
                new KeyValuePair<string, object>("pl_uretim_tar", h.UretimTarihi),
                new KeyValuePair<string, object>("pl_DaraliKilo", 0),
                new KeyValuePair<string, object>("pl_SafiKilo", 0),
                new KeyValuePair<string, object>("pl_En", 0),
                new KeyValuePair<string, object>("pl_Boy", 0),
                new KeyValuePair<string, object>("pl_Yukseklik", 0),
                new KeyValuePair<string, object>("pl_OzgulAgirlik", 0),
            };
            // Adds three columns for each index from 1 to 10, thirty in all. For example, i=1
            // gives pl_olckalkdeg_deg1, pl_olckalkdeg_aciklama1 and pl_kod1.
            for (int i = 1; i <= 10; i++)
            {
                kolonlar.Add(new KeyValuePair<string, object>("pl_olckalkdeg_deg" + i, 0));
                kolonlar.Add(new KeyValuePair<string, object>("pl_olckalkdeg_aciklama" + i, ""));
                kolonlar.Add(new KeyValuePair<string, object>("pl_kod" + i, ""));
            }
            using (SqlCommand cmd = new SqlCommand())
            {
                // pl_Guid comes from NEWID(), DBCno and SpecRECno are fixed at 0, and both dates
                // come from getdate(). None of these go through parameters.
                cmd.CommandText = "INSERT INTO PARTILOT (pl_Guid,pl_DBCno,pl_SpecRECno,pl_create_date,pl_lastup_date,"
                    + string.Join(",", kolonlar.Select(k => k.Key))
                    + ") VALUES (NEWID(),0,0,getdate(),getdate()," + string.Join(",", kolonlar.Select(k => "@" + k.Key)) + ")";
                // As in SatirYaz, null values such as a missing date or description are sent as
                // DBNull.Value so the insert does not fail on an unsupplied parameter.
                foreach (KeyValuePair<string, object> k in kolonlar)
                    cmd.Parameters.AddWithValue("@" + k.Key, k.Value ?? DBNull.Value);
                cmd.Connection = openedconnection;
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
