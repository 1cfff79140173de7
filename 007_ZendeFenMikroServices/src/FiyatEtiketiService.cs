using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.Services;

public sealed class FiyatEtiketiService
{
    private readonly IFiyatEtiketiRepository _repo;

    public FiyatEtiketiService(IFiyatEtiketiRepository repo)
    {
        _repo = repo;
    }

    public Task<IReadOnlyList<FiyatEtiketiFormDosyasi>> FormListesiAsync(CancellationToken ct = default)
    {
        return _repo.FormListesiAsync(ct);
    }

    public static List<string> SecimListesi(IReadOnlyList<FiyatEtiketiFormDosyasi>? liste)
    {
        return FiyatEtiketiKurali.FormListesi(liste is null ? null : System.Linq.Enumerable.Select(liste, d => d.Ad));
    }

    /// <summary>
    /// Without a shared cache each source gets its own, so downloaded forms are reused only within
    /// that source.
    /// </summary>
    public FiyatEtiketiFormKaynagi KaynakKur(IReadOnlyList<FiyatEtiketiFormDosyasi>? liste,
        IDictionary<string, byte[]>? onbellek = null)
    {
        return new FiyatEtiketiFormKaynagi(_repo, liste, onbellek ?? new Dictionary<string, byte[]>(StringComparer.Ordinal));
    }

    public Task<FiyatEtiketiYazdirmaCevabi> YazdirAsync(string metin, int adet, CancellationToken ct = default)
    {
        return _repo.YazdirAsync(new FiyatEtiketiYazdirmaIstegi { Metin = metin ?? "", Adet = adet }, ct);
    }
}

public sealed class FiyatEtiketiFormKaynagi : IFiyatEtiketiFormKaynagi
{
    private readonly IFiyatEtiketiRepository _repo;
    private readonly IDictionary<string, byte[]> _onbellek;
    /// <summary>
    /// Maps each form name to its server timestamp; only listed forms can be read.
    /// </summary>
    private readonly Dictionary<string, long> _zamanlar = new Dictionary<string, long>(StringComparer.Ordinal);

    /// <summary>
    /// Registers code-page encodings once so Encoding.GetEncoding can resolve legacy code pages; a
    /// failed registration is ignored.
    /// </summary>
    static FiyatEtiketiFormKaynagi()
    {
        try
        {
#if !NETFRAMEWORK
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
#endif
        }
        catch (Exception)
        {
        }
    }

    public FiyatEtiketiFormKaynagi(IFiyatEtiketiRepository repo, IReadOnlyList<FiyatEtiketiFormDosyasi>? liste, IDictionary<string, byte[]> onbellek)
    {
        _repo = repo;
        _onbellek = onbellek;
        foreach (var d in liste ?? Array.Empty<FiyatEtiketiFormDosyasi>())
            _zamanlar[d.Ad] = d.Zaman;
    }

    public int Indirilen { get; private set; }

    public bool Var(string dosyaAdi)
    {
        return _zamanlar.ContainsKey(dosyaAdi ?? "");
    }

    public async Task<string> OkuAsync(string dosyaAdi, int textEncoder, CancellationToken ct = default)
    {
        dosyaAdi ??= "";
        // Unknown names throw FileNotFoundException, even if the cache holds them.
        if (!_zamanlar.TryGetValue(dosyaAdi, out var zaman))
            throw new FileNotFoundException(string.Format(MikroLocalizationResource.web_etiket_form_bulunamadi, dosyaAdi));

        // The key includes the timestamp, so a changed form on the server misses the cache and is
        // downloaded again.
        var anahtar = dosyaAdi + "|" + zaman;
        if (!_onbellek.TryGetValue(anahtar, out var baytlar))
        {
            baytlar = await _repo.FormAsync(dosyaAdi, ct).ConfigureAwait(false);
            // Forms over 256 KiB (262144 bytes) or a null download are rejected and not cached.
            if (baytlar == null || baytlar.Length > 262144)
                throw new IOException(string.Format(MikroLocalizationResource.web_etiket_form_okunamadi, dosyaAdi));
            _onbellek[anahtar] = baytlar;
            // Counts only real downloads, not cache hits.
            Indirilen++;
        }

        using (var akis = new StreamReader(new MemoryStream(baytlar), Encoding.GetEncoding(textEncoder)))
            return akis.ReadToEnd();
    }
}
