/*
 * Finds and loads a stock item's photo. ListeAsync fetches a file-name dictionary from the
 * repository, and DosyaAdi picks the file for a stock code from that dictionary. FotografAsync
 * then reads the bytes through the repository and drops files larger than EnFazlaBayt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Stok fotoğraflarının dosya listesi ve içeriği.
/// </summary>
public sealed class StokFotoService
{
    /// <summary>
    /// 4 × 1024 × 1024 bytes; a larger file makes FotografAsync return null instead of a photo.
    /// </summary>
    public const int EnFazlaBayt = 4194304;
    private readonly IStokFotoRepository _repo;

    public StokFotoService(IStokFotoRepository repo) => _repo = repo;

    public Task<IReadOnlyDictionary<string, long>> ListeAsync(CancellationToken ct = default) => _repo.ListeAsync(ct);

    /// <summary>
    /// Returns null for a null or empty code, or for one containing a listed forbidden character or
    /// a control character. Otherwise kod.jpg is tried before kod.png, using the dictionary's own
    /// key comparison. Example: "A1" with only "A1.png" present gives "A1.png"; with neither
    /// present it gives null.
    /// </summary>
    public static string? DosyaAdi(string stokKodu, IReadOnlyDictionary<string, long> liste)
    {
        string kod = stokKodu ?? "";
        if (kod.Length == 0 || kod.IndexOfAny(GecersizKarakterler) >= 0 || kod.Any(char.IsControl))
            return null;

        // `.jpg` önce.
        return new[] { ".jpg", ".png" }.Select(uzanti => kod + uzanti).FirstOrDefault(liste.ContainsKey);
    }

    public async Task<StokFotografi?> FotografAsync(string stokKodu, IReadOnlyDictionary<string, long> liste, CancellationToken ct = default)
    {
        string? dosyaAdi = DosyaAdi(stokKodu, liste);
        if (dosyaAdi is null)
            return null;

        byte[]? veri = await _repo.DosyaAsync(dosyaAdi, ct).ConfigureAwait(false);
        // A null read and an oversized byte array both give null, the same as a missing file.
        return veri is null || veri.Length > EnFazlaBayt ? null : new StokFotografi(dosyaAdi, veri!);
    }

    // Windows'un yasakladığı karakterler ve yol ayırıcılar.
    private static readonly char[] GecersizKarakterler = ['/', '\\', ':', '*', '?', '"', '<', '>', '|'];
}
