namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// Tool yetki parametrelerini, dayandıkları dönemleri ve ekran yetkilerini birleştiren SAF karar mantığıdır:
/// I/O ve DI yoktur; değerlendirme <see cref="YZToolYetkiSatiri"/> listesi üzerinden çalışır.
/// </summary>
public static class YZToolYetkiKarari
{
    /// <summary>Yetki tablosunun dönemi.</summary>
    public const int TabloDonemi = 2;

    /// <summary>
    /// Compared ordinally against the row's program, after trimming trailing spaces only in
    /// SQL-equality mode.
    /// </summary>
    public const string Program = "akilli";

    public const string YapayZekaKullanabilirVarsayilan = "1";

    public const int ToolIdAltSinir = 40100;

    public const int ToolIdUstSinir = 40999;

    /// <summary>
    /// Migration'a bağlı tool'ların dayandığı dönem; listede olmayan tool dönem 1 sayılır.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, int> DegisimDonemleri = new Dictionary<string, int>(StringComparer.Ordinal)
    {
        ["rapor_ziyaret"] = 2,
        ["rapor_fiyat_iskonto"] = 2,
    };

    /// <summary>Toolun dayandığı donem; migration'ı olmayanda 1.</summary>
    public static int DegisimDonemi(string? toolAdi)
        => toolAdi != null && DegisimDonemleri.TryGetValue(toolAdi, out var d) ? d : 1;

    /// <summary>
    /// Satırlara göre kapalı tool'ları belirler. <paramref name="servisDonemi"/> 1'den küçükse hiçbir tool kapatılmaz;
    /// dayandığı dönem servis döneminden büyük olan tool değerlendirilmez.
    /// </summary>
    public static Degerlendirme Degerlendir(IEnumerable<YZToolYetkiSatiri> satirlar, string kullanici, int servisDonemi)
    {
        // A period below 1 returns an empty closed list, so every tool stays open.
        if (servisDonemi < 1)
            return new Degerlendirme(Array.Empty<KapaliTool>(), servisDonemi);

        var degerler = Degerler(satirlar, kullanici);
        var kapali = new List<KapaliTool>();
        foreach (var y in YZToolYetkileri.Tools)
        {
            // A tool whose change has a higher period than the service is skipped entirely, so it
            // is neither closed nor opened here.
            if (DegisimDonemi(y.ToolAdi) > servisDonemi) continue; // kurulmamış değişimin tool'u kapatılmaz

            if (!Izinli(degerler, y.ParametreID, y.VarsayilanDeger))
            {
                // A tool that fails its own permission is not checked against screens, so each
                // tool appears at most once.
                kapali.Add(new KapaliTool(y.ToolAdi, "tool"));
                continue;
            }

            // Only the first failing screen is recorded per tool; screen names missing from the
            // screen table are not checked.
            foreach (var ekranAdi in YZToolYetkileri.GerekliEkranYetkileri(y.ToolAdi))
                if (EkranAdla.TryGetValue(ekranAdi, out var ekran) && !Izinli(degerler, ekran.ParametreID, ekran.VarsayilanDeger))
                {
                    kapali.Add(new KapaliTool(y.ToolAdi, "ekran:" + ekran.Ad));
                    break;
                }
        }
        return new Degerlendirme(kapali, servisDonemi);
    }

    /// <summary>
    /// Kullanıcının yapay zekayı kullanıp kullanamayacağı kararı. Sondaki boşluklar yok sayılarak satır bulunmazsa açık
    /// (varsayılan); bulunan değerlerin hepsi "1" ise açık. Aksi halde kesin eşitlikle okunan değerler yoksa veya hepsi
    /// "1" ise kapalı (bosluk); içlerinde "1" varsa kapalı (celiski), yoksa kapalı (satir).
    /// </summary>
    public static YzKullanimKarari YapayZekaKullanabilir(IEnumerable<YZToolYetkiSatiri>? satirlar, string kullanici)
    {
        var liste = satirlar != null ? satirlar.ToList() : null; // bir kez numaralandır (deferred enumerable her Any'de yeniden filtrelerdi)
        var id = 40000;

        // Rows are matched with trailing spaces ignored, as the database compares; a user with no
        // global row at all is allowed by default.
        if (!Degerler(liste, kullanici, true).TryGetValue(id, out var globalDegerler))
            return new(true, "varsayilan");
        if (globalDegerler.All(v => v == "1")) return new(true, "satir");

        // Exact matching only decides the reason for a refusal: if no exact row exists or every
        // exact value is "1", the denial came only from space-padded rows.
        if (!Degerler(liste, kullanici).TryGetValue(id, out var digerProgramDegerleri)
            || digerProgramDegerleri.All(v => v == "1"))
            return new(false, "bosluk");

        // Mixed exact values that include "1" are reported as a conflict; otherwise the exact rows
        // themselves deny.
        return new(false, digerProgramDegerleri.Contains("1") ? "celiski" : "satir");
    }

    private static Dictionary<int, HashSet<string>> Degerler(IEnumerable<YZToolYetkiSatiri>? satirlar, string kullanici, bool sqlEsitligi = false)
    {
        // A null user is treated as an empty name; when trimming, "ali  " and "ali" give the same
        // key.
        var kullaniciAnahtari = Anahtar(kullanici ?? "", sqlEsitligi);
        var degerler = new Dictionary<int, HashSet<string>>();
        if (satirlar == null) return degerler;
        foreach (var s in satirlar)
            if (s != null && string.Equals(Anahtar(s.ParametreProgram, sqlEsitligi), Program, StringComparison.Ordinal)
                && string.Equals(Anahtar(s.ParametreUser, sqlEsitligi), kullaniciAnahtari, StringComparison.Ordinal)
                && Anahtar(s.ParametreAnaGrubu, sqlEsitligi).Length == 0 && Anahtar(s.ParametreAltGrubu, sqlEsitligi).Length == 0) // gruba bağlı satır kullanıcı kararına uygulanmaz
            {
                // Several rows for the same ID are collected into a set, so duplicate values count
                // once and any "1" grants access.
                if (!degerler.TryGetValue(s.ParametreID, out var kume)) degerler[s.ParametreID] = kume = new HashSet<string>(StringComparer.Ordinal);
                kume.Add(s.ParametreDegeri);
            }
        return degerler;
    }

    /// <summary>
    /// SQL eşitliğinde yalnız sağdaki boşluklar kırpılır; aksi halde değer olduğu gibi kullanılır.
    /// </summary>
    private static string Anahtar(string deger, bool sqlEsitligi)
        => sqlEsitligi ? deger.TrimEnd(' ') : deger;

    /// <summary>Satır yoksa varsayılan "1" ise, satır varsa değerlerden biri "1" ise izinli.</summary>
    private static bool Izinli(Dictionary<int, HashSet<string>> degerler, int id, string varsayilan)
        => !degerler.TryGetValue(id, out var kume) ? varsayilan == "1" : kume.Contains("1");

    /// <summary>Tool'ların dayandığı ekran yetkisi parametreleri.</summary>
    public static readonly IReadOnlyList<EkranParametresi> EkranParametreleri = new EkranParametresi[]
    {
        new("Goster_AnaMenu_Cari", 81, "1"),
        new("Goster_AnaMenu_Analizler", 94, "1"),
        new("Goster_AnaMenu_Satis_Analizi", 95, "1"),
        new("Goster_AnaMenu_Siparis_Analizi", 96, "1"),
        new("Goster_AnaMenu_Borc_Alacak_Analizi", 97, "1"),
        new("Goster_AnaMenu_Stok_Envanter_Analizi", 98, "1"),
    };

    /// <summary>
    /// Okunan parametre ID'leri, sıralı.
    /// </summary>
    public static IReadOnlyList<int> TekilOkunanIdler { get; } = new[] { 40000 }.Concat(EkranParametreleri.Select(e => e.ParametreID)).OrderBy(i => i).ToArray();

    /// <summary>
    /// ToDictionary throws at type initialisation if two screen entries share a name.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, EkranParametresi> EkranAdla = EkranParametreleri.ToDictionary(e => e.Ad, StringComparer.Ordinal);

    public sealed record EkranParametresi(string Ad, int ParametreID, string VarsayilanDeger);
    public sealed record KapaliTool(string ToolAdi, string Gerekce);

    /// <summary>
    /// Değerlendirmede kapatılan tool'lar ve servis dönemi.
    /// </summary>
    public sealed class Degerlendirme(IReadOnlyList<KapaliTool> kapali, int servisDonemi)
    {
        /// <summary>
        /// A null list becomes empty, so callers never see null.
        /// </summary>
        public IReadOnlyList<KapaliTool> Kapali { get; } = kapali ?? Array.Empty<KapaliTool>();
        /// <summary>
        /// Builds a new array on every read.
        /// </summary>
        public IReadOnlyList<string> KapaliAdlar => Kapali.Select(k => k.ToolAdi).ToArray();
        public int ServisDonemi { get; } = servisDonemi;
    }

    public sealed record YzKullanimKarari(bool Izinli, string Gerekce);
}
