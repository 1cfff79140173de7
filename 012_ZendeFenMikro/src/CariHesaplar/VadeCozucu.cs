namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Cari hareketin cha_vade alanından vade tarihini çözer:
///   - 8 hane     → cha_vade'nin kendisi yyyyMMdd olarak tarih
///   - 0          → evrak tarihi (peşin)
///   - negatif    → evraktan |cha_vade| gün sonra (-30 = 30 gün sonra)
///   - pozitif    → ödeme planı no; planın gün değeri kadar sonra
/// </summary>
public static class VadeCozucu
{
    public static DateTime Coz(DateTime evrakTarihi, int chaVade, OdemePlaniVadeleri? odemePlanlari)
    {
        string chavade = chaVade.ToString();

        // Any 8-digit value is read as yyyyMMdd. Example: 20240315 gives 15 March 2024. An invalid
        // month or day throws.
        if (chavade.Length == 8)
        {
            return new DateTime(
                int.Parse(chavade.Substring(0, 4)),
                int.Parse(chavade.Substring(4, 2)),
                int.Parse(chavade.Substring(6, 2)));
        }

        if (chaVade == 0)
        {
            return evrakTarihi;
        }

        if (chaVade < 0)
        {
            // Example: -30 with a document date of 1 May gives 31 May.
            return evrakTarihi.AddDays(-1 * chaVade);
        }

        // Ödeme planına göre sonra: planın aratop kırılımındaki gun değeri.
        int gun = odemePlanlari?.Gun(chaVade) ?? 0;
        // An unknown plan or a null plan table gives 0, so the due date falls back to the document
        // date.
        return evrakTarihi.AddDays(gun);
    }
}

public sealed class OdemePlaniVadeleri
{
    private readonly Dictionary<int, int> _gun;

    private OdemePlaniVadeleri()
    {
        _gun = new Dictionary<int, int>();
    }

    /// <summary>
    /// Plan no → aratop metni çiftlerinden doldurulur; her planın gün değeri metnin ilk '-' işaretinden önceki kısımdır.
    /// </summary>
    public OdemePlaniVadeleri(IEnumerable<KeyValuePair<int, string>> planlar)
    {
        _gun = new Dictionary<int, int>();
        if (planlar is null) return;
        foreach (KeyValuePair<int, string> satir in planlar)
        {
            // If a plan number appears twice, the later entry wins.
            _gun[satir.Key] = GunAyikla(satir.Value);
        }
    }

    public int Gun(int planNo) => _gun.TryGetValue(planNo, out int gun) ? gun : 0;

    public int Adet => _gun.Count;

    /// <summary>Aratop metninde ilk '-' işaretinden önceki sayıyı döndürür; yoksa 0.</summary>
    public static int GunAyikla(string? odpAratop)
    {
        if (string.IsNullOrEmpty(odpAratop)) return 0;
        int ilk = odpAratop.IndexOf("-", StringComparison.Ordinal);
        // Text with no '-', or one starting with '-', gives 0. Example: "30-60" gives 30.
        if (ilk <= 0) return 0;
        // A part that is not a number gives 0, because TryParse sets 0 when it fails.
        int.TryParse(odpAratop.Substring(0, ilk), out int gun);
        return gun;
    }

    /// <summary>Plan içermeyen boş örnek.</summary>
    public static OdemePlaniVadeleri Bos { get; } = new();
}
