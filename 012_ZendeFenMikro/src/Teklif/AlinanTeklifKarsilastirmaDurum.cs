using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Alınan teklif raporunun kullanılabilirliği: parametre bayrağı, acil kapatma kararı ve Mikro sürümü.
/// </summary>
public static class AlinanTeklifRaporuDurum
{
    public const string KapatmaBayragi = "alinan_teklif_raporu_kapat";
    /// <summary>Çalışma anında okunan acil kapatma kararı. Okunamayan karar kapalı sayılmaz.</summary>
    public static System.Func<bool>? KarariOku;
    /// <summary>
    /// A null reader or a throwing reader both count as open, so a failure to read the decision
    /// never hides the feature.
    /// </summary>
    public static bool Acik { get { try { return KarariOku?.Invoke() ?? true; } catch (System.Exception) { return true; } } }

    public static bool Kullanilabilir(Parametreler parametreler) => Kullanilabilir(parametreler, AppBase.MikroVersiyonu);
    /// <summary>
    /// All three must hold: the parameter flag, the runtime switch and version 16 or later.
    /// </summary>
    public static bool Kullanilabilir(Parametreler parametreler, int mikroVersiyonu) => Bayrak(parametreler, "Goster_AnaMenu_Alinan_Teklif_Raporu") && Acik && Uygun(mikroVersiyonu);
    public static bool Uygun(int mikroVersiyonu) => mikroVersiyonu >= 16;
    public static bool MenudeGorunur(Parametreler parametreler) => MenudeGorunur(parametreler, AppBase.MikroVersiyonu);
    /// <summary>
    /// Appears in the menu only when usable and the analysis menu flag is also on.
    /// </summary>
    public static bool MenudeGorunur(Parametreler parametreler, int mikroVersiyonu) => Kullanilabilir(parametreler, mikroVersiyonu) && Bayrak(parametreler, "Goster_AnaMenu_Analizler");
    /// <summary>
    /// A missing parameter or a null parameter set reads as false.
    /// </summary>
    private static bool Bayrak(Parametreler parametreler, string ad) => parametreler?._GetParametre(ad)?._GetBoolean == true;
}

/// <summary>
/// Alınan teklif onaylamanın kullanılabilirliği: parametre bayrağı, acil kapatma kararı ve Mikro sürümü.
/// </summary>
public static class AlinanTeklifOnaylamaDurum
{
    public const string KapatmaBayragi = "alinan_teklif_onaylama_kapat";
    /// <summary>Çalışma anında okunan acil kapatma kararı. Okunamayan karar kapalı sayılmaz.</summary>
    public static System.Func<bool>? KarariOku;
    /// <summary>
    /// A null reader or a thrown exception both count as open.
    /// </summary>
    public static bool Acik { get { try { return KarariOku?.Invoke() ?? true; } catch (System.Exception) { return true; } } }

    public static bool Kullanilabilir(Parametreler parametreler) => Kullanilabilir(parametreler, AppBase.MikroVersiyonu);
    /// <summary>
    /// Needs the approval flag, an open switch and version 16 or later.
    /// </summary>
    public static bool Kullanilabilir(Parametreler parametreler, int mikroVersiyonu) => Bayrak(parametreler, "Goster_AnaMenu_Alinan_Teklif_Onaylama") && Acik && Uygun(mikroVersiyonu);
    public static bool Uygun(int mikroVersiyonu) => mikroVersiyonu >= 16;
    private static bool Bayrak(Parametreler parametreler, string ad) => parametreler?._GetParametre(ad)?._GetBoolean == true;
}
