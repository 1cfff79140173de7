/*
 * Builds an immutable scope from user parameters with Kur, then turns it into SQL filter fragments
 * with Suzgec. Each fragment starts with " AND" and uses named placeholders whose values are
 * appended to the caller's list. That list must be bound to the same command that receives the
 * fragment. A null column or empty list means "no restriction" for customer and stock. An empty
 * hidden-depot list adds no filter at all.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Görev lookup'larını cari secim parametreleri (aktif cari/grup-tip/vade sınıfı-tipi), stok listeleme
/// yetkisi (aktif alt grup dahil — grup listesiyle birlikte) ve gizlenen depolar ile kısıtlar.
/// </summary>
public sealed class GorevLookupKapsami
{
    /// <summary>
    /// Past this many codes, a fragment becomes " AND 1 = 0", so the filter returns no rows instead
    /// of building an oversized IN list.
    /// </summary>
    public const int EnFazlaKod = 2000;

    public IReadOnlyList<string> CariKodlari { get; private init; } = Array.Empty<string>();
    /// <summary>
    /// Null means customers are unrestricted.
    /// </summary>
    public string CariKolonu { get; private init; }

    public IReadOnlyList<string> StokKodlari { get; private init; } = Array.Empty<string>();
    public IReadOnlyList<string> StokAltGrupKodlari { get; private init; } = Array.Empty<string>();
    public string StokKolonu { get; private init; }

    public IReadOnlyList<int> GizliDepolar { get; private init; } = Array.Empty<int>();

    /// <summary>
    /// All columns are null and all lists empty here, so Suzgec returns "" for every source.
    /// </summary>
    public static GorevLookupKapsami Kisitsiz { get; } = new GorevLookupKapsami();

    public static GorevLookupKapsami Kur(Parametreler p)
    {
        var (cariKolonu, cariKodlari) = CariGorunurlukKurali.Kapsam(
            Metin(p, "CariSecimiDefaultSecenek"),
            Metin(p, "CariSecimiDefaultAktifGrup"),
            Metin(p, "CariPersonelKodu"));

        // Stock codes come from the comma-separated active group. Sub-group codes are used only
        // when the option is AnaGrup and the active sub-group is non-empty.
        var stok = StokListelemeYetkiKurali.IlkAcilis(p, true);
        var stokKolonu = StokKolonuBul(stok.Secenek);

        return new GorevLookupKapsami
        {
            CariKolonu = cariKolonu,
            CariKodlari = cariKodlari,
            StokKolonu = stokKolonu,
            StokKodlari = stokKolonu == null ? Array.Empty<string>() : stok.AktifGrup.Split(','),
            StokAltGrupKodlari = stok.Secenek == enum_StokListelemeSecenekleri.AnaGrup
                && stok.AktifAltGrup != ""
                ? stok.AktifAltGrup.Split(',')
                : Array.Empty<string>(),
            GizliDepolar = DepoListesi(Metin(p, "GosterilmeyecekDepoNolari"))
        };
    }

    /// <summary>Kaynağa (cari/stok/depo) göre sorguya eklenecek filtre.</summary>
    public string Suzgec(string kaynak, List<(string, object)> parametreler)
    {
        // The source name is matched case-insensitively. A null or unknown source adds no filter.
        switch ((kaynak ?? "").ToUpperInvariant())
        {
            case "CARI":
                // With a column set but no codes, InEki returns " AND 1 = 0", which hides every
                // customer.
                return CariKolonu != null
                    ? InEki(CariKolonu, CariKodlari, parametreler, "gkc")
                    : "";
            case "STOK":
                if (StokKolonu == null) return "";
                // Both lists count toward one limit: 1500 codes plus 600 sub-group codes is 2100,
                // which exceeds 2000 and yields no rows.
                if (StokKodlari.Count + StokAltGrupKodlari.Count > EnFazlaKod) return " AND 1 = 0";
                // The distinct prefixes gks and gka keep placeholder names apart, for example
                // @gks0 and @gka0.
                return InEki(StokKolonu, StokKodlari, parametreler, "gks")
                    + (StokAltGrupKodlari.Count > 0
                        ? InEki("sto_altgrup_kod", StokAltGrupKodlari, parametreler, "gka")
                        : "");
            case "DEPO":
                // Unlike the IN filters, an empty list here means nothing is hidden.
                if (GizliDepolar.Count == 0) return "";
                if (GizliDepolar.Count > EnFazlaKod) return " AND 1 = 0";
                var zamirler = new List<string>(GizliDepolar.Count);
                for (var i = 0; i < GizliDepolar.Count; i++)
                {
                    var ad = "@gkd" + i.ToString(CultureInfo.InvariantCulture);
                    zamirler.Add(ad);
                    parametreler.Add((ad, (object)GizliDepolar[i]));
                }
                return " AND dep_no NOT IN (" + string.Join(",", zamirler) + ")";
            default:
                return "";
        }
    }

    /// <summary>
    /// Any option without a mapped column returns null, which leaves stock unrestricted.
    /// </summary>
    public static string StokKolonuBul(enum_StokListelemeSecenekleri secenek)
    {
        switch (secenek)
        {
            case enum_StokListelemeSecenekleri.AnaGrup: return "sto_anagrup_kod";
            case enum_StokListelemeSecenekleri.Uretici: return "sto_uretici_kodu";
            case enum_StokListelemeSecenekleri.Kategori: return "sto_kategori_kodu";
            case enum_StokListelemeSecenekleri.Sektor: return "sto_sektor_kodu";
            case enum_StokListelemeSecenekleri.Reyon: return "sto_reyon_kodu";
            case enum_StokListelemeSecenekleri.Marka: return "sto_marka_kodu";
            default: return null;
        }
    }

    private static string InEki(string kolon, IReadOnlyList<string> kodlar,
        List<(string, object)> parametreler, string onek)
    {
        // Example: column "sto_marka_kodu", codes ["A","B"] and prefix "gks" give " AND
        // sto_marka_kodu IN (@gks0,@gks1)" and add two parameters. A null code is bound as "".
        if (kodlar.Count == 0 || kodlar.Count > EnFazlaKod) return " AND 1 = 0";
        var zamirler = new List<string>(kodlar.Count);
        for (var i = 0; i < kodlar.Count; i++)
        {
            var ad = "@" + onek + i.ToString(CultureInfo.InvariantCulture);
            zamirler.Add(ad);
            parametreler.Add((ad, (object)(kodlar[i] ?? "")));
        }
        return " AND " + kolon + " IN (" + string.Join(",", zamirler) + ")";
    }

    private static int[] DepoListesi(string csv)
    {
        // Entries that fail to parse are skipped and duplicates removed. NumberStyles.Integer
        // allows surrounding spaces, so "3, 5,x,3" gives [3,5].
        if (string.IsNullOrWhiteSpace(csv)) return Array.Empty<int>();
        return csv.Split(',')
            .Select(x => int.TryParse(x, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n)
                ? n : (int?)null)
            .Where(n => n != null).Select(n => n.Value).Distinct().ToArray();
    }

    /// <summary>
    /// A null parameter set or a missing parameter yields "".
    /// </summary>
    private static string Metin(Parametreler p, string ad)
        => p?._GetParametre(ad)?._GetString ?? "";
}
