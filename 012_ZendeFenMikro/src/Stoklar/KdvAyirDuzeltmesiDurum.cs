using System;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// KDV ayırma düzeltmesinin bir bayrakla şartlı kapatılması için çözümleyici. Bayrak okunamazsa
/// düzeltme AÇIK kalır.
///</summary>
public static class KdvAyirDuzeltmesiDurum
{
    /// <summary>
    /// Kapatma bayrağının adı.
    /// </summary>
    public const string KapatmaBayragi = "kdv_ayir_duzeltmesi_kapat";

    /// <summary>
    /// Bayrak okuyucusu. Null ise veya okunamıyorsa düzeltme AÇIK kalır.
    /// </summary>
    public static Func<bool> KarariOku;

    /// <summary>
    /// Okuyucunun sonucunu döndürür; okuyucu yoksa ya da hata verirse <see langword="true"/>.
    /// </summary>
    public static bool Acik
    {
        get
        {
            // Any exception from the reader is swallowed, so a failing flag source cannot stop
            // amount calculations.
            try
            {
                // The reader's own result is returned unchanged; only a missing reader falls back
                // to true.
                return KarariOku?.Invoke() ?? true;
            }
            catch (Exception)
            {
                // Bayrak okuma hatasında düzeltme AÇIK kalır.
                return true;
            }
        }
    }

    /// <summary>
    /// Değerden KDV'yi ayırır; düzeltme açıksa <see cref="KdvCevirici.DahildenHarice"/> kullanılır.
    /// </summary>
    public static decimal KdvAyrilmis(decimal eskiDeger, double kdvYuzdesi )
    {
        if ( Acik )
        {
            // Acik is evaluated on every call, so the reader runs once per amount, and the value
            // round-trips through double precision.
            return (decimal)KdvCevirici.DahildenHarice( (double)eskiDeger, kdvYuzdesi );
        } else
        {
            return eskiDeger / decimal.One + ( ( (decimal)kdvYuzdesi ) / new decimal( 100.0));
        };
    }
}
