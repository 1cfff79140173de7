/*
 * Describes which cari codes a call may see: either the shared TumFirma instance with no codes, or
 * a restricted instance built by YalnizCariler from a cleaned code list. Both constructors are
 * private, so these two factories are the only way in, and KisitliMi reports which case applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// 🔴 Veri kapsamı — bu çağrının hangi carileri görebileceği.
/// </summary>
public sealed class YetkiKapsami
{
    private YetkiKapsami()
    {
        Tur = enum_YetkiKapsamiTuru.TumFirma;
        CariKodlari = new List<string>();
    }

    private YetkiKapsami(IEnumerable<string> cariKodlari)
    {
        Tur = enum_YetkiKapsamiTuru.YalnizCari;
        // Null input counts as empty, blank codes are dropped and duplicates are removed ignoring
        // case, keeping the first spelling: {"A1","a1"," ","B2"} becomes ["A1","B2"]. Codes are
        // not trimmed.
        CariKodlari = (cariKodlari ?? Enumerable.Empty<string>())
            .Where(k => !string.IsNullOrWhiteSpace(k))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToList();
    }

    /// <summary>🔴 Filtresiz kapsam — tüm firma.</summary>
    public static YetkiKapsami TumFirma { get; } = new();

    /// <summary>🔴 Verilen carilerle sınırla. Boş liste burada reddedilir;
    /// kapsam yoksa çağıran taraf <see cref="TumFirma"/> kullanmalı.</summary>
    public static YetkiKapsami YalnizCariler(IEnumerable<string> cariKodlari)
    {
        var kapsam = new YetkiKapsami(cariKodlari);
        // The check runs after cleaning, so input made only of nulls or blanks also throws.
        if (kapsam.CariKodlari.Count == 0)
        {
            throw new ArgumentException("🔴 YetkiKapsami.YalnizCariler boş cari listesiyle kurulamaz: " +
                "sonuç, hiçbir şey göremeyen ama hata da vermeyen bir oturum olurdu. Kapsam yoksa TumFirma kullanın.",
                nameof(cariKodlari));
        }
        return kapsam;
    }

    public enum_YetkiKapsamiTuru Tur { get; }
    public IReadOnlyList<string> CariKodlari { get; }
    public bool KisitliMi => Tur != enum_YetkiKapsamiTuru.TumFirma;
}

public enum enum_YetkiKapsamiTuru
{
    TumFirma,
    YalnizCari,
}
