/*
 * Pass/fail result for the warehouse-address change. Basarili is true exactly when Hata is null,
 * HataMetni is empty on success, and only the internal Tamam and Hatali factories create
 * instances.
 */
using System;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// <see cref="StokAmbarAdresiService"/>'in sonucu — Basarili/Hata ikilisi.
/// </summary>
public sealed class StokAmbarAdresiSonucu
{
    public Exception? Hata { get; }
    public bool Basarili => Hata is null;

    public string HataMetni => Hata?.Message ?? "";

    private StokAmbarAdresiSonucu(Exception? hata) => Hata = hata;

    internal static StokAmbarAdresiSonucu Tamam() => new(null);
    internal static StokAmbarAdresiSonucu Hatali(Exception hata) => new(hata);
}
