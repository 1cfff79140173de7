/*
 * Prepares a stored document for printing on a network printer, producing either a finished print
 * job or a failure result with an error code. HazirlaAsync loads the user's parameters, opens one
 * SQL connection, reads the document and its account flags, and runs the checks in order: print
 * blocks, printer target and template choice. It then converts the document to a GenelEvrak, and a
 * finally block closes the connection. After that it renders dot-matrix text and builds either an
 * ESC/POS byte job or a dot-matrix job. Every failed check returns through Hata instead of
 * throwing.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Vergiler;
using ZendeFen.Mikro.Yazdirma;
using ZendeFen.Mikro.Yazdirma.EscPos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class EvrakYazdirmaHazirlayici
    {
        /// <summary>
        /// Returns a result with Hazir = false at the first failed check, and Cevap.Hata holds the
        /// error code. The optional donusturucu replaces GenelEvrakData.ConvertEvrak. gunluk
        /// receives the messages from currency, tax number and currency symbol reads whose
        /// exceptions are caught.
        /// </summary>
        public static async Task<EvrakYazdirmaHazirligi> HazirlaAsync(
            SqlBaglantiBilgileri baglanti,
            string db,
            string kullanici,
            EvrakYazdirmaIstegi istek,
            enum_GenelEvrakTipleri tip,
            CancellationToken ct,
            Func<Evrak, Enumler.enum_satir_gruplandirma_secenekleri, GenelEvrak> donusturucu = null,
            Action<string> gunluk = null)
        {
            // p starts from the mobile-user defaults and is passed to ParametreOku with the
            // "akilli" group and the user name.
            Parametreler p = ParametrelerDefault.MobilKullanici(kullanici);
            ParametreData.ParametreOku(baglanti, db, p, "akilli", kullanici);

            var sqldb = new SqlDB();
            sqldb.ConnectionOpen(baglanti, db);

            // These are declared outside the try so they stay usable after the finally block has
            // closed the connection.
            Evrak evrak;
            CariBayraklari bayraklar;
            string ip;
            int port;
            string sablon;
            YaziciAyarlari ayarlar;
            GenelEvrak genel;
            try
            {
                evrak = EvrakBelgeOkuma.Oku(p, sqldb.Connection, istek.EvrakSeri, istek.EvrakSira, tip,
                    p._GetParametre("AlternatifDovizCinsi")._GetInt,
                    EvrakYazdirmaKurali.SiparisCinsi(istek.SiparisCinsi),
                    EvrakYazdirmaKurali.SthCins(tip),
                    istek.Teklif);

                // A null document and a document with zero lines are both reported as not found,
                // with detail "seri-sira", for example "A-15".
                if (evrak == null || evrak.GetKalemSayisi() == 0)
                    return Hata("evrak_bulunamadi", $"{istek.EvrakSeri}-{istek.EvrakSira}", p);

                bayraklar = await MikroSqlFactory.CreateCariBayrakRepository(baglanti, db)
                    .GetBayraklarAsync(new CariBayrakIstegi(evrak.cari.cari_kod,
                        enum_CariBayragi.EFATURA_CARISI, enum_CariBayragi.EIRSALIYE_CARISI), ct);

                // These fields and the e-invoice flag are set before SetYazdirmaParametreleri and
                // the Engel check, so both of those run on the updated document.
                evrak.aygitismi = "";
                evrak.sablonadi = "";
                evrak.YaziciSatirlarArasiBeklemeSuresi = 10;
                evrak.sadece_aktarilmislar_yazdirilabilir = false;
                evrak.EFaturaBayraginiAyarla(bayraklar.EFaturaCarisi);
                evrak.SetYazdirmaParametreleri();

                // Only the SadeceAktarilan and EFatura results stop here; any other value lets
                // preparation continue.
                EvrakYazdirmaEngeli engel = EvrakYazdirmaKurali.Engel(evrak, p, true, bayraklar.EFaturaCarisi);
                if (engel == EvrakYazdirmaEngeli.SadeceAktarilan)
                    return Hata("sadece_aktarilmis", null, p);
                if (engel == EvrakYazdirmaEngeli.EFatura)
                    return Hata("efatura_yazdirilamaz", null, p);

                // A missing parameter counts as disabled because of ?? false.
                if (!(p._GetParametre("YazdirmaNetworkPrinterKullan")?._GetBoolean ?? false))
                    return Hata("ag_yazicisi_yok", null, p);
                // A missing IP becomes an empty string and a missing port becomes 0, and
                // HedefGecerli judges both; the error detail is "ip:port".
                ip = (p._GetParametre("YazdirmaNetworkPrinterIp")?._GetString ?? "").Trim();
                port = p._GetParametre("YazdirmaNetworkPrinterPort")?._GetInt ?? 0;
                if (!AgYaziciGonderimi.HedefGecerli(ip, port))
                    return Hata("yazici_hedefi_gecersiz", $"{ip}:{port}", p);

                List<string> sablonlar = EvrakYazdirmaKurali.Sablonlar(evrak.sablonadi);
                // A requested template must appear in the list allowed by the document's
                // sablonadi, compared case-sensitively. The list goes back with the error so the
                // caller can offer the choices.
                if (istek.SablonAdi.Length > 0)
                {
                    if (!sablonlar.Contains(istek.SablonAdi, StringComparer.Ordinal))
                        return Hata("sablon_gecersiz", istek.SablonAdi, p, sablonlar);
                    sablon = istek.SablonAdi;
                }
                else
                {
                    // With no template requested, the document's own template is used unless it
                    // needs a choice, and then the allowed list is returned.
                    if (EvrakYazdirmaKurali.SecimGerekli(evrak.sablonadi))
                        return Hata("sablon_secilmeli", null, p, sablonlar);
                    sablon = evrak.sablonadi;
                }
                if (string.IsNullOrWhiteSpace(sablon))
                    return Hata("sablon_yok", null, p);

                ayarlar = YaziciAyarlariData.GetYaziciAyarlari(baglanti, db, sablon);
                // A template with no fields is reported the same way as a missing one, with its
                // name as the detail.
                if (ayarlar.alanlar.Count == 0)
                    return Hata("sablon_yok", sablon, p);

                EvrakYazdirmaKurali.AlanlariCihazSirasinaDiz(ayarlar);

                enum_satir_gruplandirma_secenekleri gruplandirma =
                    (enum_satir_gruplandirma_secenekleri)(ayarlar.genelayarlar
                        ._GetParametre("StokGruplandirmaSecenegi")._GetInt);

                genel = donusturucu != null
                    ? donusturucu(evrak, gruplandirma)
                    : GenelEvrakData.ConvertEvrak(sqldb.Connection, evrak, gruplandirma);
            }
            finally
            {
                // The connection closes on success, on an early return and on an exception. Later
                // steps open their own access through baglanti.
                sqldb.ConnectionClose();
            }

            List<VergiTanimi> vergiler = VergiTanimlariOkuyucu.Oku(p);
            // This never throws: on failure it logs the error and returns an empty set of
            // definitions.
            DovizCinsiTanimlari dovizler = DovizTanimlariOku(baglanti, db, gunluk);

            List<string> metin = genel.GetDotMatrixText(ayarlar, vergiler, dovizler);

            var cevap = new EvrakYazdirmaCevabi { Basarili = true };
            AgYaziciIsi sonuc;
            // The ESC/POS branch produces bytes with logos and QR data; the other branch produces
            // a dot-matrix job from the same text.
            if (EvrakYazdirmaKurali.EscPosKullanilsin(p, istek.EscPosKapali))
            {
                EscPosEBelgeTipi eTip = EvrakYazdirmaKurali.EBelgeTipi(
                    tip, p, bayraklar.EFaturaCarisi, bayraklar.EIrsaliyeCarisi);
                EscPosEvrakSecenekleri secenekler = EvrakYazdirmaKurali.EscPosSecenekleri(
                    p, eTip, istek.KodSayfasiKapali, istek.FontKapali);

                EscPosLogoSeti logolar = await MikroSqlFactory.CreateEscPosLogoRepository(baglanti, db).GetLogolarAsync(ct);
                secenekler.FirmaLogoBase64 = logolar.FirmaLogoBase64;
                secenekler.GibLogoBase64 = logolar.GibLogoBase64;
                secenekler.ImzaBase64 = logolar.ImzaBase64;
                // The QR JSON builder is passed as a delegate, so it runs only if QrVerisi calls
                // it. The return flag comes from evrak.normaliade.
                secenekler.QrVeri = EvrakYazdirmaKurali.QrVerisi(p, eTip, genel.ETTN,
                    () => GibKarekodJsonu(baglanti, db, genel, vergiler, dovizler,
                        evrak.normaliade == enum_cha_normal_Iade.Iade, gunluk));

                // Olustur sets asciiyeDusuldu through ref, and its value is reported in the
                // response.
                bool asciiyeDusuldu = false;
                byte[] veri = EscPosEvrakCiktisi.Olustur(metin, secenekler, ref asciiyeDusuldu);
                sonuc = AgYaziciGonderimi.EscPosIs(veri, metin.Count);
                cevap.Kip = "EscPos";
                cevap.AsciiyeDusuldu = asciiyeDusuldu;
                cevap.TextEncoder = secenekler.TextEncoder;
            }
            else
            {
                NoktaVurusluYaziciAyarlari params_ = NoktaVurusluYaziciKurali.Cozumle(p);
                sonuc = AgYaziciGonderimi.NoktaVurusluIs(metin, params_);
                cevap.Kip = "NoktaVuruslu";
                cevap.TextEncoder = params_.TextEncoder;
            }
            // Both branches assign sonuc, so its line and byte counts are always available here.
            cevap.Satir = sonuc.SatirSayisi;
            cevap.Bayt = sonuc.ToplamBayt;

            // Nothing is sent from this method. The job is returned together with the target IP
            // and port and the intermediate objects.
            return new EvrakYazdirmaHazirligi
            {
                Hazir = true,
                Cevap = cevap,
                Is = sonuc,
                Ip = ip,
                Port = port,
                Parametreler = p,
                Evrak = evrak,
                Genel = genel,
                Ayarlar = ayarlar,
                Sablon = sablon,
                Metin = metin,
                Vergiler = vergiler,
                Dovizler = dovizler
            };
        }

        /// <summary>
        /// Each lookup failure is logged and leaves its value empty, so the QR JSON is still built,
        /// for example with an empty tax number.
        /// </summary>
        private static string GibKarekodJsonu(
            SqlBaglantiBilgileri baglanti, string db, GenelEvrak genel,
            List<VergiTanimi> vergiler, DovizCinsiTanimlari dovizler, bool iade, Action<string> gunluk)
        {
            string vergiNo = "";
            try
            {
                // The firm parameters are read into a separate set under "IxmeTro", apart from the
                // user parameters.
                Parametreler firma = ParametrelerDefault.IxmeTro();
                ParametreData.ParametreOku(baglanti, db, firma, "IxmeTro");
                vergiNo = firma._GetParametre("EMikroVKN")?._GetString ?? "";
            }
            catch (Exception ex) { gunluk?.Invoke($"EMikroVKN okunamadi: {ex.Message}"); }

            string ParaBirimi = "";
            // Any exception from the currency lookup leaves ParaBirimi empty.
            try { ParaBirimi = dovizler.GetDovizCinsiTanimi(genel.doviz_cinsi).Kur_sembol; }
            catch (Exception ex) { gunluk?.Invoke($"doviz sembolu okunamadi: {ex.Message}"); }

            return EscPosGibKarekod.JsonUret(
                EscPosGibKarekod.Olustur(genel, vergiler, vergiNo, iade, ParaBirimi));
        }

        /// <summary>
        /// The database's version number chooses the table name. Versions 14, 15 and 16 have their
        /// own names, and any other value falls to "MikroDesktop". Errors are logged and an empty
        /// DovizCinsiTanimlari is returned.
        /// </summary>
        public static DovizCinsiTanimlari DovizTanimlariOku(SqlBaglantiBilgileri baglanti, string db, Action<string> gunluk)
        {
            try
            {
                var tablo = MikroUtility.GetMikroVersiyon(db) switch
                {
                    14 => "MikroDB_V14",
                    15 => "MikroDB_V15",
                    16 => "MikroDB_V16",
                    _ => "MikroDesktop",
                };
                return DovizCinsiTanimlariData.GetDovizCinsiTanimlari(baglanti, tablo);
            }
            catch (Exception ex) { gunluk?.Invoke($"doviz tanimlari okunamadi: {ex.Message}"); return new DovizCinsiTanimlari(); }
        }

        /// <summary>
        /// Only Parametreler and Cevap are set. A null ayrinti becomes "" and a null sablonlar
        /// becomes an empty list, so callers never see null in those fields.
        /// </summary>
        private static EvrakYazdirmaHazirligi Hata(string kod, string ayrinti, Parametreler p,
            List<string> sablonlar = null)
        {
            return new EvrakYazdirmaHazirligi
            {
                Hazir = false,
                Parametreler = p,
                Cevap = new EvrakYazdirmaCevabi
                {
                    Basarili = false,
                    Hata = kod,
                    Ayrinti = ayrinti ?? "",
                    Sablonlar = sablonlar ?? new List<string>()
                }
            };
        }
    }
}
