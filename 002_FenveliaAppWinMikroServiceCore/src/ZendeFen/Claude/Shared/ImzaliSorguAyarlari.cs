/*
 * Reads the ImzaliSorgu section once, at construction, into read-only settings; Kullanilabilir is
 * true only when Acik is set and at least one non-blank key exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Configuration;

namespace ZendeFen.Claude.Shared;

/// <summary>
/// İmzalı sorgu mekanizmasının ayarları.
/// </summary>
public sealed class ImzaliSorguAyarlari
{
    public const string Bolum = "ImzaliSorgu";

    private static readonly string[] GomuluAcikAnahtarlar =
    [
        "PUBLIC_KEY_PLACEHOLDER",
    ];

    public ImzaliSorguAyarlari(IConfiguration config)
    {
        var b = config.GetSection(Bolum);

        Acik = b.GetValue<bool>("Acik", true);
        // Built-in keys come before configured ones; blank entries are dropped and ordinal
        // duplicates are kept once, so a key listed in both places appears once.
        AcikAnahtarlar = (GomuluAcikAnahtarlar ?? [])
            .Concat(b.GetSection("AcikAnahtarlar").Get<string[]>() ?? [])
            .Where(a => !string.IsNullOrWhiteSpace(a))
            .Distinct(StringComparer.Ordinal)
            .ToArray();
        // Missing values default to 5000 rows and 30 seconds; zero or negative values are raised
        // to 1.
        AzamiSatir = Math.Max(1, b.GetValue("AzamiSatir", 5000));
        AzamiSaniye = Math.Max(1, b.GetValue("AzamiSaniye", 30));
    }

    public bool Acik { get; }
    public IReadOnlyCollection<string> AcikAnahtarlar { get; }
    public int AzamiSatir { get; }
    public int AzamiSaniye { get; }

    public bool Kullanilabilir => Acik && AcikAnahtarlar.Any(a => !string.IsNullOrWhiteSpace(a));
}
