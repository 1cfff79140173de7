using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Fiyat etiketi basım kuralları: kullanıcının etiket yazıcısı parametrelerinden ağ yazıcısı işini
    /// hazırlar ve kopyaları sırayla basar.
    /// </summary>
    public static partial class FiyatEtiketiKurali
    {
        /// <summary>
        /// Etiket yazıcısı ağ yazıcısı olarak açık ve adresi geçerliyse işi kurar: ham gönderim açıksa
        /// (EtiketDuzeltmeleriDurum.HamGonder) metin olduğu gibi, değilse genel yazıcı ayarlarıyla
        /// nokta vuruşlu olarak; metin StokEtiketiYazdirmaTextEncoder kod sayfasıyla kodlanır.
        /// Kopyalar arası bekleme StokEtiketiEtiketBeklemeSuresi (ms) parametresidir.
        /// </summary>
        public static FiyatEtiketiBasimHazirligi BasimHazirla(Parametreler p, FiyatEtiketiYazdirmaIstegi istek)
        {
            if (!(p._GetParametre("StokEtiketiNetworkYazicisiKullan")?._GetBoolean ?? false))
                return Hata("ag_yazicisi_yok", "");
            string ip = (p._GetParametre("StokEtiketiYaziciIpAdresi")?._GetString ?? "").Trim();
            int port = p._GetParametre("StokEtiketiYaziciPort")?._GetInt ?? 0;
            if (!AgYaziciGonderimi.HedefGecerli(ip, port))
                return Hata("yazici_hedefi_gecersiz", ip + ":" + port);
            if (string.IsNullOrEmpty(istek?.Metin))
                return Hata("istek_gecersiz", "Etiket metni boş.");

            int kodlama = p._GetParametre("StokEtiketiYazdirmaTextEncoder")?._GetInt ?? 857;
            AgYaziciIsi isi = EtiketDuzeltmeleriDurum.HamGonder(p)
                ? AgYaziciGonderimi.HamIs(istek.Metin, kodlama)
                : AgYaziciGonderimi.NoktaVurusluIs(
                    istek.Metin.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'),
                    new NoktaVurusluYaziciAyarlari
                    {
                        BaslangicHexKomutlari = p._GetParametre("YazdirmaBaslangicHexKomutlari")?._GetString ?? "",
                        BitisHexKomutlari = p._GetParametre("YazdirmaBitisHexKomutlari")?._GetString ?? "",
                        TextEncoder = kodlama,
                        SayfaBasiGonder = p._GetParametre("YazdirmaSayfaBasinaGonder")?._GetBoolean ?? false,
                        SonaEklenecekSatirSayisi = p._GetParametre("YazdirmaSonunaEklenecekSatirSayisi")?._GetInt ?? 0,
                    });

            return new FiyatEtiketiBasimHazirligi
            {
                Hazir = true,
                Cevap = new FiyatEtiketiYazdirmaCevabi { Basarili = true },
                Ip = ip,
                Port = port,
                Is = isi,
                BeklemeMs = Math.Max(0, p._GetParametre("StokEtiketiEtiketBeklemeSuresi")?._GetInt ?? 0),
            };
        }

        /// <summary>
        /// Kopyaları sırayla gönderir, aralarında beklemeMs bekler. Bir gönderim hata verirse ya da
        /// sonraki kopyaya geçerken geçen süre azamiMs'yi aşmışsa durur; basılan sayı ve hata döner
        /// (hata yoksa null). İptal istenmişse OperationCanceledException yukarı çıkar.
        /// </summary>
        public static async Task<(int basilan, Exception hata)> KopyalariBasAsync(
            int adet, int beklemeMs, Func<CancellationToken, Task> gonder, Func<long> gecenMs,
            CancellationToken ct, int azamiMs)
        {
            int basilan = 0;
            for (int i = 0; i < adet; i++)
            {
                if (i > 0)
                {
                    if (gecenMs() >= azamiMs)
                        return (basilan, new TimeoutException(
                            "Süre sınırı (" + azamiMs + " ms) aşıldı: " + basilan + "/" + adet + " kopya basıldı."));
                    if (beklemeMs > 0)
                        await Task.Delay(beklemeMs, ct).ConfigureAwait(false);
                }
                try
                {
                    await gonder(ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException) when (ct.IsCancellationRequested)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    return (basilan, ex);
                }
                basilan++;
            }
            return (basilan, null);
        }

        private static FiyatEtiketiBasimHazirligi Hata(string kod, string ayrinti) => new FiyatEtiketiBasimHazirligi
        {
            Hazir = false,
            Cevap = new FiyatEtiketiYazdirmaCevabi { Basarili = false, Hata = kod, Ayrinti = ayrinti ?? "" },
        };
    }
}
