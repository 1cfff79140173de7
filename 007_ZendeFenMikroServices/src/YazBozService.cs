/*
 * Reads and writes a text stored against a cari code. Reading passes straight through to the read
 * repository. Writing packs the code and text into a binary payload and wraps it in a new
 * OfflineEvrakV2 with AktarimDurumu set to Aktarilmis. It then saves the document through the
 * evrak-writing repository.
 */
using System;
using System.IO;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;
using System.Threading;
using System.Threading.Tasks;
namespace ZendeFen.Mikro.Services
{
    public sealed class YazBozService
    {
        const int KayitSurumu = 1;
        private readonly IYazBozRepository _okuma;
        private readonly IEvrakYazmaRepository _yazma;
        public YazBozService(IYazBozRepository okuma, IEvrakYazmaRepository yazma)
        {
            _okuma = okuma;
            _yazma = yazma;
        }
        public Task<string> OkuAsync(string cariKodu, CancellationToken ct = default)
            => _okuma.OkuAsync(cariKodu, ct);
        public async Task<EvrakYazmaSonucu> KaydetAsync(string cariKodu, string metin, CancellationToken ct = default)
        {
            // A blank cari code writes nothing and returns null, and a null text is saved as
            // empty.
            if (string.IsNullOrWhiteSpace(cariKodu)) return null;
            var evrak = new OfflineEvrakV2
            {
                Tipi = enum_AndroidAktarimTipi.YazBoz,
                YeniKayit = true,
                AktarimDurumu = enum_EvrakAktarimDurumu.Aktarilmis,
                Evrak = YukKur(cariKodu, metin ?? ""),
            };
            try { return await _yazma.KaydetAsync(evrak, ct).ConfigureAwait(false); }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("yaz_boz_yazma", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }
        /// <summary>
        /// The payload is a 4-byte version, followed by the cari code and the text as
        /// length-prefixed strings, so a reader must consume them in this order.
        /// </summary>
        static byte[] YukKur(string cariKodu, string metin)
        {
            using var ms = new MemoryStream();
            using (var bw = new BinaryWriter(ms))
            {
                bw.Write(KayitSurumu);
                bw.Write(cariKodu);
                // Line endings are normalized to CRLF without doubling: "a\r\nb\nc" first becomes
                // "a\nb\nc" and then "a\r\nb\r\nc".
                bw.Write(metin.Replace("\r\n", "\n").Replace("\n", "\r\n"));
                bw.Flush();
                return ms.ToArray();
            }
        }
    }
}
