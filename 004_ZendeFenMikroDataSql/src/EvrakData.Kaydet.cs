/*
 * Writes a document into the ERP tables inside a transaction the caller owns. EvrakKaydet checks
 * the API switch, hands consignment types to their own writer, resolves the document's table,
 * checks the document number and duplicates, assigns the sequence number, then dispatches to one
 * writer per table and finally stores the description row. Each writer stamps the document's
 * series, number, dates, document number and user on every line, numbers lines from 0, fills empty
 * Guids and inserts through SatirEkle with the shared columns from Ortak, writing size breakdowns
 * after each line. Every command uses the same connection and transaction, so any failure leaves
 * rollback to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.UretimTalepleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public static partial class EvrakData
    {
        /// <summary>
        /// Evrakı çağıranın işlemi içinde yazar ve yazılan sıra numarasını döner. Aynı tip, seri ve
        /// sırada evrak varsa hiçbir şey yazmadan -2, <paramref name="BelgeNoKontrolu"/> açıkken
        /// belge numarası kullanılmışsa -3 döner. Sıra numarası <paramref name="YeniSiraNoAl"/>
        /// açıksa ya da evrakta yoksa serinin sıradaki numarasıdır. Konsinye evrakları
        /// <see cref="KonsinyeHareketleriData.EvrakYaz"/> yazar. SQL hataları ve kalıcı retler
        /// (<see cref="EvrakKayitHatasiKarari.KaliciRetIstisnasi"/>) çağırana geçer; geri alma
        /// çağıranın işidir.
        /// </summary>
        public static int EvrakKaydet(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak,
            bool YeniSiraNoAl, bool OlmayanPartiLotKartlariniAc, bool BelgeNoKontrolu, MikroApiBilgileri mikro_api_bilgileri)
        {
            // A null API settings object counts as not using the API.
            if ((mikro_api_bilgileri?.MikroApiKullan).GetValueOrDefault())
                throw new InvalidOperationException("Evraklar Mikro API ile henüz yazılamıyor.");
            // Consignment documents skip the table lookup and the duplicate check, but still get
            // the document number check and a new sequence number when needed.
            if (KonsinyeEvrakKimligi.TryGet(evrak.evraktipi, out _))
            {
                if (BelgeNoKontrolu && BelgeNoVarMi(openedconnection, transaction, evrak.evraktipi, evrak.BelgeNo))
                    return -3;
                if (YeniSiraNoAl || evrak.EvrakNoSira <= 0)
                    evrak.EvrakNoSira = YeniSeriNoBul(openedconnection, transaction, DBName, evrak);
                return KonsinyeHareketleriData.EvrakYaz(openedconnection, transaction, DBName, evrak, evrak.EvrakNoSira,
                    OlmayanPartiLotKartlariniAc, mikro_api_bilgileri);
            }
            // KimlikBul maps the document type to its table, file number, movement type and
            // document type code; EvrakTablosu.Yok means no writer exists for it.
            var k = KimlikBul(evrak);
            if (k.Tablo == EvrakTablosu.Yok)
                throw new NotSupportedException("Bu evrak tipi yazılamıyor: " + evrak.evraktipi);

            // The document number check runs before any sequence number is taken, so a -3 leaves
            // evrak.EvrakNoSira as it was.
            if (BelgeNoKontrolu && BelgeNoVarMi(openedconnection, transaction, evrak.evraktipi, evrak.BelgeNo, k))
                return -3;

            // A new number is taken when asked or when the document has none, zero or negative;
            // only a number the caller supplied is checked for a duplicate, which returns -2
            // before any row is written. Example: EvrakNoSira 0 with YeniSiraNoAl false still gets
            // YeniSeriNoBul's next number.
            if (YeniSiraNoAl || evrak.EvrakNoSira <= 0)
                evrak.EvrakNoSira = YeniSeriNoBul(openedconnection, transaction, DBName, evrak);
            else if (EvrakVarMi(openedconnection, transaction, evrak, evrak.evraktipi, evrak.EvrakNoSeri, evrak.EvrakNoSira, evrak.EvrakTarihi, evrak.KaynakDepo))
                return -2;

            switch (k.Tablo)
            {
                case EvrakTablosu.Siparis:
                    SiparisleriYaz(openedconnection, transaction, DBName, evrak, mikro_api_bilgileri);
                    break;
                case EvrakTablosu.StokHareket:
                    StokHareketleriniYaz(openedconnection, transaction, DBName, evrak, OlmayanPartiLotKartlariniAc);
                    break;
                case EvrakTablosu.VerilenTeklif:
                    TeklifSatirlariniYaz(openedconnection, transaction, DBName, evrak);
                    break;
                case EvrakTablosu.CariHareket:
                    // Collection lines are written first from row 0 and general lines continue the
                    // numbering, so with 3 collection lines the first general line gets
                    // cha_satir_no 3.
                    CariSatirlariniYaz(openedconnection, transaction, evrak, evrak.GetTahsilatHareketleri(), k.EvrakTip, 0);
                    CariSatirlariniYaz(openedconnection, transaction, evrak, evrak.GetGenelCariHesapHareketleri(), k.EvrakTip, evrak.GetTahsilatHareketleri().Count);
                    break;
                default:
                    DigerSatirlariYaz(openedconnection, transaction, DBName, evrak, k);
                    break;
            }

            // Descriptions are keyed by the table's file number; a table whose number is not known writes none.
            if (k.DosyaNo != 0)
                YeniEvrakAciklamaKaydet(openedconnection, transaction, DBName, evrak, k.DosyaNo, evrak.EvrakNoSira, k.HareketTip, k.EvrakTip, "");
            // The number actually written is returned, which may differ from the one the document
            // came in with.
            return evrak.EvrakNoSira;
        }

        private static void SiparisleriYaz(SqlConnection c, SqlTransaction t, string DBName, Evrak evrak, MikroApiBilgileri api)
        {
            // The write path is checked before any line is touched, so a rejected document writes
            // nothing here.
            var satirlar = evrak.GetSiparisler();
            // Lines called from a quote are checked (version, API, type, permission, link column)
            // before anything is written; after the lines, the quotes' delivered amounts move.
            TeklifSiparisBagi.YazimYolunuDenetle(evrak, MikroUtility.GetMikroVersiyon(c.Database), api);
            // The link column check runs only when some line refers to a quote.
            if (TeklifSiparisBagi.BagliSatirVar(satirlar))
                TeklifSiparisBagi.KolonuDenetle(evrak, TabloKolonlari(c, t, "SIPARISLER"));

            // Every line gets the sip_tip of the document type's code, whatever it held before.
            var tip = (enum_sip_tip)KimlikBul(evrak.evraktipi).EvrakTip;
            for (int i = 0; i < satirlar.Count; i++)
            {
                var s = satirlar[i];
                if (s.sip_Guid == Guid.Empty) s.sip_Guid = Guid.NewGuid();
                s.sip_tip = tip;
                s.sip_evrakno_seri = evrak.EvrakNoSeri ?? "";
                s.sip_evrakno_sira = evrak.EvrakNoSira;
                // Lines are numbered by their position in the list, starting from 0.
                s.sip_satirno = i;
                s.sip_tarih = evrak.EvrakTarihi;
                s.sip_belgeno = evrak.BelgeNo ?? "";
                s.sip_belge_tarih = evrak.BelgeTarihi;
                s.sip_create_user = s.sip_lastup_user = evrak.mikrouserno;
                // Ortak supplies the file number and both dates, and sip_cagrilabilir_fl is then
                // taken from the user parameters for every line.
                var ek = Ortak("sip_", 21);
                ek["sip_cagrilabilir_fl"] = evrak.Parametreler.SiparisCagrilabilir_fl;
                SatirEkle(c, t, "SIPARISLER", "sip_", s, ek);
                // Breakdowns follow their line so they can link to its Guid; amount, quantity and
                // price list go along for the breakdown's share.
                BedenleriYaz(c, t, DBName, evrak, s.renk_beden_hareketleri, s.sip_Guid, s.sip_tutar, s.sip_miktar, s.sip_fiyat_liste_no);
            }
            // Quotes' delivered amounts move only after every line is in.
            TeklifSiparisBagi.TeslimleriYaz(c, t, satirlar);
        }

        /// <summary>
        /// Verilen teklifin satırları VERILEN_TEKLIFLER'e, sipariş satırı alanlarından (okuma
        /// <see cref="TeklifSatirlariniOku"/> ile aynı eşleme); aday carili teklifte cari tipi 1.
        /// </summary>
        private static void TeklifSatirlariniYaz(SqlConnection c, SqlTransaction t, string DBName, Evrak evrak)
        {
            var satirlar = evrak.GetSiparisler();
            for (int i = 0; i < satirlar.Count; i++)
            {
                var s = satirlar[i];
                // The new Guid is stored back on the order line, so its breakdowns link to the
                // same value as tkl_Guid.
                if (s.sip_Guid == Guid.Empty) s.sip_Guid = Guid.NewGuid();
                // Quote rows carry no fileid; every other column is set in ek from the matching
                // order line field.
                var ek = Ortak("tkl_", 0);
                ek.Remove("tkl_fileid");
                ek["tkl_Guid"] = s.sip_Guid; ek["tkl_evrakno_seri"] = evrak.EvrakNoSeri ?? ""; ek["tkl_evrakno_sira"] = evrak.EvrakNoSira; ek["tkl_satirno"] = i;
                // The customer type comes from AdayTeklifKaydi, which gives 1 for a quote made to
                // a prospective customer.
                ek["tkl_evrak_tarihi"] = evrak.EvrakTarihi; ek["tkl_cari_kod"] = s.sip_musteri_kod; ek["tkl_cari_tipi"] = AdayTeklifKaydi.CariTipi(evrak);
                ek["tkl_Sorumlu_Kod"] = s.sip_satici_kod; ek["tkl_stok_kod"] = s.sip_stok_kod; ek["tkl_miktar"] = s.sip_miktar; ek["tkl_teslim_miktar"] = s.sip_teslim_miktar;
                ek["tkl_birim_pntr"] = s.sip_birim_pntr; ek["tkl_Birimfiyati"] = s.sip_b_fiyat; ek["tkl_Brut_fiyat"] = s.sip_tutar;
                ek["tkl_iskonto1"] = s.sip_iskonto_1; ek["tkl_iskonto2"] = s.sip_iskonto_2; ek["tkl_iskonto3"] = s.sip_iskonto_3;
                ek["tkl_iskonto4"] = s.sip_iskonto_4; ek["tkl_iskonto5"] = s.sip_iskonto_5; ek["tkl_iskonto6"] = s.sip_iskonto_6;
                ek["tkl_masraf1"] = s.sip_masraf_1; ek["tkl_masraf2"] = s.sip_masraf_2; ek["tkl_masraf3"] = s.sip_masraf_3; ek["tkl_masraf4"] = s.sip_masraf_4;
                ek["tkl_vergi_pntr"] = s.sip_vergi_pntr; ek["tkl_vergi"] = s.sip_vergi;
                ek["tkl_doviz_cins"] = s.sip_doviz_cinsi; ek["tkl_doviz_kur"] = s.sip_doviz_kuru; ek["tkl_alt_doviz_kur"] = s.sip_alt_doviz_kuru;
                ek["tkl_adres_no"] = AdayTeklifKaydi.AdresNo(evrak, s); ek["tkl_Odeme_Plani"] = s.sip_opno; ek["tkl_fiyat_liste_no"] = s.sip_fiyat_liste_no;
                ek["tkl_Aciklama"] = s.sip_aciklama; ek["tkl_paket_kod"] = s.sip_paket_kod; ek["tkl_ProjeKodu"] = s.sip_projekodu;
                ek["tkl_cari_sormerk"] = s.sip_cari_sormerk; ek["tkl_stok_sormerk"] = s.sip_stok_sormerk;
                ek["tkl_create_user"] = ek["tkl_lastup_user"] = evrak.mikrouserno;
                SatirEkle(c, t, "VERILEN_TEKLIFLER", "tkl_", new object(), ek);
                BedenleriYaz(c, t, DBName, evrak, s.renk_beden_hareketleri, s.sip_Guid, s.sip_tutar, s.sip_miktar, s.sip_fiyat_liste_no);
            }
        }

        private static void StokHareketleriniYaz(SqlConnection c, SqlTransaction t, string DBName, Evrak evrak, bool olmayanPartiLotKartlariniAc)
        {
            var satirlar = evrak.GetStokHareketleri();
            // A customer document type comes back only for invoice types; for any other type no
            // customer line is made.
            int? faturaTipi = FaturaCariEvrakTipi(evrak.evraktipi);
            CARI_HESAP_HAREKETLERI fatura = null;
            if (faturaTipi.HasValue)
            {
                // A customer line already on the document is reused, otherwise FaturaCariSatiri
                // builds one from the stock lines; its Guid is fixed before the loop so every
                // stock line can point to it through sth_fat_uid.
                fatura = evrak.GetStokCariHesapHareketleri().FirstOrDefault() ?? FaturaCariSatiri(evrak, faturaTipi.Value);
                if (fatura.cha_Guid == Guid.Empty) fatura.cha_Guid = Guid.NewGuid();
            }

            for (int i = 0; i < satirlar.Count; i++)
            {
                var h = satirlar[i];
                if (h.sth_Guid == Guid.Empty) h.sth_Guid = Guid.NewGuid();
                h.sth_evrakno_seri = evrak.EvrakNoSeri ?? "";
                h.sth_evrakno_sira = evrak.EvrakNoSira;
                h.sth_satirno = i;
                h.sth_tarih = evrak.EvrakTarihi;
                h.sth_belge_no = evrak.BelgeNo ?? "";
                h.sth_belge_tarih = evrak.BelgeTarihi;
                h.sth_create_user = h.sth_lastup_user = evrak.mikrouserno;
                // Stock lines of a non-invoice document keep whatever sth_fat_uid they held.
                if (fatura != null) h.sth_fat_uid = fatura.cha_Guid;
                SatirEkle(c, t, "STOK_HAREKETLERI", "sth_", h, Ortak("sth_", 16));
                BedenleriYaz(c, t, DBName, evrak, h.renk_beden_hareketleri, h.sth_Guid, h.sth_tutar, h.sth_miktar, h.sth_fiyat_liste_no);

                // A batch card is opened only when asked, when the line has a batch code and when
                // no card exists yet for that stock, batch and lot.
                if (olmayanPartiLotKartlariniAc && !string.IsNullOrEmpty(h.sth_parti_kodu)
                    && !PartiLotKartiVarMi(c, t, h.sth_stok_kod, h.sth_parti_kodu, h.sth_lot_no))
                    SatirEkle(c, t, "PARTILOT", "pl_", new object(), new Dictionary<string, object>
                    {
                        ["pl_Guid"] = Guid.NewGuid(), ["pl_fileid"] = 153, ["pl_create_user"] = evrak.mikrouserno, ["pl_lastup_user"] = evrak.mikrouserno,
                        ["pl_create_date"] = DateTime.Now, ["pl_lastup_date"] = DateTime.Now,
                        ["pl_stokkodu"] = h.sth_stok_kod, ["pl_partikodu"] = h.sth_parti_kodu, ["pl_lotno"] = h.sth_lot_no,
                        ["pl_aciklama"] = h.PartiAciklama, ["pl_son_kullanim_tar"] = h.SonKullanmaTarihi, ["pl_uretim_tar"] = h.UretimTarihi,
                    });
            }

            // Order fulfilment adds each line's quantity to its order line once, after every line is in.
            if (evrak.sipariskarsilamami)
                foreach (var h in satirlar.Where(x => x.sth_sip_uid != Guid.Empty))
                    using (var cmd = new SqlCommand("UPDATE SIPARISLER SET sip_teslim_miktar=sip_teslim_miktar+@m,sip_lastup_date=getdate(),sip_lastup_user=@u WHERE sip_Guid=@g", c, t))
                    {
                        // Each fulfilling line adds its own quantity, so two lines of 3 and 2
                        // against one order line raise its sip_teslim_miktar by 5.
                        cmd.Parameters.AddWithValue("@m", h.sth_miktar);
                        cmd.Parameters.AddWithValue("@u", evrak.mikrouserno);
                        cmd.Parameters.AddWithValue("@g", h.sth_sip_uid);
                        cmd.ExecuteNonQuery();
                    }

            // Return request deliveries are written only when this document invoices a return
            // request.
            if (evrak.iadetalepfaturalastirmami)
                IadeTalepTeslimleriniYaz(c, t, evrak, satirlar);

            // The invoice's customer line is written last with the service lines after it, all
            // under the invoice document type and numbered from 0.
            if (fatura != null)
            {
                var cariSatirlari = new List<CARI_HESAP_HAREKETLERI> { fatura };
                cariSatirlari.AddRange(evrak.GetHizmetHareketleri());
                CariSatirlariniYaz(c, t, evrak, cariSatirlari, faturaTipi.Value, 0);
            }
        }

        /// <summary>
        /// İade talebinden kesilen fatura, satırlarının miktarını talebin (itlp_tip 0) aynı stok, parti
        /// ve lotlu satırlarının teslim miktarına ekler: satır sırasıyla her talep satırı açık
        /// miktarı kadar alır, artan son satıra yazılır.
        /// </summary>
        private static void IadeTalepTeslimleriniYaz(SqlConnection c, SqlTransaction t, Evrak evrak, List<STOK_HAREKETLERI> satirlar)
        {
            // Invoiced quantities are totalled per stock code, batch code and lot number, the same
            // key the request lines are grouped by.
            var faturalanan = satirlar.GroupBy(h => (h.sth_stok_kod, h.sth_parti_kodu, h.sth_lot_no)).ToDictionary(g => g.Key, g => g.Sum(h => h.sth_miktar));
            var talep = new List<IADE_TALEPLERI>();
            // UPDLOCK holds the request rows for the rest of the transaction, so the open amounts
            // read here cannot change before the updates below.
            using (var cmd = new SqlCommand("SELECT * FROM IADE_TALEPLERI WITH (UPDLOCK) WHERE itlp_tip = 0 AND itlp_evrak_seri = @seri AND itlp_evrak_sira = @sira ORDER BY itlp_satir_no", c, t))
            {
                cmd.Parameters.AddWithValue("@seri", evrak.iadetalepfaturalastirmaevrakseri ?? "");
                cmd.Parameters.AddWithValue("@sira", evrak.iadetalepfaturalastirmaevraksira);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        talep.Add(SatirOku<IADE_TALEPLERI>(r));
            }
            foreach (var g in talep.GroupBy(x => (x.itlp_stok_kodu, x.itlp_parti_kodu, x.itlp_lot_no)))
            {
                // Request groups with nothing invoiced are left untouched.
                if (!faturalanan.TryGetValue(g.Key, out double kalan))
                    continue;
                var liste = g.ToList();
                for (int i = 0; i < liste.Count && kalan > 0; i++)
                {
                    double pay = i == liste.Count - 1 ? kalan : Math.Min(kalan, Math.Max(0, liste[i].itlp_miktari - liste[i].itlp_teslim_miktari));
                    // A fully delivered line other than the last is skipped without using up any
                    // of the remainder.
                    if (pay <= 0) continue;
                    kalan -= pay;
                    using (var cmd = new SqlCommand("UPDATE IADE_TALEPLERI SET itlp_teslim_miktari=itlp_teslim_miktari+@m,itlp_lastup_date=getdate(),itlp_lastup_user=@u WHERE itlp_Guid=@g", c, t))
                    {
                        cmd.Parameters.AddWithValue("@m", pay);
                        cmd.Parameters.AddWithValue("@u", evrak.mikrouserno);
                        cmd.Parameters.AddWithValue("@g", liste[i].itlp_Guid);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// İade talebi, satınalma talebi, depolar arası sipariş, sayım, etiket basımı, üretim talebi ve
        /// mühür paleti satırları kendi tablolarına: evrakın seri, sıra, tarih, belge bilgisi ve kullanıcısı her
        /// satıra yazılır. Dosya numarası bilinmeyen tabloda satırın kendi fileid'si kalır.
        /// </summary>
        private static void DigerSatirlariYaz(SqlConnection c, SqlTransaction t, string DBName, Evrak evrak, Kimlik k)
        {
            string seri = evrak.EvrakNoSeri ?? "", belge = evrak.BelgeNo ?? "";
            int sira = evrak.EvrakNoSira, user = evrak.mikrouserno;
            // When the table's file number is 0 the fileid key is dropped, so the line's own
            // fileid is written.
            Dictionary<string, object> Ek(string onek)
            {
                var ek = Ortak(onek, k.DosyaNo);
                if (k.DosyaNo == 0) ek.Remove(onek + "fileid");
                return ek;
            }

            switch (k.Tablo)
            {
                case EvrakTablosu.IadeTalep:
                    var iade = evrak.GetIadeTalepleriHareketleri();
                    for (int i = 0; i < iade.Count; i++)
                    {
                        var s = iade[i];
                        if (s.itlp_Guid == Guid.Empty) s.itlp_Guid = Guid.NewGuid();
                        // Document type code 0 reads the purchase return parameter, every other
                        // code the sales return one.
                        s.itlp_tip = k.EvrakTip;
                        // Each request type's own "callable" parameter (group I lists callable requests only).
                        s.itlp_cagrilabilir_fl = evrak.kullaniciParametreleri._GetParametre(k.EvrakTip == 0 ? "AlisIadeTalepFisiCagrilabilir" : "SatisIadeTalepFisiCagrilabilir")._GetBoolean;
                        s.itlp_evrak_seri = seri; s.itlp_evrak_sira = sira; s.itlp_satir_no = i;
                        s.itlp_tarihi = evrak.EvrakTarihi; s.itlp_belge_no = belge; s.itlp_belge_tarihi = evrak.BelgeTarihi;
                        s.itlp_create_user = s.itlp_lastup_user = user;
                        SatirEkle(c, t, "IADE_TALEPLERI", "itlp_", s, Ek("itlp_"));
                        BedenleriYaz(c, t, DBName, evrak, s.renk_beden_hareketleri, s.itlp_Guid, s.itlp_tutar, s.itlp_miktari, s.itlp_fiyat_listeno);
                    }
                    break;
                case EvrakTablosu.SatinalmaTalep:
                    var talep = evrak.GetSatinalmaTalepleriHareketleri();
                    for (int i = 0; i < talep.Count; i++)
                    {
                        var s = talep[i];
                        if (s.stl_Guid == Guid.Empty) s.stl_Guid = Guid.NewGuid();
                        s.stl_evrak_seri = seri; s.stl_evrak_sira = sira; s.stl_satir_no = i;
                        s.stl_tarihi = evrak.EvrakTarihi; s.stl_belge_no = belge; s.stl_belge_tarihi = evrak.BelgeTarihi;
                        s.stl_create_user = s.stl_lastup_user = user;
                        SatirEkle(c, t, "SATINALMA_TALEPLERI", "stl_", s, Ek("stl_"));
                        // Purchase request breakdowns get 0 for amount and price list.
                        BedenleriYaz(c, t, DBName, evrak, s.renk_beden_hareketleri, s.stl_Guid, 0, s.stl_miktari, 0);
                    }
                    break;
                case EvrakTablosu.DepolarArasiSiparis:
                    var ssip = evrak.GetDepolarArasiSiparisHareketleri();
                    for (int i = 0; i < ssip.Count; i++)
                    {
                        var s = ssip[i];
                        if (s.ssip_Guid == Guid.Empty) s.ssip_Guid = Guid.NewGuid();
                        s.ssip_evrakno_seri = seri; s.ssip_evrakno_sira = sira; s.ssip_satirno = i; s.ssip_tarih = evrak.EvrakTarihi;
                        var ek = Ek("ssip_");
                        // Document number, document date and users go in through ek, not through
                        // the line object.
                        ek["ssip_belgeno"] = belge; ek["ssip_belge_tarih"] = evrak.BelgeTarihi;
                        ek["ssip_create_user"] = ek["ssip_lastup_user"] = user;
                        SatirEkle(c, t, "DEPOLAR_ARASI_SIPARISLER", "ssip_", s, ek);
                        BedenleriYaz(c, t, DBName, evrak, s.renk_beden_hareketleri, s.ssip_Guid, s.ssip_tutar, s.ssip_miktar, 0);
                    }
                    break;
                case EvrakTablosu.Sayim:
                    var sayim = evrak.GetSayimSonuclariHareketleri();
                    for (int i = 0; i < sayim.Count; i++)
                    {
                        var s = sayim[i];
                        if (s.sym_Guid == Guid.Empty) s.sym_Guid = Guid.NewGuid();
                        // Count results store only the sequence number, line number and date, with
                        // no series or document number.
                        s.sym_evrakno = sira; s.sym_satirno = i; s.sym_tarihi = evrak.EvrakTarihi;
                        SatirEkle(c, t, "SAYIM_SONUCLARI", "sym_", s, Ek("sym_"));
                    }
                    break;
                case EvrakTablosu.UretimTalep:
                    // Production request lines are built as purchase request lines and mapped to their own row.
                    var uretim = UretimTalebiEslemesi.Cevir(evrak.GetSatinalmaTalepleriHareketleri());
                    for (int i = 0; i < uretim.Count; i++)
                    {
                        var s = uretim[i];
                        // Production request lines always get a new Guid, even when a Guid is
                        // already set.
                        s.utl_Guid = Guid.NewGuid();
                        s.utl_evrak_seri = seri; s.utl_evrak_sira = sira; s.utl_satir_no = i;
                        s.utl_tarihi = evrak.EvrakTarihi; s.utl_belge_no = belge; s.utl_belge_tarihi = evrak.BelgeTarihi;
                        s.utl_create_user = s.utl_lastup_user = user;
                        SatirEkle(c, t, "URETIM_TALEPLERI", "utl_", s, Ek("utl_"));
                        BedenleriYaz(c, t, DBName, evrak, s.renk_beden_hareketleri, s.utl_Guid, 0, s.utl_miktari, 0);
                    }
                    break;
                case EvrakTablosu.EtiketBas:
                    var etiket = evrak.GetEtiketBasHareketleri();
                    for (int i = 0; i < etiket.Count; i++)
                    {
                        var s = etiket[i];
                        if (s.Etkb_Guid == Guid.Empty) s.Etkb_Guid = Guid.NewGuid();
                        s.Etkb_evrakno_seri = seri; s.Etkb_evrakno_sira = sira; s.Etkb_satirno = i;
                        s.Etkb_evrak_tarihi = evrak.EvrakTarihi; s.Etkb_belge_no = belge; s.Etkb_belge_tarih = evrak.BelgeTarihi;
                        s.Etkb_create_user = s.Etkb_lastup_user = user;
                        SatirEkle(c, t, "ETIKET_BAS", "Etkb_", s, Ek("Etkb_"));
                    }
                    break;
                case EvrakTablosu.MuhurPalet:
                    var palet = evrak.GetMuhurPaletHareketleri();
                    for (int i = 0; i < palet.Count; i++)
                    {
                        // Seal pallet rows use an empty column prefix and always get a new Guid,
                        // with no user or date columns added.
                        SatirEkle(c, t, "MUHUR_PALETLERI", "", palet[i], new Dictionary<string, object>
                        {
                            ["Guid"] = Guid.NewGuid(), ["EvrakNoSeri"] = seri, ["EvrakNoSira"] = sira, ["SatirNo"] = i,
                            ["EvrakTarihi"] = evrak.EvrakTarihi, ["BelgeNo"] = belge,
                        });
                    }
                    break;
            }
        }

        /// <summary>
        /// Faturanın cari satırı: satırların brüt tutarı, iskonto ve masraf toplamları, vergi
        /// işaretçisine göre KDV dilimleri ve KDV dahil yekün. Satışta cari borçlanır, alışta
        /// alacaklanır; iadede yön tersine döner.
        /// </summary>
        internal static CARI_HESAP_HAREKETLERI FaturaCariSatiri(Evrak evrak, int chaEvrakTip)
        {
            var s = evrak.GetStokHareketleri();
            // The debit/credit direction compares the two flags: a sale gives debit and a purchase
            // credit, and a return flips either, so a sales return is credit.
            bool satis = chaEvrakTip == (int)enum_cha_evrak_tip.SatisFaturasi;
            bool iade = evrak.normaliade == enum_cha_normal_Iade.Iade;
            // cha_meblag adds per line the net unit price times quantity plus sth_vergi,
            // sth_masraf_vergi, sth_otvtutari and sth_oivtutari: 2 units at net 50 with sth_vergi
            // 18 and the rest 0 give 118.
            var h = new CARI_HESAP_HAREKETLERI
            {
                cha_Guid = Guid.NewGuid(),
                cha_evrak_tip = (enum_cha_evrak_tip)chaEvrakTip,
                cha_tip = satis != iade ? enum_cha_tip.Borc : enum_cha_tip.Alacak,
                cha_cinsi = s.Any(x => x.sth_cins == enum_sth_cins.Perakende) ? enum_cha_cinsi.PerakendeFaturasi : enum_cha_cinsi.ToptanFatura,
                cha_normal_Iade = evrak.normaliade,
                cha_ticaret_turu = evrak.TicaretTuru,
                cha_kod = evrak.CariKodu,
                cha_kasa_hizmet = enum_cha_kasa_hizmet.Carimiz,
                cha_satici_kodu = evrak.TemsilciKodu ?? "",
                cha_d_cins = evrak.DovizCinsi,
                cha_d_kur = evrak.Kur?.dov_fiyat ?? 1,
                cha_altd_kur = evrak.alternatifdovizkuru?.dov_fiyat ?? 1,
                cha_projekodu = evrak.proje?.pro_kodu ?? "",
                cha_srmrkkodu = evrak.sorumlulukmerkezi?.som_kod ?? "",
                cha_firmano = evrak.Firma?.fir_sirano ?? 0,
                cha_subeno = evrak.Sube?.Sube_no ?? 0,
                cha_aciklama = evrak.Aciklama1 ?? "",
                cha_miktari = s.Sum(x => x.sth_miktar),
                cha_aratoplam = s.Sum(x => x.sth_tutar),
                cha_ft_iskonto1 = s.Sum(x => x.sth_iskonto1), cha_ft_iskonto2 = s.Sum(x => x.sth_iskonto2), cha_ft_iskonto3 = s.Sum(x => x.sth_iskonto3),
                cha_ft_iskonto4 = s.Sum(x => x.sth_iskonto4), cha_ft_iskonto5 = s.Sum(x => x.sth_iskonto5), cha_ft_iskonto6 = s.Sum(x => x.sth_iskonto6),
                cha_ft_masraf1 = s.Sum(x => x.sth_masraf1), cha_ft_masraf2 = s.Sum(x => x.sth_masraf2),
                cha_ft_masraf3 = s.Sum(x => x.sth_masraf3), cha_ft_masraf4 = s.Sum(x => x.sth_masraf4),
                cha_otvtutari = s.Sum(x => x.sth_otvtutari),
                cha_meblag = s.Sum(x => x.KdvHaricNetFiyatBirim * x.sth_miktar + x.sth_vergi + x.sth_masraf_vergi + x.sth_otvtutari + x.sth_oivtutari),
            };
            foreach (var x in s)
            {
                // Pointers 2 to 10 each fill their own bucket and any other value lands in
                // cha_vergi1; two lines with pointer 3 and taxes 18 and 9 give cha_vergi3 27.
                double v = x.sth_vergi + x.sth_masraf_vergi;
                switch (x.sth_vergi_pntr)
                {
                    case 2: h.cha_vergi2 += v; break;
                    case 3: h.cha_vergi3 += v; break;
                    case 4: h.cha_vergi4 += v; break;
                    case 5: h.cha_vergi5 += v; break;
                    case 6: h.cha_vergi6 += v; break;
                    case 7: h.cha_vergi7 += v; break;
                    case 8: h.cha_vergi8 += v; break;
                    case 9: h.cha_vergi9 += v; break;
                    case 10: h.cha_vergi10 += v; break;
                    default: h.cha_vergi1 += v; break;
                }
            }
            // The built line replaces every customer line the document held, so the stock writer
            // later finds just this one.
            evrak.GetStokCariHesapHareketleri().Clear();
            evrak.GetStokCariHesapHareketleri().Add(h);
            return h;
        }

        private static void CariSatirlariniYaz(SqlConnection c, SqlTransaction t, Evrak evrak, List<CARI_HESAP_HAREKETLERI> satirlar, int chaEvrakTip, int ilkSatirNo)
        {
            for (int i = 0; i < satirlar.Count; i++)
            {
                var h = satirlar[i];
                if (h.cha_Guid == Guid.Empty) h.cha_Guid = Guid.NewGuid();
                // Every line takes the given document type, overwriting what it had.
                h.cha_evrak_tip = (enum_cha_evrak_tip)chaEvrakTip;
                h.cha_evrakno_seri = evrak.EvrakNoSeri ?? "";
                h.cha_evrakno_sira = evrak.EvrakNoSira;
                // Numbering starts at ilkSatirNo, so a second call can continue after the first.
                h.cha_satir_no = ilkSatirNo + i;
                h.cha_tarihi = evrak.EvrakTarihi;
                h.cha_belge_no = evrak.BelgeNo ?? "";
                h.cha_belge_tarih = evrak.BelgeTarihi;
                // A line without a customer code takes the document's customer.
                if (string.IsNullOrEmpty(h.cha_kod)) h.cha_kod = evrak.CariKodu;
                h.cha_create_user = h.cha_lastup_user = evrak.mikrouserno;
                SatirEkle(c, t, "CARI_HESAP_HAREKETLERI", "cha_", h, Ortak("cha_", 51));
            }
        }

        /// <summary>
        /// Satırın renk/beden kırılımları (V16+ düzeni, <see cref="RenkBedenHareketleriData"/>):
        /// her kırılım satıra BdnHar_Har_uid ile bağlanır; varyantlı kırılım satırın tutarından payını alır.
        /// </summary>
        private static void BedenleriYaz(SqlConnection c, SqlTransaction t, string DBName, Evrak evrak, List<BedenHareketleri.BEDEN_HAREKETLERI> bedenler,
            Guid satirGuid, double satirTutar, double satirMiktar, int satirFiyatListeNo)
        {
            // Each breakdown is written in list order with the same parent Guid and line totals.
            foreach (var b in bedenler)
                RenkBedenHareketleriData.RenkBedenHareketiKaydet(c, t, DBName, evrak, b, satirGuid, satirTutar, satirMiktar, satirFiyatListeNo);
        }

        /// <summary>Her satırda aynı olan kayıt kolonları: dosya numarası ve kayıt/güncelleme tarihleri.</summary>
        private static Dictionary<string, object> Ortak(string onek, int fileId)
        {
            // One timestamp feeds both dates, so creation and update times match exactly.
            var simdi = DateTime.Now;
            return new Dictionary<string, object>
            {
                [onek + "fileid"] = fileId,
                [onek + "create_date"] = simdi,
                [onek + "lastup_date"] = simdi,
            };
        }

        /// <summary>
        /// Evrakın on açıklamasını EVRAK_ACIKLAMALARI'na yazar (dosya numarası, hareket tipi ve
        /// evrak tipiyle anahtarlanır). Açıklamaların hepsi boşsa satır yazılmaz.
        /// </summary>
        public static void YeniEvrakAciklamaKaydet(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak,
            int dosyaNo, int evrakSira, int hareketTip, int evrakTip, string ustKod)
        {
            var aciklamalar = new[] { evrak.Aciklama1, evrak.Aciklama2, evrak.Aciklama3, evrak.Aciklama4, evrak.Aciklama5,
                evrak.Aciklama6, evrak.Aciklama7, evrak.Aciklama8, evrak.Aciklama9, evrak.Aciklama10 };
            // A document whose ten descriptions are all null or empty writes no row.
            if (aciklamalar.All(string.IsNullOrEmpty))
                return;
            var degerler = new Dictionary<string, object>
            {
                ["egk_Guid"] = Guid.NewGuid(),
                ["egk_dosyano"] = dosyaNo,
                ["egk_hareket_tip"] = hareketTip,
                ["egk_evr_tip"] = evrakTip,
                ["egk_evr_seri"] = evrak.EvrakNoSeri ?? "",
                ["egk_evr_sira"] = evrakSira,
                ["egk_evr_ustkod"] = ustKod ?? "",
                ["egk_fileid"] = 66,
                ["egk_create_user"] = evrak.mikrouserno,
                ["egk_lastup_user"] = evrak.mikrouserno,
                ["egk_create_date"] = DateTime.Now,
                ["egk_lastup_date"] = DateTime.Now,
            };
            // Descriptions fill egk_evracik1 to egk_evracik10 in order, with nulls written as
            // empty strings.
            for (int i = 0; i < 10; i++)
                degerler["egk_evracik" + (i + 1)] = aciklamalar[i] ?? "";
            SatirEkle(openedconnection, transaction, "EVRAK_ACIKLAMALARI", "egk_", new object(), degerler);
        }
    }
}
