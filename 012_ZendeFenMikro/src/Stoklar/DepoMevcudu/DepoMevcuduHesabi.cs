/*
 * Computes a stock's available quantity in a depot from an IDepoMevcuduOkuyucu. Hesapla reads the
 * depot amount and, as the request flags ask, the open, proforma and in-transit order amounts,
 * then builds a DepoMevcuduSonucu whose Net combines them. DepoMevcuduIstegi carries those flags
 * and can be built from panel parameters through PanelIcin. It also flattens itself into query
 * fields, including a comma list of depots to subtract that CikartilacakDepolariCoz parses back. A
 * non-empty serial number replaces the whole calculation with a single serial-number count.
 */
using System.Text.Json.Serialization;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using System.Globalization;

namespace ZendeFen.Mikro.Stoklar.DepoMevcudu;

/// <summary>
/// Depo mevcudu hesabı: depo miktarı, açık/proforma sipariş ve yoldaki mal miktarları,
/// isteğe bağlı raf/parti kırılımı ve seri no dalı.
/// </summary>
public static class DepoMevcuduHesabi
{
    /// <summary>
    /// Each reader call is made only when its flag asks for it, so a disabled amount stays 0 and
    /// costs no read. PartiLotIleKontrolYap switches the depot, open, proforma and in-transit reads
    /// to their parti/lot variants, which take the same stock, depot, parti and lot.
    /// </summary>
    public static DepoMevcuduSonucu Hesapla(DepoMevcuduIstegi istek, IDepoMevcuduOkuyucu okuyucu)
    {
        if (istek == null) throw new ArgumentNullException(nameof(istek));
        if (okuyucu == null) throw new ArgumentNullException(nameof(okuyucu));

        // Null codes become empty strings, so the reader is never handed null for the stock or the
        // parti.
        var stok = istek.StokKodu ?? "";
        var parti = istek.PartiKodu ?? "";

        // With a serial number set, the method returns here. No subtraction, order amount or
        // breakdown is read, and Net equals the serial count.
        if (istek.SeriNoDali)
        {
            return DepoMevcuduSonucu.SeriNoIcin(okuyucu.SeriNoMevcudu(stok, istek.DepoNo, istek.SeriNo ?? ""));
        }

        double depoMiktari = istek.PartiLotIleKontrolYap
            ? okuyucu.DepoMiktariPartiLot(stok, istek.DepoNo, parti, istek.LotNo)
            : okuyucu.DepoMiktari(stok, istek.DepoNo, istek.OzetTablodanOku);

        double cikarilan = 0;
        // Subtraction applies only to the all-depots total (DepoNo 0) without parti/lot, and each
        // read uses the same OzetTablodanOku setting. For example, a total of 100 with depots 3
        // and 5 holding 20 and 5 gives 75, and 25 is kept as CikartilanDepoMiktari.
        if (!istek.PartiLotIleKontrolYap && istek.DepoNo == 0 && istek.CikartilacakDepolar != null)
        {
            foreach (var cikartilacakDepo in istek.CikartilacakDepolar)
            {
                cikarilan += okuyucu.DepoMiktari(stok, cikartilacakDepo, istek.OzetTablodanOku);
            }

            depoMiktari -= cikarilan;
        }

        double acikSiparis = 0;
        if (istek.AlinanSiparisleriDikkateAl)
        {
            acikSiparis = istek.PartiLotIleKontrolYap
                ? okuyucu.AcikSiparisMiktariPartiLot(stok, istek.DepoNo, parti, istek.LotNo)
                : okuyucu.AcikSiparisMiktari(stok, istek.DepoNo);
        }

        double proforma = 0;
        if (istek.ProformaSiparisleriDikkateAl)
        {
            proforma = istek.PartiLotIleKontrolYap
                ? okuyucu.ProformaSiparisMiktariPartiLot(stok, istek.DepoNo, parti, istek.LotNo)
                : okuyucu.ProformaSiparisMiktari(stok, istek.DepoNo);
        }

        double yoldaki = 0;
        if (istek.VerilenSiparisleriDikkateAl)
        {
            yoldaki = istek.PartiLotIleKontrolYap
                ? okuyucu.YoldakiMalMiktariPartiLot(stok, istek.DepoNo, parti, istek.LotNo)
                : okuyucu.YoldakiMalMiktari(stok, istek.DepoNo);
        }

        // Olustur computes Net from these four amounts: with 75 in the depot, 10 open, 5 proforma
        // and 8 in transit, Net is 75 - 10 - 5 + 8 = 68.
        var sonuc = DepoMevcuduSonucu.Olustur(depoMiktari, acikSiparis, proforma, yoldaki);
        // This is set after Olustur because that factory does not take it, and it is 0 whenever
        // the subtraction branch did not run.
        sonuc.CikartilanDepoMiktari = cikarilan;

        // Breakdowns are read by stock and depot only, with no parti/lot filter, and copied into
        // new lists.
        if (istek.RafKirilimiIstensin)
        {
            sonuc.RafKirilimi = new List<GenelListDouble>(okuyucu.DepoMiktariRafli(stok, istek.DepoNo));
        }

        if (istek.PartiKirilimiIstensin)
        {
            sonuc.PartiKirilimi = new List<GenelListDouble>(okuyucu.DepoMiktariPartili(stok, istek.DepoNo));
        }

        return sonuc;
    }
}

/// <summary>Depo mevcudu isteği.</summary>
public sealed class DepoMevcuduIstegi
{
    public string StokKodu { get; set; } = "";
    public int DepoNo { get; set; }
    public string PartiKodu { get; set; } = "";
    public int LotNo { get; set; }
    /// <summary>
    /// The default is empty, so the serial-number branch stays off unless a value is given.
    /// </summary>
    public string? SeriNo { get; set; } = "";

    /// <summary>true ise miktarlar parti/lot bazında okunur.</summary>
    public bool PartiLotIleKontrolYap { get; set; }

    /// <summary>true ise depo miktarı özet tablodan okunur.</summary>
    [JsonIgnore]
    public bool OzetTablodanOku { get; set; }

    /// <summary>
    /// PanelIcin sets this flag and VerilenSiparisleriDikkateAl from parameters. The proforma,
    /// parti/lot and breakdown flags stay false there.
    /// </summary>
    public bool AlinanSiparisleriDikkateAl { get; set; }
    public bool ProformaSiparisleriDikkateAl { get; set; }
    public bool VerilenSiparisleriDikkateAl { get; set; }
    public bool RafKirilimiIstensin { get; set; }
    public bool PartiKirilimiIstensin { get; set; }

    /// <summary>
    /// This is derived from SeriNo rather than stored. A whitespace-only serial still counts as
    /// set, because only null or empty turns it off.
    /// </summary>
    [JsonIgnore]
    public bool SeriNoDali => !string.IsNullOrEmpty(SeriNo);

    /// <summary>Depo 0 istenince toplam miktardan düşülecek depolar.</summary>
    public List<int> CikartilacakDepolar { get; set; } = new();

    /// <summary>İsteği panel parametrelerinden türetir.</summary>
    public static DepoMevcuduIstegi PanelIcin(string? stokKodu, int depoNo, Parametreler? p) => new()
    {
        StokKodu = stokKodu ?? "",
        DepoNo = depoNo,
        OzetTablodanOku = Bayrak(p, "SenkronizeEt_STOK_HAREKETLERI_OZET"),
        CikartilacakDepolar = CikartilacakDepolariCoz(p?._GetParametre("ToplamDepoMiktarindanCikartilacakDepolar")?._GetString ?? ""),
        AlinanSiparisleriDikkateAl = Bayrak(p, "StokListelemeAcikSiparisMiktariGoster"),
        VerilenSiparisleriDikkateAl = Bayrak(p, "StokDetayiVerilenSiparisMiktariGoster"),
    };

    /// <summary>
    /// This is true only when the parameter's boolean is true. A null Parametreler, a null
    /// parameter or a non-true value gives false.
    /// </summary>
    private static bool Bayrak(Parametreler? p, string ad) => p?._GetParametre(ad)?._GetBoolean == true;

    /// <summary>Sorgu alanları: her bayrak açıkça "1"/"0" olarak yollanır.</summary>
    public IEnumerable<KeyValuePair<string, string>> SorguAlanlari()
    {
        yield return new KeyValuePair<string, string>("stokKodu", StokKodu ?? "");
        // Numbers are written with the invariant culture, so their text does not depend on the
        // current culture.
        yield return new KeyValuePair<string, string>("depoNo", DepoNo.ToString(CultureInfo.InvariantCulture));
        yield return new KeyValuePair<string, string>("partiKodu", PartiKodu ?? "");
        yield return new KeyValuePair<string, string>("lotNo", LotNo.ToString(CultureInfo.InvariantCulture));
        yield return new KeyValuePair<string, string>("seriNo", SeriNo ?? "");
        // Flags go as "1"/"0". OzetTablodanOku and SeriNoDali are not among these fields.
        yield return new KeyValuePair<string, string>("partiLot", PartiLotIleKontrolYap ? "1" : "0");
        yield return new KeyValuePair<string, string>("alinan", AlinanSiparisleriDikkateAl ? "1" : "0");
        yield return new KeyValuePair<string, string>("proforma", ProformaSiparisleriDikkateAl ? "1" : "0");
        yield return new KeyValuePair<string, string>("verilen", VerilenSiparisleriDikkateAl ? "1" : "0");
        yield return new KeyValuePair<string, string>("raf", RafKirilimiIstensin ? "1" : "0");
        yield return new KeyValuePair<string, string>("parti", PartiKirilimiIstensin ? "1" : "0");
        yield return new KeyValuePair<string, string>("cikartilacakDepolar", CikartilacakDepolarCsv());
    }

    /// <summary>
    /// This produces the form that CikartilacakDepolariCoz reads back: [3, 5] becomes "3,5", and a
    /// null or empty list gives "".
    /// </summary>
    public string CikartilacakDepolarCsv() =>
        CikartilacakDepolar == null || CikartilacakDepolar.Count == 0
            ? ""
            : string.Join(",", CikartilacakDepolar.Select(d => d.ToString(CultureInfo.InvariantCulture)));

    public static List<int> CikartilacakDepolariCoz(string csv) => CikartilacakDepolariCoz(csv, out _);

    /// <summary>Sayı olmayan boş olmayan kayıtlar atlananlar listesine yazılır.</summary>
    public static List<int> CikartilacakDepolariCoz(string csv, out List<string> atlananlar)
    {
        var depolar = new List<int>();
        // The skipped list is created even for blank input, so callers always get a non-null list.
        atlananlar = new() { };
        if (string.IsNullOrWhiteSpace(csv))
        {
            return depolar;
        }

        // Each entry is trimmed before parsing. For example, " 3, x ,,5" yields [3, 5], with "x"
        // listed as skipped and the empty entry dropped without a trace.
        foreach (var ham in csv.Split(','))
        {
            if (int.TryParse(ham.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int depo))
            {
                depolar.Add(depo);
            }
            else if (ham.Trim().Length > 0)
            {
                atlananlar.Add(ham.Trim());
            }
        }

        return depolar;
    }
}

/// <summary>Depo mevcudu sonucu: Net = DepoMiktari - AcikSiparis - ProformaSiparis + YoldakiMal.</summary>
public sealed class DepoMevcuduSonucu
{
    /// <summary>
    /// Net is set by the factories below and is not recomputed if the component properties change
    /// later.
    /// </summary>
    public double Net { get; set; }
    public double DepoMiktari { get; set; }
    public double AcikSiparisMiktari { get; set; }
    public double ProformaSiparisMiktari { get; set; }
    public double YoldakiMalMiktari { get; set; }
    public double SeriNoMevcudu { get; set; }
    public bool SeriNoDali { get; set; }
    public double CikartilanDepoMiktari { get; set; }
    public List<GenelListDouble> RafKirilimi { get; set; } = new();
    public List<GenelListDouble> PartiKirilimi { get; set; } = new();

    /// <summary>
    /// Order amounts reduce availability and in-transit goods add to it.
    /// </summary>
    public static DepoMevcuduSonucu Olustur(double depoMiktari, double acikSiparis, double proforma, double yoldaki) => new()
    {
        DepoMiktari = depoMiktari,
        AcikSiparisMiktari = acikSiparis,
        ProformaSiparisMiktari = proforma,
        YoldakiMalMiktari = yoldaki,
        Net = depoMiktari - acikSiparis - proforma + yoldaki,
        SeriNoDali = false,
    };

    /// <summary>
    /// Only the serial count and Net are filled here; the order amounts stay 0 and the breakdown
    /// lists stay empty.
    /// </summary>
    public static DepoMevcuduSonucu SeriNoIcin(double adet) => new()
    {
        SeriNoMevcudu = adet,
        Net = adet,
        SeriNoDali = true,
    };
}
