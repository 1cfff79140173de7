/*
 * Validates and writes the link between order lines and the offers they were called from. Before a
 * document is saved, YazimYolunuDenetle and KolonuDenetle throw a KaliciRetIstisnasi when linked
 * lines cannot be written for the given version, write path, document type, permissions or
 * database columns. TeslimleriYaz then works on the caller's connection and transaction. It groups
 * linked lines by offer, customer and stock, and runs one guarded UPDATE per group that adds the
 * group's quantity to the offer's delivered amount. When an UPDATE does not hit exactly one row,
 * the offer's state is read back in the same transaction and turned into a message naming the
 * first condition that failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{

    /// <summary>
    /// Holds no mutable state; the only shared data are the constant SQL texts, parameter names and
    /// messages below.
    /// </summary>
    public static class TeklifSiparisBagi
    {


        /// <summary>
        /// KolonReddi looks for this exact name in the column set supplied by the caller.
        /// </summary>
        public const string BagKolonu = "sip_teklif_uid";


        /// <summary>
        /// Rejection class passed with failures found before writing (write path, permission,
        /// column checks).
        /// </summary>
        public const string RetSinifi = "teklif_bagi";


        /// <summary>
        /// Rejection class used only when a guarded delivery UPDATE fails inside TeslimleriYaz.
        /// </summary>
        public const string TeslimRetSinifi = "teklif_teslim";


        /// <summary>
        /// Same tolerance that GuncellemeMetni hardcodes as 0.0001, so the C# explanation and the
        /// SQL guard agree on what counts as enough remaining quantity.
        /// </summary>
        public const double MiktarToleransi = 0.0001;


        /// <summary>
        /// The parameter name constants must match the placeholders written literally in the SQL
        /// texts; renaming one without the other breaks binding.
        /// </summary>
        public const string GuidParametresi = "@g";


        public const string CariParametresi = "@cari";


        public const string StokParametresi = "@stok";


        public const string MiktarParametresi = "@m";


        public const string OnayBaytiParametresi = "@onayBayti";


        /// <summary>
        /// Output parameter; GuncellemeMetni sets it to the number of rows its UPDATE changed.
        /// </summary>
        public const string EtkilenenParametresi = "@etkilenen";


        /// <summary>
        /// Returned by YazimYoluReddi when the version number is 15 or lower.
        /// </summary>
        public const string V15Metni =
            "Evrak kaydedilemedi: tekliften çağrılan satırlar bu Mikro sürümünde (V15) siparişe yazılamıyor — teklif bağı kolonu yok. Satırları tekliften çağırmadan girin.";


        public const string MikroApiMetni =
            "Evrak kaydedilemedi: Mikro API ile yazan kullanıcıda tekliften sipariş desteklenmiyor — teklif bağı Mikro API'ye taşınamıyor. Satırları tekliften çağırmadan girin.";


        public const string KolonYokMetni =
            "Evrak kaydedilemedi: Mikro veritabanında teklif bağı kolonu (sip_teklif_uid) yok — tekliften çağrılan satırlar yazılamıyor.";


        public const string EvrakTipiMetni =
            "Evrak kaydedilemedi: teklif bağı yalnız alınan ve verilen sipariş evraklarında yazılabilir.";


        public const string MiktarMetni =
            "Evrak kaydedilemedi: tekliften çağrılan satırda miktar sıfırdan büyük olmalı.";


        /// <summary>
        /// Appended to every delivery rejection message built by TeslimReddiMesaji.
        /// </summary>
        public const string TeslimRetKuyrugu =
            " Teklif bağlı satırları güncel tekliften yeniden çağırın ya da evraktan çıkarın.";


        /// <summary>
        /// Used when the offer's customer type is 1 and no non-cancelled CARI_HESAPLAR row with the
        /// requested code exists.
        /// </summary>
        public const string AdayaAitNedeni =
            "bu cariye ait değil — teklif aday cariye verilmiş ve bu kodla geçerli bir cari kartı yok (cari açılmamış ya da iptal)";


        public const string Madde38Ifadesi =
            "ISNULL((SELECT TOP 1 CAST(SUBSTRING(p.Param_buf, @onayBayti, 1) AS int) FROM VERI_TABANI_PARAMETRELERI AS p WITH (NOLOCK) WHERE p.Param_id = 200 AND p.Param_item = 0), 0)";


        public const string CariTipiKosulu =
            "(ISNULL(tkl_cari_tipi,0) = 0 OR (ISNULL(tkl_cari_tipi,0) = 1 AND EXISTS (SELECT 1 FROM CARI_HESAPLAR AS dcari WHERE dcari.cari_kod = @cari AND ISNULL(dcari.cari_iptal,0) = 0)))";


        public const string GuncellemeMetni =
            "DECLARE @guncellenen TABLE (tkl_Guid uniqueidentifier NOT NULL); UPDATE VERILEN_TEKLIFLER SET tkl_teslim_miktar = tkl_teslim_miktar + @m, tkl_lastup_date = GETDATE() OUTPUT inserted.tkl_Guid INTO @guncellenen WHERE tkl_Guid = @g AND tkl_cari_kod = @cari AND " + CariTipiKosulu + " AND tkl_stok_kod = @stok AND tkl_iptal = 0 AND TKL_KAPAT_FL = 0 AND tkl_cagrilabilir_fl = 1 AND ISNULL(tkl_doviz_cins,0) = 0 AND (tkl_OnaylayanKulNo <> 0 OR " + Madde38Ifadesi + " = 0) AND tkl_miktar - tkl_teslim_miktar >= @m - 0.0001; SET @etkilenen = (SELECT COUNT(*) FROM @guncellenen);";


        /// <summary>
        /// Repeats the UPDATE's inputs and its computed approval and customer checks as columns so
        /// TeslimReddiMesaji can find which guard failed; column order must match the GetValue
        /// indexes in DurumOku.
        /// </summary>
        public const string DurumOkumaMetni =
            "SELECT tkl_evrakno_seri, tkl_evrakno_sira, tkl_cari_kod, tkl_cari_tipi, tkl_iptal, TKL_KAPAT_FL, tkl_cagrilabilir_fl, tkl_miktar, tkl_teslim_miktar, tkl_stok_kod, tkl_doviz_cins, CASE WHEN ISNULL(tkl_OnaylayanKulNo,0) <> 0 THEN 1 ELSE 0 END AS onayli, ISNULL((SELECT TOP 1 CAST(SUBSTRING(p.Param_buf, @onayBayti, 1) AS int) FROM VERI_TABANI_PARAMETRELERI AS p WITH (NOLOCK) WHERE p.Param_id = 200 AND p.Param_item = 0), 0) AS onay_kontrolu, CASE WHEN EXISTS (SELECT 1 FROM CARI_HESAPLAR AS dcari WHERE dcari.cari_kod = @cari AND ISNULL(dcari.cari_iptal,0) = 0) THEN 1 ELSE 0 END AS aday_donusumu FROM VERILEN_TEKLIFLER WHERE tkl_Guid = @g";


        /// <summary>
        /// A line is linked when it is non-null and carries a non-empty offer Guid.
        /// </summary>
        public static bool Bagli(SIPARISLER satir)
        {
            return satir != null && satir.sip_teklif_uid != Guid.Empty;
        }


        /// <summary>
        /// Stops at the first linked line; a null or empty sequence gives false.
        /// </summary>
        public static bool BagliSatirVar(IEnumerable<SIPARISLER> satirlar)
        {
            if (satirlar == null)
            {
                return false;
            }

            foreach (SIPARISLER satir in satirlar)
            {
                if (Bagli(satir))
                {
                    return true;
                }
            }

            return false;
        }


        public static bool BagliSiparisEvraki(Evrak evrak)
        {
            if (evrak == null)
            {
                return false;
            }

            // For SIPARIS_GIRISI the document counts only when VerilenTeklifMi is false;
            // VERILEN_SIPARIS_GIRISI always counts; any other type never does.
            bool siparis = (evrak.evraktipi == enum_GenelEvrakTipleri.SIPARIS_GIRISI)
                            ? !evrak.VerilenTeklifMi
                            : (evrak.evraktipi == enum_GenelEvrakTipleri.VERILEN_SIPARIS_GIRISI);
            return siparis && BagliSatirVar(evrak.GetSiparisler());
        }


        /// <summary>
        /// Returns 0 for linked lines and 1 for every other line, including null.
        /// </summary>
        public static int SatisFiyatDovizKuru(SIPARISLER satir)
        {
            return Bagli(satir) ? 0 : 1;
        }


        /// <summary>
        /// Checks run in a fixed order and the first failure's message is returned. Order: any
        /// linked line, version, API path, document type, per-line direction, duplicates, quantity.
        /// An empty string means the write path accepts the lines.
        /// </summary>
        public static string YazimYoluReddi(
            enum_GenelEvrakTipleri evrakTipi,
            IEnumerable<SIPARISLER> satirlar,
            int mikroVersiyonu,
            bool mikroApiKullan)
        {
            if (!BagliSatirVar(satirlar))
            {
                return "";
            }

            if (mikroVersiyonu <= 15)
            {
                return V15Metni;
            }

            if (mikroApiKullan)
            {
                return MikroApiMetni;
            }

            // The document type passes if it is SIPARIS_GIRISI or a type
            // AlinanTeklifSiparisBagi.AlinanTeklifYonu accepts.
            bool siparis = evrakTipi == enum_GenelEvrakTipleri.SIPARIS_GIRISI
                           || AlinanTeklifSiparisBagi.AlinanTeklifYonu(evrakTipi);
            if (!siparis)
            {
                return EvrakTipiMetni;
            }

            // Each linked line's offer kind must agree with the document's direction; one mismatch
            // rejects the whole document with the document-type message.
            foreach (SIPARISLER satir in satirlar)
            {
                if (Bagli(satir)
                    && AlinanTeklifSiparisBagi.AlinanTeklifeBagli(satir)
                        != AlinanTeklifSiparisBagi.AlinanTeklifYonu(evrakTipi))
                {
                    return EvrakTipiMetni;
                }
            }

            string tekrar = AlinanTeklifSiparisBagi.TekrarReddi(satirlar);
            if (tekrar != "")
            {
                return tekrar;
            }

            foreach (SIPARISLER satir in satirlar)
            {
                // !(x > 0) rejects zero, negatives and NaN; IsInfinity adds positive infinity. For
                // example, 0 or NaN gives MiktarMetni, while 2.5 passes.
                if (Bagli(satir) && (!(satir.sip_miktar > 0) || double.IsInfinity(satir.sip_miktar)))
                {
                    return MiktarMetni;
                }
            }

            return "";
        }


        /// <summary>
        /// Each linked line needs the permission for its offer kind. A missing parameter set,
        /// missing parameter or false value counts as no permission, and the first such line
        /// decides the message.
        /// </summary>
        public static string YetkiReddi(IEnumerable<SIPARISLER> satirlar, Parametreler parametreler)
        {
            if (satirlar == null)
            {
                return "";
            }

            foreach (SIPARISLER satir in satirlar)
            {
                if (!Bagli(satir))
                {
                    continue;
                }

                bool alinan = AlinanTeklifSiparisBagi.AlinanTeklifeBagli(satir);
                string parametre = alinan
                    ? "EvrakGirisiVerilenSiparisAlinanTeklifCagir"
                    : "EvrakGirisiAlinanSiparisTeklifCagir";
                bool? deger = parametreler?._GetParametre(parametre)?._GetBoolean;
                if (!(deger ?? false))
                {
                    return alinan
                        ? "Alınan tekliften sipariş yetkiniz yok."
                        : "Tekliften sipariş yetkiniz yok.";
                }
            }

            return "";
        }


        public static string KolonReddi(
            IEnumerable<SIPARISLER> satirlar,
            ICollection<string> olanKolonlar)
        {
            // Without linked lines the column is not required, so documents without offer links
            // pass even when the column is absent.
            if (!BagliSatirVar(satirlar))
            {
                return "";
            }

            // Contains uses the passed collection's own comparer, so whether the name match
            // ignores case depends on the caller's collection.
            if (olanKolonlar == null || !olanKolonlar.Contains(BagKolonu))
            {
                return KolonYokMetni;
            }

            return "";
        }


        /// <summary>
        /// Sums quantities per (offer Guid, customer code, stock code), using ordinal exact
        /// matches, with null codes counted as "". Example: two lines on the same offer, customer
        /// and stock with 3 and 2 give one entry with Miktar 5 and SatirSayisi 2.
        /// </summary>
        public static List<TeslimToplami> Topla(IEnumerable<SIPARISLER> satirlar)
        {
            List<TeslimToplami> sonuc = new List<TeslimToplami>();
            if (satirlar == null)
            {
                return sonuc;
            }

            foreach (SIPARISLER satir in satirlar)
            {
                // Unlinked lines are skipped, and so are lines AlinanTeklifSiparisBagi reports as
                // linked to a received offer; those are not summed here.
                if (!Bagli(satir) || AlinanTeklifSiparisBagi.AlinanTeklifeBagli(satir))
                {
                    continue;
                }

                string cari = satir.sip_musteri_kod ?? "";
                string stok = satir.sip_stok_kod ?? "";
                TeslimToplami toplam = sonuc.Find(delegate (TeslimToplami x)
                {
                    return x.TeklifGuid == satir.sip_teklif_uid
                           && string.Equals(x.CariKod, cari, StringComparison.Ordinal)
                           && string.Equals(x.StokKod, stok, StringComparison.Ordinal);
                });

                if (toplam == null)
                {
                    toplam = new TeslimToplami();
                    toplam.TeklifGuid = satir.sip_teklif_uid;
                    toplam.CariKod = cari;
                    toplam.StokKod = stok;
                    sonuc.Add(toplam);
                }

                toplam.Miktar += satir.sip_miktar;
                toplam.SatirSayisi += 1;
            }

            // Sorts by Guid, then customer, then stock (ordinal), so the UPDATEs run in the same
            // order whatever order the lines had in the document.
            sonuc.Sort(delegate (TeslimToplami a, TeslimToplami b)
            {
                int guid = a.TeklifGuid.CompareTo(b.TeklifGuid);
                if (guid != 0)
                {
                    return guid;
                }

                int cari = string.CompareOrdinal(a.CariKod, b.CariKod);
                return cari != 0 ? cari : string.CompareOrdinal(a.StokKod, b.StokKod);
            });
            return sonuc;
        }


        /// <summary>
        /// The command comes back without connection or transaction; the caller must set both,
        /// execute it and dispose it. A null total is replaced by an empty one (Guid.Empty, ""
        /// codes, quantity 0).
        /// </summary>
        public static SqlCommand GuncellemeKomutu(TeslimToplami toplam)
        {
            if (toplam == null)
            {
                toplam = new TeslimToplami();
            }

            SqlCommand komut = new SqlCommand(GuncellemeMetni);
            komut.Parameters.Add(GuidParametresi, SqlDbType.UniqueIdentifier).Value = toplam.TeklifGuid;
            komut.Parameters.Add(CariParametresi, SqlDbType.NVarChar, 4000).Value = toplam.CariKod;
            komut.Parameters.Add(StokParametresi, SqlDbType.NVarChar, 4000).Value = toplam.StokKod;
            komut.Parameters.Add(MiktarParametresi, SqlDbType.Float).Value = toplam.Miktar;
            // The position passed to the approval read; DurumOku passes the same value so both
            // queries read the same setting.
            komut.Parameters.Add(OnayBaytiParametresi, SqlDbType.Int).Value = 3916;
            komut.Parameters.Add(EtkilenenParametresi, SqlDbType.Int).Direction = ParameterDirection.Output;
            return komut;
        }


        /// <summary>
        /// Converts the output parameter to an int. Null, DBNull, or a value that fails conversion
        /// with a format, cast or overflow error gives -1, which callers treat as "not exactly one
        /// row"; other exceptions are rethrown.
        /// </summary>
        public static int EtkilenenOku(object deger)
        {
            if (deger == null || deger is DBNull)
            {
                return -1;
            }

            try
            {
                return Convert.ToInt32(deger, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    return -1;
                }
                throw;
            }
        }


        /// <summary>
        /// Mirrors the UPDATE's guards in the same order and names the first one the read-back
        /// state fails. Example: offer quantity 10, delivered 6, requested 5 fails the UPDATE since
        /// 4 &lt; 4.9999, and the message reports remaining 4, requested 5.
        /// </summary>
        public static string TeslimReddiMesaji(TeklifDurumu durum, TeslimToplami istenen, int etkilenen)
        {
            // Null inputs are replaced with empty objects so the message can always be built.
            if (durum == null)
            {
                durum = new TeklifDurumu();
            }
            if (istenen == null)
            {
                istenen = new TeslimToplami();
            }

            // A row was read successfully but the Guid matched nothing.
            if (durum.Okundu && !durum.Bulundu)
            {
                return "Evrak kaydedilemedi: bağlı teklif bulunamadı (silinmiş olabilir)." + TeslimRetKuyrugu;
            }

            string kimlik = Kimlik(durum);
            string ad = kimlik == "" ? "bağlı teklif" : "teklif " + kimlik;
            string neden;
            // When the state read failed, no guard can be checked, so only the read failure is
            // reported.
            if (!durum.Okundu)
            {
                neden = "bu arada değişmiş (güncel durumu okunamadı)";
            }
            else if (durum.Iptal)
            {
                neden = "iptal edilmiş";
            }
            else if (durum.Kapali)
            {
                neden = "kapatılmış";
            }
            else if (!durum.Cagrilabilir)
            {
                neden = "siparişe çağrılamaz durumda (onayı kaldırılmış olabilir)";
            }
            else if (durum.DovizCinsi != 0)
            {
                neden = "dövizli — Veltra'dan siparişe çağrılamaz, Mikro'dan çevrilir";
            }
            else if (durum.OnayKontroluAcik && !durum.Onayli)
            {
                neden = "onaylı değil — Mikro'da teklif çağırmada onay kontrolü açık";
            }
            else if ((durum.CariTipi != 0 && durum.CariTipi != 1)
                     || !AyniKod(durum.CariKod, istenen.CariKod))
            {
                neden = "bu cariye ait değil";
            }
            else if (durum.CariTipi == 1
                     && !durum.AdayDonusumu)
            {
                neden = AdayaAitNedeni;
            }
            else if (!AyniKod(durum.StokKod, istenen.StokKod))
            {
                neden = "bu stoka ait değil";
            }
            else if (durum.Kalan < istenen.Miktar - MiktarToleransi)
            {
                neden = "kalan miktarı yetmiyor (kalan " + Sayi(durum.Kalan)
                        + ", istenen " + Sayi(istenen.Miktar)
                        + ") — teklif bu arada değişmiş olabilir";
            }
            else if (etkilenen > 1)
            {
                neden = "birden fazla kayıtla eşleşti";
            }
            else
            {
                neden = "bu arada değişti";
            }

            return "Evrak kaydedilemedi: " + ad + " " + neden + "." + TeslimRetKuyrugu;
        }


        /// <summary>
        /// Returns silently when the document is null or has no linked lines. Otherwise it runs the
        /// write-path checks and, only if those pass, the permission checks. A null API info counts
        /// as not using the API.
        /// </summary>
        public static void YazimYolunuDenetle(Evrak evrak, int mikroVersiyonu, MikroApiBilgileri mikroApi)
        {
            if (evrak == null || !BagliSatirVar(evrak.GetSiparisler()))
            {
                return;
            }

            string neden = YazimYoluReddi(
                evrak.evraktipi,
                evrak.GetSiparisler(),
                mikroVersiyonu,
                mikroApi != null && mikroApi.MikroApiKullan);
            if (neden == "")
            {
                neden = YetkiReddi(evrak.GetSiparisler(), evrak.kullaniciParametreleri);
            }

            if (neden != "")
            {
                throw new EvrakKayitHatasiKarari.KaliciRetIstisnasi(neden, RetSinifi);
            }
        }


        /// <summary>
        /// Throws with RetSinifi when the column check fails; a null document is ignored.
        /// </summary>
        public static void KolonuDenetle(Evrak evrak, ICollection<string> olanKolonlar)
        {
            if (evrak == null)
            {
                return;
            }

            string neden = KolonReddi(evrak.GetSiparisler(), olanKolonlar);
            if (neden != "")
            {
                throw new EvrakKayitHatasiKarari.KaliciRetIstisnasi(neden, RetSinifi);
            }
        }


        /// <summary>
        /// Must be called with an open connection and its transaction. Lines linked to received
        /// offers are handed to AlinanTeklifSiparisBagi.BaglariYaz first; the rest are summed and
        /// applied group by group. The first group whose UPDATE does not report exactly one row
        /// stops the loop with a rejection, and earlier UPDATEs stay inside the caller's
        /// transaction.
        /// </summary>
        public static void TeslimleriYaz(SqlConnection baglanti, SqlTransaction islem, IEnumerable<SIPARISLER> satirlar)
        {
            AlinanTeklifSiparisBagi.BaglariYaz(baglanti, islem, satirlar);

            List<TeslimToplami> toplamlar = Topla(satirlar);
            if (toplamlar.Count == 0)
            {
                return;
            }

            foreach (TeslimToplami toplam in toplamlar)
            {
                int etkilenen;
                using (SqlCommand komut = GuncellemeKomutu(toplam))
                {
                    komut.Connection = baglanti;
                    komut.Transaction = islem;
                    komut.ExecuteNonQuery();
                    // The output value is read only after ExecuteNonQuery, when the batch has set
                    // it.
                    etkilenen = EtkilenenOku(komut.Parameters[EtkilenenParametresi].Value);
                }

                if (etkilenen != 1)
                {
                    Exception okumaHatasi;
                    // The state is read on the same connection and transaction, so it reflects any
                    // earlier UPDATEs in this batch; a read error is attached to the rejection as
                    // its inner cause.
                    TeklifDurumu durum = DurumOku(baglanti, islem, toplam, out okumaHatasi);
                    throw new EvrakKayitHatasiKarari.KaliciRetIstisnasi(
                        TeslimReddiMesaji(durum, toplam, etkilenen),
                        TeslimRetSinifi,
                        okumaHatasi);
                }
            }
        }


        private static TeklifDurumu DurumOku(
            SqlConnection baglanti,
            SqlTransaction islem,
            TeslimToplami toplam,
            out Exception okumaHatasi)
        {
            okumaHatasi = null;
            if (toplam == null)
            {
                toplam = new TeslimToplami();
            }

            try
            {
                using (SqlCommand komut = new SqlCommand(DurumOkumaMetni, baglanti, islem))
                {
                    komut.Parameters.Add(GuidParametresi, SqlDbType.UniqueIdentifier).Value = toplam.TeklifGuid;
                    komut.Parameters.Add(OnayBaytiParametresi, SqlDbType.Int).Value = 3916;
                    komut.Parameters.Add(CariParametresi, SqlDbType.NVarChar, 4000).Value = toplam.CariKod;
                    using (SqlDataReader okuyucu = komut.ExecuteReader())
                    {
                        if (!okuyucu.Read())
                        {
                            return new TeklifDurumu { Okundu = true, Bulundu = false };
                        }

                        return new TeklifDurumu
                        {
                            Okundu = true,
                            Bulundu = true,
                            EvrakSeri = Metin(okuyucu.GetValue(0)),
                            EvrakSira = Tamsayi(okuyucu.GetValue(1)),
                            CariKod = Metin(okuyucu.GetValue(2)),
                            CariTipi = Tamsayi(okuyucu.GetValue(3)),
                            Iptal = Tamsayi(okuyucu.GetValue(4)) != 0,
                            Kapali = Tamsayi(okuyucu.GetValue(5)) != 0,
                            Cagrilabilir = Tamsayi(okuyucu.GetValue(6)) != 0,
                            Miktar = Ondalik(okuyucu.GetValue(7)),
                            TeslimMiktar = Ondalik(okuyucu.GetValue(8)),
                            StokKod = Metin(okuyucu.GetValue(9)),
                            DovizCinsi = Tamsayi(okuyucu.GetValue(10)),
                            Onayli = Tamsayi(okuyucu.GetValue(11)) != 0,
                            OnayKontroluAcik = Tamsayi(okuyucu.GetValue(12)) != 0,
                            AdayDonusumu = Tamsayi(okuyucu.GetValue(13)) != 0,
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                SenkronTelemetri.Hata("teklif_teslim_durumu_okunamadi", ex, "VERILEN_TEKLIFLER");
                okumaHatasi = ex;
                return new TeklifDurumu { Okundu = false };
            }
        }


        /// <summary>
        /// Builds a display id from the series and number: series "A " and number 12 give "A-12";
        /// an empty series gives "12"; an offer not found gives "".
        /// </summary>
        private static string Kimlik(TeklifDurumu durum)
        {
            if (!durum.Bulundu)
            {
                return "";
            }

            string seri = durum.EvrakSeri.Trim();
            string sira = durum.EvrakSira.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return seri == "" ? sira : seri + "-" + sira;
        }


        /// <summary>
        /// Nulls count as "", trailing spaces are ignored and case is compared ordinally, so "ABC "
        /// equals "abc".
        /// </summary>
        private static bool AyniKod(string a, string b)
        {
            return string.Equals((a ?? "").TrimEnd(), (b ?? "").TrimEnd(), StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Formats with up to four decimals and the Turkish decimal comma: 2.5 becomes "2,5" and
        /// 1.23456 becomes "1,2346".
        /// </summary>
        private static string Sayi(double deger)
        {
            return deger.ToString("0.####", System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));
        }


        /// <summary>
        /// The three readers map null and DBNull to "", 0 and 0; other values go through
        /// invariant-culture Convert, whose exceptions propagate to DurumOku's catch.
        /// </summary>
        private static string Metin(object deger)
        {
            return deger == null || deger is DBNull ? "" : (Convert.ToString(deger, System.Globalization.CultureInfo.InvariantCulture) ?? "");
        }


        private static int Tamsayi(object deger)
        {
            return deger == null || deger is DBNull ? 0 : Convert.ToInt32(deger, System.Globalization.CultureInfo.InvariantCulture);
        }


        private static double Ondalik(object deger)
        {
            return deger == null || deger is DBNull ? 0 : Convert.ToDouble(deger, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// One delivery group: the key is TeklifGuid with CariKod and StokKod, Miktar is the summed
        /// quantity and SatirSayisi the number of lines summed.
        /// </summary>
        public sealed class TeslimToplami
        {
            public Guid TeklifGuid { get; set; }

            private string _cariKod = "";

            // null gelirse "" say — cağıran taraf null geçince çökmesin.
            public string CariKod { get { return _cariKod; } set { _cariKod = value ?? ""; } }

            private string _stokKod = "";

            // null gelirse "" say — cağıran taraf null geçince çökmesin.
            public string StokKod { get { return _stokKod; } set { _stokKod = value ?? ""; } }

            public double Miktar { get; set; }

            public int SatirSayisi { get; set; }
        }


        /// <summary>
        /// Read-back snapshot of an offer; Okundu tells whether the read succeeded and Bulundu
        /// whether a row existed, and the other fields are meaningful only when both are true.
        /// </summary>
        public sealed class TeklifDurumu
        {
            public bool Okundu { get; set; }

            public bool Bulundu { get; set; }

            private string _evrakSeri = "";

            // null gelirse "" say — cağıran taraf null geçince çökmesin.
            public string EvrakSeri { get { return _evrakSeri; } set { _evrakSeri = value ?? ""; } }

            public int EvrakSira { get; set; }

            private string _cariKod = "";

            // null gelirse "" say — cağıran taraf null geçince çökmesin.
            public string CariKod { get { return _cariKod; } set { _cariKod = value ?? ""; } }

            public int CariTipi { get; set; }

            private string _stokKod = "";

            // null gelirse "" say — cağıran taraf null geçince çökmesin.
            public string StokKod { get { return _stokKod; } set { _stokKod = value ?? ""; } }

            public bool Iptal { get; set; }

            public bool Kapali { get; set; }

            public bool Cagrilabilir { get; set; }

            public int DovizCinsi { get; set; }

            public bool Onayli { get; set; }

            public bool OnayKontroluAcik { get; set; }

            public bool AdayDonusumu { get; set; }

            public double Miktar { get; set; }

            public double TeslimMiktar { get; set; }

            /// <summary>
            /// Computed on each access from the two quantities, so it is negative when the
            /// delivered quantity exceeds the offer quantity.
            /// </summary>
            public double Kalan { get { return Miktar - TeslimMiktar; } }
        }
    }
}
