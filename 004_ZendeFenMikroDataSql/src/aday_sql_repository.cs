/*
 * Reads and creates aday cari cards against SQL Server, and checks documents flagged with an aday
 * cari before they are saved. For reads, AdayCariSqlRepository opens a connection through a
 * factory built from the connection context, passes it to AdayCariOkumaData, and wraps the
 * synchronous result in an already completed task. Opening a card runs these steps in order:
 * normalize, validate, version gate, an optional duplicate search, a code-in-use check, then the
 * insert. AdayTeklifKaydi holds static checks for the document type, the write path and the stored
 * aday row, which is read inside the caller's transaction. Each failed check throws a permanent
 * rejection tagged with RetSinifi.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Aday cari kartlarının SQL Server karşılığı.
    /// </summary>
    public class AdayCariSqlRepository : IAdayCariRepository
    {
        /// <summary>
        /// The context is kept beside the factory because the write calls to AdayCariData take its
        /// BaglantiBilgileri and DbName, not an open connection.
        /// </summary>
        private readonly ISqlConnectionContext _baglam;
        private readonly ISqlConnectionFactory _factory;
        /// <summary>
        /// May be null; it is passed unchanged to the list and card reads.
        /// </summary>
        private readonly TeklifKapsami _kapsam;
        private readonly AdayCariKartVarsayilanlari _varsayilanlar;

        public AdayCariSqlRepository(
            ISqlConnectionContext baglam,
            TeklifKapsami kapsam = null,
            AdayCariKartVarsayilanlari varsayilanlar = null)
        {
            _baglam = baglam;
            _factory = new SqlConnectionFactory(baglam);
            _kapsam = kapsam;
            // A null argument is replaced so that later reads of BuyukHarf, MikroKullaniciNo and
            // the default codes need no null check.
            _varsayilanlar = varsayilanlar ?? new AdayCariKartVarsayilanlari();
        }

        /// <summary>
        /// Cancellation is checked only before the connection opens. The query runs synchronously
        /// and the connection is disposed on return, so the returned task is already complete. A
        /// null request is treated as an empty one.
        /// </summary>
        public Task<List<AdayCariListItem>> AdaylarAsync(AdayCariIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var baglanti = _factory.CreateOpenConnection();
            return Task.FromResult(AdayCariOkumaData.Adaylar(baglanti, istek ?? new AdayCariIstegi(), _kapsam));
        }

        public Task<AdayCariKarti> KartAsync(string kod, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // A blank or whitespace code returns an empty card without touching the database.
            if (string.IsNullOrWhiteSpace(kod)) return Task.FromResult(new AdayCariKarti());
            using var baglanti = _factory.CreateOpenConnection();
            return Task.FromResult(AdayCariOkumaData.Kart(baglanti, kod, _kapsam));
        }

        public Task<AdayCariKodOnerisi> KodOnerisiAsync(string onek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var baglanti = _factory.CreateOpenConnection();
            // A null prefix is sent as an empty string.
            return Task.FromResult(AdayCariOkumaData.KodOnerisi(baglanti, onek ?? ""));
        }

        public Task<AdayCariKarti> AcAsync(AdayCariAcIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // Normalize runs before Dogrula so validation sees the cleaned values. A non-empty
            // error text aborts before any database work.
            istek = (istek ?? new AdayCariAcIstegi()).Normalize();
            var hata = istek.Dogrula();
            if (hata.Length > 0) throw new AdayCariHatasi(hata);

            // The version gate gets its own short-lived connection, closed before the writes,
            // which open their own through AdayCariData.
            using (var baglanti = _factory.CreateOpenConnection()) AdayCariOkumaData.SurumKapisi(baglanti);

            // Upper-casing is applied before the model is built, so the duplicate search, the code
            // check and the insert all see the same text.
            var tamam = _varsayilanlar.BuyukHarf ? istek.BuyukHarfli() : istek;
            var model = YazModeli(tamam, _varsayilanlar);
            // Unless MukerrerYoksay is set, any match on Unvan1 or on the mobile number throws
            // AdayCariHatasi carrying the matches mapped by Esle.
            if (!tamam.MukerrerYoksay)
            {
                var benzerler = AdayCariData.MukerrerBul(_baglam.BaglantiBilgileri, _baglam.DbName, model.Unvan1, model.CepTel);
                if (benzerler.Count > 0)
                    throw new AdayCariHatasi(
                        "Benzer ünvanlı ya da aynı cep telefonlu kayıt var; aynı aday değilse yine de açmayı onaylayın.",
                        benzerler.ConvertAll(Esle));
            }
            // The code counts as in use for both aday and cari cards, cancelled ones included, per
            // the message.
            if (AdayCariData.KodKullanimda(_baglam.BaglantiBilgileri, _baglam.DbName, model.Kod)) throw new AdayCariHatasi("Bu kod kullanımda (aday ya da cari kartında, iptal edilmiş kayıtlar dahil); başka bir kod seçin.");
            if (!AdayCariData.KaydetYeniAdayCari(_baglam.BaglantiBilgileri, _baglam.DbName, model, _varsayilanlar.MikroKullaniciNo))
            {
                // After a failed insert the code is checked again, so a failure where the code is
                // by then in use gets the specific message. Any other failure becomes
                // InvalidOperationException.
                if (AdayCariData.KodKullanimda(_baglam.BaglantiBilgileri, _baglam.DbName, model.Kod)) throw new AdayCariHatasi("Bu kod kullanımda (aday ya da cari kartında, iptal edilmiş kayıtlar dahil); başka bir kod seçin.");
                throw new InvalidOperationException("Aday cari kaydedilemedi (ayrıntı sunucu günlüğünde: aday_cari_kaydedilemedi).");
            }

            // The result is built from the in-memory model rather than re-read, so it carries the
            // Guid made in YazModeli and CariKartiVar false.
            return Task.FromResult(Kart(model));
        }

        /// <summary>
        /// Each call creates a new Guid and turns every null into "". Contact and address fields
        /// come from the request, and the four code fields come from the defaults. YetkiliCepTel
        /// lands in CepTel, the field the duplicate search uses.
        /// </summary>
        public static AdayCariData.AdayCariYazModel YazModeli(AdayCariAcIstegi istek, AdayCariKartVarsayilanlari varsayilanlar)
        {
            istek ??= new AdayCariAcIstegi();
            varsayilanlar ??= new AdayCariKartVarsayilanlari();
            return new AdayCariData.AdayCariYazModel
            {
                Guid = Guid.NewGuid(),
                Kod = istek.Kod ?? "",
                Unvan1 = istek.Unvan1 ?? "",
                Unvan2 = istek.Unvan2 ?? "",
                Il = istek.Il ?? "",
                Ilce = istek.Ilce ?? "",
                Cadde = istek.Cadde ?? "",
                Mahalle = istek.Mahalle ?? "",
                Sokak = istek.Sokak ?? "",
                PostaKodu = istek.PostaKodu ?? "",
                TelBolgeKodu = istek.TelBolgeKodu ?? "",
                TelNo = istek.TelNo ?? "",
                Email = istek.Email ?? "",
                YetkiliIsim = istek.YetkiliIsim ?? "",
                CepTel = istek.YetkiliCepTel ?? "",
                YetkiliEmail = istek.YetkiliEmail ?? "",
                YetkiliDahiliTel = istek.YetkiliDahiliTel ?? "",
                TemsilciKodu = varsayilanlar.TemsilciKodu ?? "",
                BolgeKodu = varsayilanlar.BolgeKodu ?? "",
                GrupKodu = varsayilanlar.GrupKodu ?? "",
                SektorKodu = varsayilanlar.SektorKodu ?? "",
            };
        }

        /// <summary>
        /// Maps the write model back to a card field by field, again replacing nulls with "".
        /// </summary>
        public static AdayCariKarti Kart(AdayCariData.AdayCariYazModel m) => new AdayCariKarti
        {
            AdayGuid = m.Guid,
            Kod = m.Kod ?? "", Unvan1 = m.Unvan1 ?? "", Unvan2 = m.Unvan2 ?? "",
            SektorKodu = m.SektorKodu ?? "", BolgeKodu = m.BolgeKodu ?? "", GrupKodu = m.GrupKodu ?? "", TemsilciKodu = m.TemsilciKodu ?? "",
            Email = m.Email ?? "", Cadde = m.Cadde ?? "", Mahalle = m.Mahalle ?? "", Sokak = m.Sokak ?? "",
            PostaKodu = m.PostaKodu ?? "", Ilce = m.Ilce ?? "", Il = m.Il ?? "",
            TelBolgeKodu = m.TelBolgeKodu ?? "", TelNo = m.TelNo ?? "",
            YetkiliIsim = m.YetkiliIsim ?? "", YetkiliDahiliTel = m.YetkiliDahiliTel ?? "", YetkiliEmail = m.YetkiliEmail ?? "", YetkiliCepTel = m.CepTel ?? "",
            CariKartiVar = false,
        };

        /// <summary>
        /// Null entries are tolerated and yield an all-empty row.
        /// </summary>
        private static AdayCariMukerrer Esle(AdayCariData.AdayMukerrer m) => new AdayCariMukerrer
        {
            Kaynak = m?.Kaynak ?? "",
            Kod = m?.Kod ?? "",
            Unvan = m?.Unvan ?? "",
            Neden = m?.Neden ?? "",
        };
    }

    /// <summary>
    /// Aday carili teklif ve sipariş evrakı kaydı için denetimler.
    /// </summary>
    public static class AdayTeklifKaydi
    {
        /// <summary>
        /// Passed as the rejection class with every KaliciRetIstisnasi thrown below.
        /// </summary>
        public const string RetSinifi = "aday_teklif";

        public const string KodParametresi = "@kod";

        public const string EvrakTipiMetni =
            "Evrak kaydedilemedi: aday cari yalnız verilen teklif ve tekliften alınan sipariş evrakında yazılabilir — " +
            "bu sunucu aday carili başka bir evrakı yazamıyor.";
        public const string V15Metni =
            "Evrak kaydedilemedi: aday cariye teklif bu Mikro sürümünde (V15) Fenvelia'dan yazılamıyor — teklifte cari " +
            "tipi kolonu yok. Teklifi Mikro'dan girin.";
        public const string MikroApiMetni =
            "Evrak kaydedilemedi: Mikro API ile yazan kullanıcıda aday cariye teklif desteklenmiyor — Mikro API yükü " +
            "teklifi normal cari tipiyle yazar. Teklifi Mikro'dan girin.";
        public const string KodBosMetni = "Evrak kaydedilemedi: teklifin aday cari kodu boş.";
        public const string SatirCarisiMetni =
            "Evrak kaydedilemedi: teklif satırlarının carisi seçilen aday cari değil. Adayı yeniden seçin.";
        public const string AdayYokSablonu =
            "Evrak kaydedilemedi: aday cari kartı ({0}) Mikro'da bulunamadı (silinmiş olabilir). Adayı yeniden seçin.";
        public const string AdayDegistiSablonu =
            "Evrak kaydedilemedi: aday cari kartı ({0}) seçildikten sonra değişmiş (silinip aynı kodla yeniden " +
            "açılmış olabilir). Adayı yeniden seçin.";
        public const string AdayIptalSablonu = "Evrak kaydedilemedi: aday cari ({0}) Mikro'da iptal edilmiş.";

        /// <summary>
        /// UPDLOCK with ROWLOCK holds an update lock on the matched row until the caller's
        /// transaction ends, so the checked row cannot change before the document is written.
        /// ISNULL plus CAST returns int 0 when the cancel column is NULL.
        /// </summary>
        public const string OkumaMetni =
            "SELECT TOP 1 adaycr_Guid, CAST(ISNULL(adaycr_iptal, 0) AS int) FROM ADAY_CARI_HESAPLAR WITH (UPDLOCK, ROWLOCK) " +
            "WHERE adaycr_kod = @kod";

        /// <summary>
        /// A null document counts as unflagged, so every check below returns early or returns "".
        /// </summary>
        public static bool AdayIsaretli(ZendeFen.Mikro.Evraklar.Evrak evrak) => evrak != null && evrak.AdayCariliMi;

        // 0 = Normal, 1 = Aday
        public static int CariTipi(ZendeFen.Mikro.Evraklar.Evrak evrak) => AdayIsaretli(evrak) ? 1 : 0;

        /// <summary>
        /// A flagged document uses address number 0. Otherwise siparis must be non-null.
        /// </summary>
        public static int AdresNo(ZendeFen.Mikro.Evraklar.Evrak evrak, ZendeFen.Mikro.Siparis.SIPARISLER siparis) =>
            AdayIsaretli(evrak) ? 0 : siparis.sip_adresno;

        /// <summary>
        /// Returns "" when nothing is wrong. For example: unflagged gives ""; a flagged Teklif with
        /// VerilenTeklifMi gives ""; a flagged Teklif without it gives EvrakTipiMetni.
        /// </summary>
        public static string EvrakTipiReddi(ZendeFen.Mikro.Evraklar.Evrak evrak)
        {
            if (!AdayIsaretli(evrak)) return "";
            var teklifte = evrak.evraktipi == ZendeFen.Mikro.Evraklar.enum_GenelEvrakTipleri.Teklif;
            if (teklifte && evrak.VerilenTeklifMi) return "";
            // A quote that is not a given quote is rejected outright; any non-quote document type
            // with an aday goes to AdayCariDonusumu for its order check.
            return teklifte ? EvrakTipiMetni : AdayCariDonusumu.SiparisReddi(evrak);
        }

        /// <summary>
        /// The version test wins over the API flag. For example, (true, 15, false) gives V15Metni,
        /// (true, 16, true) gives MikroApiMetni, and (true, 16, false) gives "".
        /// </summary>
        public static string YazimYoluReddi(bool adayIsaretli, int mikroVersiyonu, bool mikroApiKullan)
        {
            if (!adayIsaretli) return "";
            if (mikroVersiyonu <= 15) return V15Metni;
            return mikroApiKullan ? MikroApiMetni : "";
        }

        /// <summary>
        /// Checks run in this order: blank code, row not found, Guid mismatch, cancelled. An empty
        /// expected Guid is rejected as changed even when the row exists. The code is trimmed
        /// before it is formatted into the message.
        /// </summary>
        public static string AdayReddi(AdayDurumu durum, Guid beklenenGuid, string kod)
        {
            durum ??= new AdayDurumu();
            var k = (kod ?? "").Trim();
            if (k.Length == 0) return KodBosMetni;
            if (!durum.Bulundu) return string.Format(System.Globalization.CultureInfo.InvariantCulture, AdayYokSablonu, k);
            if (beklenenGuid == Guid.Empty || durum.AdayGuid != beklenenGuid) return string.Format(System.Globalization.CultureInfo.InvariantCulture, AdayDegistiSablonu, k);
            if (durum.Iptal) return string.Format(System.Globalization.CultureInfo.InvariantCulture, AdayIptalSablonu, k);
            return "";
        }

        /// <summary>
        /// Only trailing spaces are trimmed, and the comparison is ordinal and case-sensitive, so
        /// "AB " matches "AB" but "ab" does not. A null row rejects, while a null or empty sequence
        /// passes.
        /// </summary>
        public static string SatirCarisiReddi(System.Collections.Generic.IEnumerable<ZendeFen.Mikro.Siparis.SIPARISLER> satirlar, string kod)
        {
            var k = (kod ?? "").TrimEnd();
            foreach (var s in satirlar ?? Enumerable.Empty<ZendeFen.Mikro.Siparis.SIPARISLER>())
                if (s is null || !string.Equals((s.sip_musteri_kod ?? "").TrimEnd(), k, StringComparison.Ordinal))
                    return SatirCarisiMetni;
            return "";
        }

        /// <summary>
        /// The caller owns the command and must set its connection, its transaction and dispose it.
        /// </summary>
        public static SqlCommand OkumaKomutu(string kod)
        {
            var komut = new SqlCommand(OkumaMetni);
            komut.Parameters.Add(KodParametresi, SqlDbType.NVarChar, 4000).Value = kod ?? "";
            return komut;
        }

        public static void EvrakTipiniDenetle(ZendeFen.Mikro.Evraklar.Evrak evrak)
        {
            var red = EvrakTipiReddi(evrak);
            // Any non-empty rejection text is thrown, not returned.
            if (red != "") throw new ZendeFen.Mikro.Utility.EvrakKayitHatasiKarari.KaliciRetIstisnasi(red, RetSinifi, null);
        }

        public static void YazimYolunuDenetle(ZendeFen.Mikro.Evraklar.Evrak evrak, int mikroVersiyonu, ZendeFen.Mikro.MikroAPI.MikroApiBilgileri mikroApi)
        {
            if (!AdayIsaretli(evrak)) return;
            // A null MikroApiBilgileri counts as not using the API.
            var red = YazimYoluReddi(true, mikroVersiyonu, mikroApi is { MikroApiKullan: true });
            if (red != "") throw new ZendeFen.Mikro.Utility.EvrakKayitHatasiKarari.KaliciRetIstisnasi(red, RetSinifi, null);
        }

        /// <summary>
        /// The cheap checks come first, and the locking read runs only if they pass. It uses the
        /// caller's transaction so the lock lasts until that commits or rolls back.
        /// </summary>
        public static void AdayiDenetle(SqlConnection baglanti, SqlTransaction islem, ZendeFen.Mikro.Evraklar.Evrak evrak)
        {
            if (!AdayIsaretli(evrak)) return;
            var kod = evrak.cari?.cari_kod ?? "";
            var red = kod.Trim().Length == 0 ? KodBosMetni : SatirCarisiReddi(evrak.GetSiparisler(), kod);
            if (red == "") red = AdayReddi(DurumOku(baglanti, islem, kod), evrak.AdayGuid, kod);
            if (red != "") throw new ZendeFen.Mikro.Utility.EvrakKayitHatasiKarari.KaliciRetIstisnasi(red, RetSinifi, null);
        }

        /// <summary>
        /// No row gives Bulundu false. A NULL Guid becomes Guid.Empty, which AdayReddi then reports
        /// as changed.
        /// </summary>
        private static AdayDurumu DurumOku(SqlConnection baglanti, SqlTransaction islem, string kod)
        {
            using var komut = OkumaKomutu(kod);
            komut.Connection = baglanti;
            komut.Transaction = islem;
            using var okuyucu = komut.ExecuteReader();
            if (!okuyucu.Read()) return new AdayDurumu { Bulundu = false };
            return new AdayDurumu
            {
                Bulundu = true,
                AdayGuid = okuyucu.IsDBNull(0) ? Guid.Empty : okuyucu.GetGuid(0),
                Iptal = !okuyucu.IsDBNull(1) && okuyucu.GetInt32(1) != 0,
            };
        }

        /// <summary>
        /// A fresh instance has Bulundu false, so AdayReddi treats a null state as not found.
        /// </summary>
        public sealed class AdayDurumu
        {
            public bool Bulundu { get; set; }
            public Guid AdayGuid { get; set; }
            public bool Iptal { get; set; }
        }
    }
}
