using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Kolon listesinden INSERT komutu kurar (alınan teklif, teklif tanımı ve evrak açıklaması
/// yazımları bunu kullanır) ve aday carili teklifin sipariş kolundaki reddini verir.
/// </summary>
public static class AdayCariDonusumu
{
    /// <summary>Yazılacak bir kolon: adı ve değeri (<see cref="Simdi"/> ise sunucunun şimdiki zamanı).</summary>
    public sealed record Kolon(string Ad, object Deger);

    /// <summary>Değer yerine konduğunda kolona GETDATE() yazılır; bir komuttaki tüm "şimdi"ler aynı andır.</summary>
    public static readonly object Simdi = new();

    /// <summary>
    /// INSERT INTO tablo (...) VALUES (...); değerler parametre olarak geçer. olanKolonlar verilirse
    /// yalnız tabloda bulunan kolonlar yazılır (adı tablodaki yazımıyla); null ise hepsi.
    /// </summary>
    public static SqlCommand InsertKomutu(string tablo, IEnumerable<Kolon> kolonlar, IReadOnlyDictionary<string, string>? olanKolonlar)
    {
        var komut = new SqlCommand();
        var adlar = new List<string>();
        var degerler = new List<string>();
        int i = 0;
        foreach (var k in kolonlar ?? Array.Empty<Kolon>())
        {
            if (k == null) continue;
            string ad = k.Ad;
            if (olanKolonlar != null && !olanKolonlar.TryGetValue(k.Ad, out ad)) continue;
            adlar.Add("[" + ad + "]");
            if (ReferenceEquals(k.Deger, Simdi))
            {
                degerler.Add("GETDATE()");
                continue;
            }
            string p = "@k" + (i++).ToString(CultureInfo.InvariantCulture);
            degerler.Add(p);
            komut.Parameters.AddWithValue(p, k.Deger ?? DBNull.Value);
        }
        komut.CommandText = "INSERT INTO " + tablo + " (" + string.Join(", ", adlar) + ") VALUES (" + string.Join(", ", degerler) + ")";
        return komut;
    }

    /// <summary>
    /// Teklif olmayan aday carili evrakın reddi: sipariş kolundaysa onun kuralı, değilse evrak
    /// tipi iletisi.
    /// </summary>
    public static string SiparisReddi(Evrak evrak)
    {
        if (evrak == null || !evrak.AdayCariliMi) return "";
        if (AdayCariKurali.SiparisKoluMu(evrak.evraktipi, evrak.VerilenTeklifMi))
            return AdayCariKurali.SiparisKayitEngeli(evrak);
        return AdayTeklifKaydi.EvrakTipiMetni;
    }
}
