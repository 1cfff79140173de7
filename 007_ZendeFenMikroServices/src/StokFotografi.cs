using System;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Stok kodunun foto dosya adı ve verisi.
/// </summary>
public sealed record StokFotografi(string DosyaAdi, byte[] Veri)
{
    /// <summary>Dosya uzantısına göre <c>"image/png"</c> ya da <c>"image/jpeg"</c>.</summary>
    public string Mime => DosyaAdi.EndsWith(".png", StringComparison.OrdinalIgnoreCase)
        ? "image/png" : "image/jpeg";
}
