/*
 * Loads a document from the Mikro tables and answers the numbering and existence questions asked
 * before saving one. GetEvrak sends consignment types to KonsinyeHareketleriData. Otherwise it
 * picks a row reader by the table of the type's Kimlik, then BaslikDoldur builds the header from
 * the first row it finds and reads the linked cards and explanation lines. SonEvrakSiraNoBul
 * returns the largest sequence in a series, and YeniSeriNoBul adds one to it. BelgeNoVarMi,
 * EvrakVarMi and PartiLotKartiVarMi are count checks. Reads outside a transaction use NOLOCK;
 * numbering and existence checks inside one take range locks that hold until commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.BedenHareketleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Evrak motoru: bir evrakı (başlık + satırlar) Mikro tablolarından okur, numaralar ve yazar.
    /// Sipariş satırları SIPARISLER'e, stok hareketleri STOK_HAREKETLERI'ne, cari satırları
    /// (faturanın cari satırı, tahsilat/tediye, hizmet satırları) CARI_HESAP_HAREKETLERI'ne,
    /// renk/beden kırılımları BEDEN_HAREKETLERI'ne, evrak açıklamaları EVRAK_ACIKLAMALARI'na gider.
    /// İade, satınalma ve üretim talepleri, depolar arası sipariş, sayım, etiket basımı ve mühür
    /// paleti satırları kendi tablolarına, verilen teklif satırları VERILEN_TEKLIFLER'e yazılır.
    /// Bir evrakın bütün yazımı çağıranın tek işlemi (transaction) içinde yapılır.
    /// </summary>
    public static partial class EvrakData
    {
        // ── okuma ──

        /// <summary>
        /// Evrakı satırları, başlığı ve açıklamalarıyla okur. Satırı yoksa yalnız tipi kurulmuş
        /// boş evrak döner (carisi boş). <paramref name="sipCins"/> sipariş okumasını süzer:
        /// gerçek bir cins (0..9) sip_cins'i, ST_IRSALIYE / ALINIRSALIYE yalnız satış / alış
        /// irsaliyesine bağlanmış satırları seçer. <paramref name="sthCins"/> ST_ACIKLAMA ise yalnız
        /// açıklamalı stok hareketleri okunur. <paramref name="teklif"/> verilen teklifi
        /// (VERILEN_TEKLIFLER) sipariş satırları olarak okur. Konsinye evraklarını
        /// <see cref="KonsinyeHareketleriData.EvrakOku"/> okur.
        /// </summary>
        public static Evrak GetEvrak(Parametreler kullaniciParametreleri, SqlConnection openedconnection, string seri, int sira,
            enum_GenelEvrakTipleri tip, int alternatifDovizCinsi, enum_sip_cins sipCins, enum_sth_cins sthCins, bool teklif = false)
        {
            // Consignment types return here unless an offer is requested. The series is passed as
            // empty when null, just as it is normalised below for the other paths.
            if (!teklif && KonsinyeEvrakKimligi.TryGet(tip, out _))
                return KonsinyeHareketleriData.EvrakOku(kullaniciParametreleri, openedconnection, tip, seri ?? "", sira, alternatifDovizCinsi);
            var evrak = new Evrak(kullaniciParametreleri, tip, yenikayit: false);
            evrak.SetSiparisKarsilamaMi(false);
            var k = KimlikBul(tip);
            seri ??= "";

            // The offer flag wins over the table of the type, so any type read with teklif true
            // comes from VERILEN_TEKLIFLER.
            if (teklif)
            {
                evrak.VerilenTeklifMi = true;
                TeklifSatirlariniOku(openedconnection, evrak, seri, sira);
            }
            else if (k.Tablo == EvrakTablosu.Siparis)
                SiparisSatirlariniOku(openedconnection, evrak, k, seri, sira, sipCins);
            else if (k.Tablo == EvrakTablosu.StokHareket)
                StokSatirlariniOku(openedconnection, evrak, k, seri, sira, sthCins);
            else if (k.Tablo == EvrakTablosu.CariHareket)
                // Collection/payment receipts keep their rows in the collection list (AddTahsilat),
                // other account vouchers in the general list.
                foreach (var c in CariSatirlariniOku(openedconnection, null, k.EvrakTip, seri, sira))
                    if (tip == enum_GenelEvrakTipleri.Tahsilat || tip == enum_GenelEvrakTipleri.Tediye)
                        evrak.GetTahsilatHareketleri().Add(c);
                    else
                        evrak.AddGenelCariHesapHareketleri(c);

            // The header is filled even when no rows were read. In that case BaslikDoldur only
            // sets the alternate currency and returns, leaving the account empty.
            BaslikDoldur(openedconnection, evrak, alternatifDovizCinsi);
            return evrak;
        }

        private static void SiparisSatirlariniOku(SqlConnection c, Evrak evrak, Kimlik k, string seri, int sira, enum_sip_cins sipCins)
        {
            // With ST_IRSALIYE or ALINIRSALIYE, only order lines that a waybill movement of the
            // matching kind points to by sip_Guid are kept. Any other value below 100 filters
            // sip_cins exactly; for example, 0 adds "AND sip_cins = @cins" with 0. Values of 100
            // or more add no filter.
            string kosul = "";
            if (sipCins == enum_sip_cins.ST_IRSALIYE || sipCins == enum_sip_cins.ALINIRSALIYE)
                kosul = " AND EXISTS (SELECT 1 FROM STOK_HAREKETLERI AS i WITH (NOLOCK) WHERE i.sth_sip_uid = SIPARISLER.sip_Guid AND i.sth_evraktip = @irs)";
            else if ((int)sipCins < 100)
                kosul = " AND sip_cins = @cins";
            using (var cmd = new SqlCommand(
                "SELECT SIPARISLER.*," + StokKolonlari + " FROM SIPARISLER WITH (NOLOCK) LEFT JOIN STOKLAR WITH (NOLOCK) ON sto_kod = sip_stok_kod " +
                "WHERE sip_tip = @tip AND sip_evrakno_seri = @seri AND sip_evrakno_sira = @sira" + kosul + " ORDER BY sip_satirno", c))
            {
                cmd.Parameters.AddWithValue("@tip", k.EvrakTip);
                cmd.Parameters.AddWithValue("@seri", seri);
                cmd.Parameters.AddWithValue("@sira", sira);
                // Every parameter is bound on each call, so one parameter list serves all three
                // shapes of the condition.
                cmd.Parameters.AddWithValue("@cins", (int)sipCins);
                // ST_IRSALIYE maps to CikisIrsaliyesi and every other value to GirisIrsaliyesi.
                // The value is only used when the EXISTS condition was added.
                cmd.Parameters.AddWithValue("@irs", (int)(sipCins == enum_sip_cins.ST_IRSALIYE ? enum_sth_evraktip.CikisIrsaliyesi : enum_sth_evraktip.GirisIrsaliyesi));
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        evrak.GetSiparisler().Add(SatirOku<SIPARISLER>(r));
            }
            // Size/colour breakdowns are read only after the reader above is disposed, so the
            // shared connection has no open reader when each BedenleriOku command runs.
            foreach (var s in evrak.GetSiparisler())
                s.renk_beden_hareketleri = BedenleriOku(c, s.sip_Guid);
        }

        /// <summary>Verilen teklif satırları, sipariş satırı adlarıyla.</summary>
        private static void TeklifSatirlariniOku(SqlConnection c, Evrak evrak, string seri, int sira)
        {
            // Offer columns are aliased to SIPARISLER names so that SatirOku<SIPARISLER> fills
            // ordinary order lines. tkl_Guid fills both sip_Guid and sip_teklif_uid, and the gross
            // price lands in sip_tutar. The offer is selected by series and number only, with no
            // type condition.
            using (var cmd = new SqlCommand(
                "SELECT tkl_Guid AS sip_Guid, tkl_evrakno_seri AS sip_evrakno_seri, tkl_evrakno_sira AS sip_evrakno_sira, tkl_satirno AS sip_satirno, " +
                "tkl_evrak_tarihi AS sip_tarih, tkl_cari_kod AS sip_musteri_kod, tkl_Sorumlu_Kod AS sip_satici_kod, tkl_stok_kod AS sip_stok_kod, " +
                "tkl_miktar AS sip_miktar, tkl_teslim_miktar AS sip_teslim_miktar, tkl_birim_pntr AS sip_birim_pntr, tkl_Brut_fiyat AS sip_tutar, " +
                "tkl_iskonto1 AS sip_iskonto_1, tkl_iskonto2 AS sip_iskonto_2, tkl_iskonto3 AS sip_iskonto_3, tkl_iskonto4 AS sip_iskonto_4, " +
                "tkl_iskonto5 AS sip_iskonto_5, tkl_iskonto6 AS sip_iskonto_6, tkl_masraf1 AS sip_masraf_1, tkl_masraf2 AS sip_masraf_2, " +
                "tkl_masraf3 AS sip_masraf_3, tkl_masraf4 AS sip_masraf_4, tkl_vergi_pntr AS sip_vergi_pntr, tkl_vergi AS sip_vergi, " +
                "tkl_doviz_cins AS sip_doviz_cinsi, tkl_doviz_kur AS sip_doviz_kuru, tkl_alt_doviz_kur AS sip_alt_doviz_kuru, tkl_adres_no AS sip_adresno, " +
                "tkl_Odeme_Plani AS sip_opno, tkl_fiyat_liste_no AS sip_fiyat_liste_no, tkl_Aciklama AS sip_aciklama, tkl_paket_kod AS sip_paket_kod, " +
                "tkl_ProjeKodu AS sip_projekodu, tkl_cari_sormerk AS sip_cari_sormerk, tkl_stok_sormerk AS sip_stok_sormerk, " +
                "tkl_create_user AS sip_create_user, tkl_Guid AS sip_teklif_uid," + StokKolonlari + " " +
                "FROM VERILEN_TEKLIFLER WITH (NOLOCK) LEFT JOIN STOKLAR WITH (NOLOCK) ON sto_kod = tkl_stok_kod " +
                "WHERE tkl_evrakno_seri = @seri AND tkl_evrakno_sira = @sira ORDER BY tkl_satirno", c))
            {
                cmd.Parameters.AddWithValue("@seri", seri);
                cmd.Parameters.AddWithValue("@sira", sira);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        evrak.GetSiparisler().Add(SatirOku<SIPARISLER>(r));
            }
        }

        private static void StokSatirlariniOku(SqlConnection c, Evrak evrak, Kimlik k, string seri, int sira, enum_sth_cins sthCins)
        {
            // With ST_ACIKLAMA only rows with a non-empty description are read. Rows whose
            // description is NULL are also dropped, because a comparison with NULL is not true in
            // SQL.
            string kosul = sthCins == enum_sth_cins.ST_ACIKLAMA ? " AND sth_aciklama <> ''" : "";
            var satirlar = new List<STOK_HAREKETLERI>();
            using (var cmd = new SqlCommand(
                "SELECT STOK_HAREKETLERI.*," + StokKolonlari + " FROM STOK_HAREKETLERI WITH (NOLOCK) LEFT JOIN STOKLAR WITH (NOLOCK) ON sto_kod = sth_stok_kod " +
                "WHERE sth_evraktip = @tip AND sth_evrakno_seri = @seri AND sth_evrakno_sira = @sira" + kosul + " ORDER BY sth_satirno", c))
            {
                cmd.Parameters.AddWithValue("@tip", k.EvrakTip);
                cmd.Parameters.AddWithValue("@seri", seri);
                cmd.Parameters.AddWithValue("@sira", sira);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        satirlar.Add(SatirOku<STOK_HAREKETLERI>(r));
            }
            // Breakdowns are read after the reader closes, for the same reason as for order lines.
            foreach (var h in satirlar)
                h.renk_beden_hareketleri = BedenleriOku(c, h.sth_Guid);
            evrak.SetStokHareketleri(satirlar);

            // The invoice's account row and its service rows share the invoice's series and number.
            if (FaturaCariEvrakTipi(evrak.evraktipi) is int chaTip)
                foreach (var ch in CariSatirlariniOku(c, null, chaTip, seri, sira))
                {
                    // Service and expense rows go to the service list. Every other row, such as
                    // the invoice's own account row, goes to the stock-account list, which
                    // BaslikDoldur checks first.
                    if (ch.cha_kasa_hizmet == enum_cha_kasa_hizmet.Hizmetimiz || ch.cha_kasa_hizmet == enum_cha_kasa_hizmet.Giderimiz)
                        evrak.GetHizmetHareketleri().Add(ch);
                    else
                        evrak.GetStokCariHesapHareketleri().Add(ch);
                }
        }

        /// <summary>
        /// The readers in this file pass a null transaction. Rows are ordered by cha_satir_no, so
        /// list order is line order.
        /// </summary>
        private static List<CARI_HESAP_HAREKETLERI> CariSatirlariniOku(SqlConnection c, SqlTransaction t, int chaEvrakTip, string seri, int sira)
        {
            var liste = new List<CARI_HESAP_HAREKETLERI>();
            using (var cmd = new SqlCommand(
                "SELECT * FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE cha_evrak_tip = @tip AND cha_evrakno_seri = @seri AND cha_evrakno_sira = @sira ORDER BY cha_satir_no", c, t))
            {
                cmd.Parameters.AddWithValue("@tip", chaEvrakTip);
                cmd.Parameters.AddWithValue("@seri", seri);
                cmd.Parameters.AddWithValue("@sira", sira);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        liste.Add(SatirOku<CARI_HESAP_HAREKETLERI>(r));
            }
            return liste;
        }

        /// <summary>
        /// Breakdown rows are ordered by variant row, then by size number, for one movement or
        /// order Guid.
        /// </summary>
        private static List<BEDEN_HAREKETLERI> BedenleriOku(SqlConnection c, Guid harUid)
        {
            var liste = new List<BEDEN_HAREKETLERI>();
            using (var cmd = new SqlCommand("SELECT * FROM BEDEN_HAREKETLERI WITH (NOLOCK) WHERE BdnHar_Har_uid = @uid ORDER BY BdnHar_VarSatirNo, BdnHar_BedenNo", c))
            {
                cmd.Parameters.AddWithValue("@uid", harUid);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        liste.Add(SatirOku<BEDEN_HAREKETLERI>(r));
            }
            return liste;
        }

        /// <summary>
        /// Appended after the table's own columns in the order, offer and movement selects. Because
        /// the join is LEFT, a line whose stock code has no card is still read, with these columns
        /// NULL.
        /// </summary>
        private const string StokKolonlari = "sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi";

        /// <summary>Başlık alanları satırlardan (ilk satır) ve kartlardan; satır yoksa evrak boş kalır.</summary>
        private static void BaslikDoldur(SqlConnection c, Evrak evrak, int alternatifDovizCinsi)
        {
            // The alternate currency is set first, so it is kept even when the method returns
            // without a header.
            evrak.SetAlternatifDovizCinsi(alternatifDovizCinsi);
            // The header source is the first order line, else the first stock movement, else the
            // first account row. For account rows, the invoice's account row is preferred, then
            // collections, then general vouchers.
            var s = evrak.GetSiparisler().FirstOrDefault();
            var h = evrak.GetStokHareketleri().FirstOrDefault();
            var ch = evrak.GetStokCariHesapHareketleri().FirstOrDefault()
                     ?? evrak.GetTahsilatHareketleri().FirstOrDefault() ?? evrak.GetGenelCariHesapHareketleri().FirstOrDefault();
            // Each branch below assigns every one of these locals, and the final else returns, so
            // all of them are set when the shared code after the branches runs.
            string cariKod, temsilci, projeKodu, srmKodu;
            int depo, firma, sube, dovizCinsi, userNo;
            double kur, altKur;
            if (s != null)
            {
                evrak.EvrakNoSeri = s.sip_evrakno_seri; evrak.EvrakNoSira = s.sip_evrakno_sira; evrak.EvrakTarihi = s.sip_tarih;
                evrak.BelgeNo = s.sip_belgeno; evrak.BelgeTarihi = s.sip_belge_tarih; evrak.SevkTeslimTarihi = s.sip_teslim_tarih;
                evrak.SevkAdresNo = s.sip_adresno; evrak.OdemePlani = s.sip_opno;
                cariKod = s.sip_musteri_kod; temsilci = s.sip_satici_kod; projeKodu = s.sip_projekodu; srmKodu = s.sip_cari_sormerk;
                depo = s.sip_depono; firma = s.sip_firmano; sube = s.sip_subeno; dovizCinsi = s.sip_doviz_cinsi; userNo = s.sip_create_user;
                kur = s.sip_doviz_kuru; altKur = s.sip_alt_doviz_kuru;
                evrak.SetFiyatListesi(FiyatListesiOku(c, s.sip_fiyat_liste_no));
            }
            else if (h != null)
            {
                evrak.EvrakNoSeri = h.sth_evrakno_seri; evrak.EvrakNoSira = h.sth_evrakno_sira; evrak.EvrakTarihi = h.sth_tarih;
                evrak.BelgeNo = h.sth_belge_no; evrak.BelgeTarihi = h.sth_belge_tarih; evrak.SevkTeslimTarihi = h.sth_malkbl_sevk_tarihi;
                evrak.SevkAdresNo = h.sth_adres_no; evrak.OdemePlani = h.sth_odeme_op; evrak.SetEvrakKilitli(h.sth_kilitli);
                // Only an iade movement maps to an iade document; every other sth_normal_iade
                // value becomes Normal.
                evrak.normaliade = h.sth_normal_iade == enum_sth_normal_iade.Iade ? enum_cha_normal_Iade.Iade : enum_cha_normal_Iade.Normal;
                cariKod = h.sth_cari_kodu; temsilci = h.sth_plasiyer_kodu; projeKodu = h.sth_proje_kodu; srmKodu = h.sth_cari_srm_merkezi;
                // Entry movements take the entry warehouse and all others the exit warehouse. For
                // a transfer, the entry warehouse is also set as the target below.
                depo = h.sth_tip == enum_sth_tip.Giris ? h.sth_giris_depo_no : h.sth_cikis_depo_no;
                firma = h.sth_firmano; sube = h.sth_subeno; dovizCinsi = h.sth_har_doviz_cinsi; userNo = h.sth_create_user;
                kur = h.sth_har_doviz_kuru; altKur = h.sth_alt_doviz_kuru;
                evrak.SetFiyatListesi(FiyatListesiOku(c, h.sth_fiyat_liste_no));
                if (h.sth_tip == enum_sth_tip.DepoTransfer) evrak.SetHedefDepo(DepoOku(c, h.sth_giris_depo_no));
                // A transport warehouse is set only when the movement names a nonzero one.
                if (h.sth_nakliyedeposu != 0) evrak.SetNakliyeDepo(DepoOku(c, h.sth_nakliyedeposu));
            }
            else if (ch != null)
            {
                evrak.EvrakNoSeri = ch.cha_evrakno_seri; evrak.EvrakNoSira = ch.cha_evrakno_sira; evrak.EvrakTarihi = ch.cha_tarihi;
                evrak.BelgeNo = ch.cha_belge_no; evrak.BelgeTarihi = ch.cha_belge_tarih; evrak.normaliade = ch.cha_normal_Iade;
                cariKod = ch.cha_kod; temsilci = ch.cha_satici_kodu; projeKodu = ch.cha_projekodu; srmKodu = ch.cha_srmrkkodu;
                // Account documents have no warehouse, so warehouse 0 is passed to DepoOku.
                depo = 0; firma = ch.cha_firmano; sube = ch.cha_subeno; dovizCinsi = ch.cha_d_cins; userNo = ch.cha_create_user;
                kur = ch.cha_d_kur; altKur = ch.cha_altd_kur;
            }
            else
                return;

            // The trade type comes from the first account row whichever branch built the header.
            // For example, an invoice read from its stock rows takes it from the invoice's account
            // row.
            if (ch != null) evrak.TicaretTuru = ch.cha_ticaret_turu;
            // An empty code gives a blank account without a query. If the card read carries an
            // empty cari_kod, the row's code is written back; otherwise the addresses are loaded
            // through CariData.
            var cari = string.IsNullOrEmpty(cariKod) ? new Cari() : KartOku<Cari>(c, null, "CARI_HESAPLAR", "cari_kod", cariKod);
            if (cari.cari_kod == "") cari.cari_kod = cariKod ?? "";
            else cari.CariAdresleri = CariData.GetCariByCariKod(c, cari.cari_kod).CariAdresleri;
            evrak.SetCari(cari);
            evrak.TemsilciKodu = temsilci;
            evrak.DovizCinsi = dovizCinsi;
            // The main rate is dated with the document date; the alternate rate is given no date.
            evrak.Kur = new Kur { dov_no = dovizCinsi, dov_fiyat = kur, dov_tarih = evrak.EvrakTarihi };
            evrak.alternatifdovizkuru = new Kur { dov_no = alternatifDovizCinsi, dov_fiyat = altKur };
            evrak.SetKaynakDepo(DepoOku(c, depo), false);
            evrak.proje = string.IsNullOrEmpty(projeKodu) ? new Proje() : KartOku<Proje>(c, null, "PROJELER", "pro_kodu", projeKodu);
            // The code from the row is written back after the card read, so the header carries the
            // row's code whatever the read returned. The same holds for the cost centre, company,
            // branch, warehouse and price list below.
            evrak.proje.pro_kodu = projeKodu ?? "";
            evrak.sorumlulukmerkezi = string.IsNullOrEmpty(srmKodu) ? new SorumlulukMerkezi() : KartOku<SorumlulukMerkezi>(c, null, "SORUMLULUK_MERKEZLERI", "som_kod", srmKodu);
            evrak.sorumlulukmerkezi.som_kod = srmKodu ?? "";
            evrak.Firma = KartOku<Firma>(c, null, "FIRMALAR", "fir_sirano", firma);
            evrak.Firma.fir_sirano = firma;
            evrak.Sube = KartOku<Sube>(c, null, "SUBELER", "Sube_no", sube);
            evrak.Sube.Sube_no = sube;
            evrak.SetMikroUserNo(userNo);

            // Explanation lines are looked up only for types that map to a table. They are keyed
            // by the EvrakNoSeri and EvrakNoSira set above.
            var k = KimlikBul(evrak.evraktipi);
            if (k.Tablo != EvrakTablosu.Yok)
                AciklamalariOku(c, evrak, k);
        }

        private static Depo DepoOku(SqlConnection c, int depoNo)
        {
            var d = KartOku<Depo>(c, null, "DEPOLAR", "dep_no", depoNo);
            d.dep_no = depoNo;
            return d;
        }

        private static FiyatListesi FiyatListesiOku(SqlConnection c, int siraNo)
        {
            var f = KartOku<FiyatListesi>(c, null, "STOK_SATIS_FIYAT_LISTE_TANIMLARI", "sfl_sirano", siraNo);
            f.sfl_sirano = siraNo;
            return f;
        }

        /// <summary>
        /// Lines are keyed by file number, movement type, document type, series and sequence. Only
        /// the first matching row is used, and with no row the explanation fields keep their
        /// previous values.
        /// </summary>
        private static void AciklamalariOku(SqlConnection c, Evrak evrak, Kimlik k)
        {
            using (var cmd = new SqlCommand(
                "SELECT egk_evracik1,egk_evracik2,egk_evracik3,egk_evracik4,egk_evracik5,egk_evracik6,egk_evracik7,egk_evracik8,egk_evracik9,egk_evracik10 " +
                "FROM EVRAK_ACIKLAMALARI WITH (NOLOCK) WHERE egk_dosyano=@d AND egk_hareket_tip=@h AND egk_evr_tip=@t AND egk_evr_seri=@seri AND egk_evr_sira=@sira", c))
            {
                cmd.Parameters.AddWithValue("@d", k.DosyaNo);
                cmd.Parameters.AddWithValue("@h", k.HareketTip);
                cmd.Parameters.AddWithValue("@t", k.EvrakTip);
                cmd.Parameters.AddWithValue("@seri", evrak.EvrakNoSeri ?? "");
                cmd.Parameters.AddWithValue("@sira", evrak.EvrakNoSira);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return;
                    // NULL columns become empty strings.
                    string A(int i) => r.IsDBNull(i) ? "" : r.GetString(i);
                    evrak.Aciklama1 = A(0); evrak.Aciklama2 = A(1); evrak.Aciklama3 = A(2); evrak.Aciklama4 = A(3); evrak.Aciklama5 = A(4);
                    evrak.Aciklama6 = A(5); evrak.Aciklama7 = A(6); evrak.Aciklama8 = A(7); evrak.Aciklama9 = A(8); evrak.Aciklama10 = A(9);
                }
            }
        }

        // ── numaralar ve varlık ──

        /// <summary>Evrak tipinin serisindeki en büyük sıra numarası; hiç yoksa 0.</summary>
        public static int SonEvrakSiraNoBul(SqlConnection openedconnection, enum_GenelEvrakTipleri tip, string seri, bool teklif)
            => SonEvrakSiraNoBul(openedconnection, null, tip, seri, teklif);

        /// <summary>
        /// The maximum is read from VERILEN_TEKLIFLER for offers, from the consignment query for
        /// consignment types, and otherwise from the table that the type's Kimlik maps to.
        /// </summary>
        private static int SonEvrakSiraNoBul(SqlConnection c, SqlTransaction t, enum_GenelEvrakTipleri tip, string seri, bool teklif)
        {
            string sql;
            if (teklif)
                sql = "SELECT MAX(tkl_evrakno_sira) FROM VERILEN_TEKLIFLER" + Kilit(t) + " WHERE tkl_evrakno_seri = @seri";
            else if (KonsinyeEvrakKimligi.TryGet(tip, out _))
                sql = KonsinyeHareketleriData.SonSiraSorgusu(tip, seri ?? "");
            else
            {
                var k = KimlikBul(tip);
                var n = Kolonlar(k.Tablo);
                // Kosul turns a key column the table lacks into "1 = 1". For example, a table
                // without a type column yields "WHERE 1 = 1 AND <series column> = @seri".
                sql = "SELECT MAX(" + n.Sira + ") FROM " + n.Tablo + Kilit(t) + " WHERE " + Kosul(n.EvrakTip, "@tip") + " AND " + Kosul(n.Seri, "@seri");
            }
            using (var cmd = new SqlCommand(sql, c, t))
            {
                // @tip and @seri are bound for every query shape, even when a query does not
                // reference them.
                cmd.Parameters.AddWithValue("@tip", KimlikBul(tip).EvrakTip);
                cmd.Parameters.AddWithValue("@seri", seri ?? "");
                object v = cmd.ExecuteScalar();
                // MAX over no rows returns NULL, which becomes 0. That way the first number
                // YeniSeriNoBul hands out in a new series is 1.
                return v == null || v is DBNull ? 0 : Convert.ToInt32(v);
            }
        }

        // Inside a transaction the range stays locked until commit, so two saves on the same series
        // do not take the same number.
        private static string Kilit(SqlTransaction t) => t == null ? " WITH (NOLOCK)" : " WITH (UPDLOCK, HOLDLOCK)";

        /// <summary>Anahtar kolonu parametreye eşit; tabloda o anahtar yoksa (null) koşul yok.</summary>
        private static string Kosul(string kolon, string parametre) => kolon == null ? "1 = 1" : kolon + " = " + parametre;

        /// <summary>Evrakın serisi için sıradaki numara (en büyük + 1).</summary>
        public static int YeniSeriNoBul(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak)
            => SonEvrakSiraNoBul(openedconnection, transaction, evrak.evraktipi, evrak.EvrakNoSeri, evrak.VerilenTeklifMi) + 1;

        /// <summary>Bu belge numarasıyla aynı tipte evrak var mı; boş belge numarası ve belge numarası kolonu olmayan tablo (sayım, verilen teklif) hiç aranmaz.</summary>
        public static bool BelgeNoVarMi(SqlConnection openedconnection, enum_GenelEvrakTipleri tip, string belgeNo)
            => BelgeNoVarMi(openedconnection, null, tip, belgeNo);

        private static bool BelgeNoVarMi(SqlConnection c, SqlTransaction t, enum_GenelEvrakTipleri tip, string belgeNo, Kimlik kimlik = null)
        {
            // A null, empty or whitespace-only document number is treated as not found, without a
            // query.
            if (string.IsNullOrWhiteSpace(belgeNo))
                return false;
            if (KonsinyeEvrakKimligi.TryGet(tip, out _))
                using (var kcmd = new SqlCommand(KonsinyeHareketleriData.BelgeNoSorgusu(tip, belgeNo), c, t))
                    return !(kcmd.ExecuteScalar() is null or DBNull);
            // A caller may pass a Kimlik in place of the one looked up from the type.
            var k = kimlik ?? KimlikBul(tip);
            var n = Kolonlar(k.Tablo);
            // A table without a document-number column never reports a duplicate.
            if (n.BelgeNo == null)
                return false;
            // This count always reads with NOLOCK, even when a transaction is given, unlike
            // EvrakVarMi.
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM " + n.Tablo + " WITH (NOLOCK) WHERE " + Kosul(n.EvrakTip, "@tip") + " AND " + n.BelgeNo + " = @belge", c, t))
            {
                cmd.Parameters.AddWithValue("@tip", k.EvrakTip);
                cmd.Parameters.AddWithValue("@belge", belgeNo);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Bu tip, seri ve sırada satırı olan bir evrak var mı (konsinye evrakında KONSINYE_HAREKETLERI'nde, verilen teklifte VERILEN_TEKLIFLER'de).</summary>
        public static bool EvrakVarMi(SqlConnection openedconnection, SqlTransaction transaction, Evrak evrak, enum_GenelEvrakTipleri tip,
            string seri, int sira, DateTime tarih, Depo depo)
        {
            if (KonsinyeEvrakKimligi.TryGet(tip, out _))
                using (var kcmd = new SqlCommand(KonsinyeHareketleriData.VarlikSorgusu(tip, seri ?? "", sira), openedconnection, transaction))
                    return !(kcmd.ExecuteScalar() is null or DBNull);
            // Offers are routed through the document's own Kimlik, and every other case through
            // the type. The tarih and depo arguments do not enter the query.
            var k = evrak != null && evrak.VerilenTeklifMi ? KimlikBul(evrak) : KimlikBul(tip);
            var n = Kolonlar(k.Tablo);
            // Inside a transaction Kilit adds UPDLOCK, HOLDLOCK, so the checked series range stays
            // locked until commit.
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM " + n.Tablo + Kilit(transaction) + " WHERE " + Kosul(n.EvrakTip, "@tip") + " AND " + Kosul(n.Seri, "@seri") + " AND " + n.Sira + " = @sira",
                openedconnection, transaction))
            {
                cmd.Parameters.AddWithValue("@tip", k.EvrakTip);
                cmd.Parameters.AddWithValue("@seri", seri ?? "");
                cmd.Parameters.AddWithValue("@sira", sira);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Stokun bu parti/lot kartı var mı.</summary>
        public static bool PartiLotKartiVarMi(SqlConnection openedconnection, SqlTransaction transaction, string stokKodu, string partiKodu, int lotNo)
        {
            // The lot card is matched by stock code, lot code and lot number, with null codes sent
            // as empty strings, inside the given transaction.
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM PARTILOT WHERE pl_stokkodu = @s AND pl_partikodu = @p AND pl_lotno = @l", openedconnection, transaction))
            {
                cmd.Parameters.AddWithValue("@s", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@p", partiKodu ?? "");
                cmd.Parameters.AddWithValue("@l", lotNo);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Faturanın cari satırının cha_evrak_tip'i; fatura değilse null.</summary>
        internal static int? FaturaCariEvrakTipi(enum_GenelEvrakTipleri tip)
        {
            // Only stock-movement types can be invoices. An exit invoice maps to a sales invoice,
            // an entry invoice to a purchase invoice, and waybills and other movements return
            // null.
            var k = KimlikBul(tip);
            if (k.Tablo != EvrakTablosu.StokHareket) return null;
            if (k.EvrakTip == (int)enum_sth_evraktip.CikisFaturasi) return (int)enum_cha_evrak_tip.SatisFaturasi;
            if (k.EvrakTip == (int)enum_sth_evraktip.GirisFaturasi) return (int)enum_cha_evrak_tip.AlisFaturasi;
            return null;
        }
    }
}
