using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Etiket yazıcılarına TCP/IP RAW soketiyle gönderim.
    /// </summary>
    public static class AgYaziciGonderimi
    {
        public const int BaglantiZamanAsimiMs = 8000;
        public const int GonderimZamanAsimiMs = 2500;
        public const int NoktaVurusluSatirArasiBeklemeMs = 100;
        public const int EscPosParcaBoyu = 512;

        /// <summary>Aynı ip:port hedefine aynı anda tek gönderim.</summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Threading.SemaphoreSlim> _hedefKilitleri =
            new System.Collections.Concurrent.ConcurrentDictionary<string, System.Threading.SemaphoreSlim>(System.StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// "windows-1254"/"windows-1252" gibi kod sayfası kodlamaları sağlayıcı kaydı olmadan kullanılamaz;
        /// CodePagesEncodingProvider.Instance bir kez kaydedilir. Kayıt hatası yok sayılır.
        /// </summary>
        static AgYaziciGonderimi()
        {
            // Registration runs once per process; a failed registration leaves only the built-in
            // encodings, so a later GetEncoding for a code page can throw.
#if !NETFRAMEWORK
            try { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); } catch { }
#endif
        }

        /// <summary>Nokta vuruşlu yazıcı için iş: başlangıç komutları, satırlar (satırlar arası beklemeli), bitiş komutları.</summary>
        public static AgYaziciIsi NoktaVurusluIs(IReadOnlyList<string> metin, NoktaVurusluYaziciAyarlari ayar)
        {
            ayar ??= new NoktaVurusluYaziciAyarlari();
            var satirlar = new List<string>(metin ?? Array.Empty<string>());
            var isi = new AgYaziciIsi { BeklemeMs = NoktaVurusluSatirArasiBeklemeMs };

            // ESC @ resets the printer to its defaults before the configured start commands, so
            // those commands apply on top of a known state.
            var basla = new List<byte> { 0x1B, 0x40 }; // ESC @
            if (ayar.BaslangicHexKomutlari != "")
                basla.AddRange(YazdirmaHexKomutlari.Coz(ayar.BaslangicHexKomutlari));
            basla.Add((byte)'\n');
            isi.Parcalar.Add(basla.ToArray());

            // Sayfa başı gönderilmiyorsa sondaki boş satırlar kırpılır.
            if (!ayar.SayfaBasiGonder)
            {
                // Trailing blank lines are trimmed from the end only, stopping at the first
                // non-empty line; blank lines in the middle are kept.
                for (int i = satirlar.Count; i > 0; i--)
                {
                    if (satirlar[i - 1] != "")
                        break;
                    satirlar.RemoveAt(i - 1);
                }
            }
            // Padding is added after trimming, so the added empty lines are never trimmed away. A
            // negative count adds nothing.
            if (ayar.SonaEklenecekSatirSayisi != 0)
            {
                for (int i = 0; i < ayar.SonaEklenecekSatirSayisi; i++)
                    satirlar.Add("");
            }

            var encoder = Encoding.GetEncoding(ayar.TextEncoder);
            // BeklemeIlk and BeklemeSon mark the first and last text line parts. The delay then
            // applies only between text lines, not after the start or end commands. For a start
            // part plus 3 lines these are 1 and 3.
            isi.BeklemeIlk = isi.Parcalar.Count;
            foreach (var satir in satirlar)
                isi.Parcalar.Add(encoder.GetBytes(satir + "\n"));
            // With no lines, BeklemeSon is one below BeklemeIlk, so no part falls in the delay
            // range.
            isi.BeklemeSon = isi.Parcalar.Count - 1;
            isi.SatirSayisi = satirlar.Count;

            if (ayar.SayfaBasiGonder)
                isi.Parcalar.Add(new byte[] { 0x0C }); // FF

            if (ayar.BitisHexKomutlari != "")
                isi.Parcalar.Add(YazdirmaHexKomutlari.Coz(ayar.BitisHexKomutlari));
            return isi;
        }

        /// <summary>
        /// Ham etiket metni için tek parçalı, beklemesiz iş.
        /// </summary>
        public static AgYaziciIsi HamIs(string metin, int textEncoder)
        {
            // A single part with no delay, because a raw label template is sent as one block.
            return new AgYaziciIsi { BeklemeMs = 0, SatirSayisi = 1, Parcalar = { EtiketHamBaytlari(metin, textEncoder) } };
        }

        /// <summary>Metni satır sonuyla bitirip verilen kod sayfasıyla baytlara çevirir.</summary>
        public static byte[] EtiketHamBaytlari(string metin, int textEncoder)
        {
            if (metin == null)
                metin = "";
            // The newline is added only when missing, so a template that already ends in "\n" does
            // not get a second one.
            if (!metin.EndsWith("\n", StringComparison.Ordinal))
                metin += "\n";
            return Encoding.GetEncoding(textEncoder).GetBytes(metin);
        }

        /// <summary>EscPos verisi için iş (512'şer parça, bekleme yok).</summary>
        public static AgYaziciIsi EscPosIs(byte[] veri, int satirSayisi)
        {
            var isi = new AgYaziciIsi { BeklemeMs = 0, SatirSayisi = satirSayisi };
            if (veri == null)
                return isi;
            // Example: 1300 bytes give parts of 512, 512 and 276. An empty array gives a job with
            // no parts, and GonderAsync rejects that job.
            for (int i = 0; i < veri.Length; i += EscPosParcaBoyu)
            {
                int len = Math.Min(EscPosParcaBoyu, veri.Length - i);
                var parca = new byte[len];
                Buffer.BlockCopy(veri, i, parca, 0, len);
                isi.Parcalar.Add(parca);
            }
            return isi;
        }

        /// <summary>Bağlan, parçaları gönder, kapat. Bağlantı ve her gönderim için zaman aşımı uygulanır.</summary>
        public static async Task GonderAsync(string ip, int port, AgYaziciIsi isi, CancellationToken ct = default)
        {
            if (isi == null || isi.Parcalar.Count == 0)
                throw new ArgumentException("Yazıcıya gönderilecek veri boş.");
            var adres = (ip ?? "").Trim();
            // The key is the trimmed address with the port, compared case-insensitively. Two jobs
            // to the same printer wait on each other, while different printers are served in
            // parallel. Semaphores are never removed from the dictionary.
            var kilit = _hedefKilitleri.GetOrAdd(HedefAnahtari(adres, port), _ => new SemaphoreSlim(1, 1));
            // The wait happens before the try block. If the caller cancels during the wait, no
            // Release runs.
            await kilit.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                using var soket = new Socket(SocketType.Stream, ProtocolType.Tcp);
                using (var baglanti = CancellationTokenSource.CreateLinkedTokenSource(ct))
                {
                    baglanti.CancelAfter(BaglantiZamanAsimiMs);
                    // The exception filter turns only the internal timeout into a
                    // TimeoutException. Cancellation by the caller still surfaces as
                    // OperationCanceledException.
#if NETFRAMEWORK
                    try { using (baglanti.Token.Register(soket.Close)) await Task.Factory.FromAsync(soket.BeginConnect, soket.EndConnect, adres, port, null).ConfigureAwait(false); }
                    catch (Exception) when (baglanti.IsCancellationRequested)
                    { ct.ThrowIfCancellationRequested(); throw new TimeoutException("Yazıcıya bağlanılamadı (zaman aşımı): " + adres + ":" + port); }
#else
                    try { await soket.ConnectAsync(adres, port, baglanti.Token).ConfigureAwait(false); }
                    catch (OperationCanceledException) when (!ct.IsCancellationRequested)
                    { throw new TimeoutException("Yazıcıya bağlanılamadı (zaman aşımı): " + adres + ":" + port); }
#endif
                }
                for (int i = 0; i < isi.Parcalar.Count; i++)
                {
                    using (var deneme = CancellationTokenSource.CreateLinkedTokenSource(ct))
                    {
                        // Each part gets its own 2500 ms timeout, so a long job is not bounded by
                        // a single overall timeout.
                        deneme.CancelAfter(GonderimZamanAsimiMs);
#if NETFRAMEWORK
                        byte[] parca = isi.Parcalar[i];
                        try { using (deneme.Token.Register(soket.Close)) await Task.Factory.FromAsync((cb, st) => soket.BeginSend(parca, 0, parca.Length, SocketFlags.None, cb, st), soket.EndSend, null).ConfigureAwait(false); }
                        catch (Exception) when (deneme.IsCancellationRequested)
                        { ct.ThrowIfCancellationRequested(); throw new TimeoutException("Yazıcıya gönderim zaman aşımı: " + adres + ":" + port); }
#else
                        try { await soket.SendAsync(isi.Parcalar[i], SocketFlags.None, deneme.Token).ConfigureAwait(false); }
                        catch (OperationCanceledException) when (!ct.IsCancellationRequested)
                        { throw new TimeoutException("Yazıcıya gönderim zaman aşımı: " + adres + ":" + port); }
#endif
                    }
                    // The delay after each text line uses the caller's token, so cancelling stops
                    // the job midway. Parts already sent stay printed.
                    if (isi.BeklemeMs > 0 && i >= isi.BeklemeIlk && i <= isi.BeklemeSon)
                        await Task.Delay(isi.BeklemeMs, ct).ConfigureAwait(false);
                }
                soket.Close();
            }
            finally
            {
                // The lock is released in finally, so a timeout or socket error never blocks the
                // next job to the same printer.
                kilit.Release();
            }
        }

        public static string HedefAnahtari(string ip, int port) => (ip ?? "").Trim() + ":" + port;

        /// <summary>Port 1-65535, IP/ad dolu.</summary>
        public static bool HedefGecerli(string ip, int port) =>
            !string.IsNullOrWhiteSpace(ip) && port > 0 && port <= 65535;
    }
}
