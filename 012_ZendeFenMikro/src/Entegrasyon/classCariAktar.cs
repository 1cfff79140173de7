/*
 * Plain data shapes for a Cari transfer call: the request carries the record and matching fields,
 * the response reports the outcome.
 */
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Entegrasyon;

public sealed class CariAktarRequest
{
    public bool Firma { get; set; }
    /// <summary>
    /// Starts as a new instance and strings start empty, so an unset request never holds null here.
    /// </summary>
    public Cari Cari { get; set; } = new();
    public string VergiTcKimlikNo { get; set; } = string.Empty;
    public string EslesmeUnvan { get; set; } = string.Empty;
    public string EslesmeTelefon { get; set; } = string.Empty;
}

public sealed class CariAktarResponse
{
    public bool Basarili { get; set; }
    public string CariKod { get; set; } = string.Empty;
    public string Durum { get; set; } = string.Empty;
    public string Hata { get; set; } = string.Empty;
    /// <summary>
    /// Nullable, unlike the request's Cari, so callers must check before use.
    /// </summary>
    public Cari? Cari { get; set; }
}
