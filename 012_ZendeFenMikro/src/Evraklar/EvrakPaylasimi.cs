/*
 * Resolves which form file name a document type prints with by reading settings from a parameter
 * set, and splits comma-separated form option text into entries. FormDosyaAdi maps each type to a
 * parameter name. For proforma, transfer-shipment and consignment types, Ilki falls back to a
 * shared form setting when the type-specific one is empty. The types DesteklenenTip accepts are
 * exactly the ones FormDosyaAdi gives a named branch; any other type resolves to an empty name.
 * Settings are read only through Metin and Bayrak, which turn a null parameter set or null
 * parameter into an empty string or false.
 */
namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak modülünden diğer modüllere paylaşılan sabitler, dosya-adı çözülmesi ve seçenek ayrıştırma denetimleri.
/// </summary>
public static class EvrakPaylasimi
{
    /// <summary>
    /// Varsayılan çıktı biçimi.
    /// </summary>
    public const string VarsayilanBicim = "pdf";

    /// <summary>
    /// Raporlardan dışa çıktı alınan biçim adları.
    /// </summary>
    public static readonly string[] Bicimler = new[] { "pdf", "xls", "jpg", "csv" };

    /// <summary>
    /// Evrak tipi, <c>FormDosyaAdi</c> satırı gözetilen alt kümeye giriyor mu.
    /// </summary>
    public static bool DesteklenenTip(enum_GenelEvrakTipleri tip) => tip switch
    {
        enum_GenelEvrakTipleri.SatisFaturasi => true,
        enum_GenelEvrakTipleri.SatisIrsaliyesi => true,
        enum_GenelEvrakTipleri.AlisFaturasi => true,
        enum_GenelEvrakTipleri.AlisIrsaliyesi => true,
        enum_GenelEvrakTipleri.AlinanSiparis => true,
        enum_GenelEvrakTipleri.Tahsilat => true,
        enum_GenelEvrakTipleri.DepolarArasiSevk => true,
        enum_GenelEvrakTipleri.DepolarArasiSiparis => true,
        enum_GenelEvrakTipleri.KonsinyeIrsaliyesi => true,
        enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi => true,
        enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi => true,
        enum_GenelEvrakTipleri.ProformaSiparis => true,
        enum_GenelEvrakTipleri.VerilenSiparis => true,
        enum_GenelEvrakTipleri.Tediye => true,
        enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi => true,
        enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi => true,
        enum_GenelEvrakTipleri.SarfCikisiDepoFisi => true,
        enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi => true,
        enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi => true,
        _ => false,
    };

    /// <summary>
    /// Parametrelerden yapılandırılmış, alıcı/evrak tipine göre çözülmüş form dosya adı.
    /// </summary>
    public static string FormDosyaAdi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, enum_GenelEvrakTipleri tip, bool verilenTeklifMi, bool eFaturaCarisi)
        => tip switch
        {
            enum_GenelEvrakTipleri.AlinanSiparis
                => Metin(p, verilenTeklifMi ? "FormDosyaadiVerilenTeklifNormal" : "FormDosyaadiAlinanSiparisNormal"),
            enum_GenelEvrakTipleri.VerilenSiparis
                => Metin(p, "FormDosyaadiVerilenSiparisNormal"),
            enum_GenelEvrakTipleri.ProformaSiparis
                => Ilki(Metin(p, "FormDosyaadiProformaSiparisNormal"), Metin(p, "FormDosyaadiAlinanSiparisNormal")),
            enum_GenelEvrakTipleri.AlisFaturasi
                => Metin(p, "FormDosyaadiAlisFaturasiNormal"),
            enum_GenelEvrakTipleri.AlisIrsaliyesi
                => Metin(p, "FormDosyaadiAlisIrsaliyesiNormal"),
            enum_GenelEvrakTipleri.SatisFaturasi
                => SatisFaturasiFormu(p, eFaturaCarisi),
            enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi
                => Metin(p, "FormDosyaadiAlisIadeTalepNormal"),
            enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi
                => Metin(p, "FormDosyaadiSatisIadeTalepNormal"),
            enum_GenelEvrakTipleri.KonsinyeIrsaliyesi
            or enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi
            or enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi
            or enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi
                => Ilki(Metin(p, KonsinyeEvrakParametreleri.FormDosyaAdi(tip)), Metin(p, "FormDosyaadiSatisIrsaliyesiNormal")),
            enum_GenelEvrakTipleri.SatisIrsaliyesi
            or enum_GenelEvrakTipleri.DepolarArasiSiparis
            or enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi
                => Metin(p, "FormDosyaadiSatisIrsaliyesiNormal"),
            enum_GenelEvrakTipleri.SarfCikisiDepoFisi
                => Metin(p, "FormDosyaadiSarfCikisDepoFisiNormal"),
            enum_GenelEvrakTipleri.DepolarArasiSevk
                => Ilki(Metin(p, "FormDosyaadiDepolarArasiSevkNormal"), Metin(p, "FormDosyaadiSatisIrsaliyesiNormal")),
            enum_GenelEvrakTipleri.Tahsilat
            or enum_GenelEvrakTipleri.Tediye
                => Metin(p, "FormDosyaadiTahsilatMakbuzuNormal"),
            _ => "",
        };

    /// <summary>
    /// Ayraçla yazılı form seçeneklerini <c>string[]</c>'a ayırır.
    /// </summary>
    public static IReadOnlyList<string> FormSecenekleri(string ham)
    {
        // Null, empty and whitespace-only input returns an empty list without splitting.
        if (string.IsNullOrWhiteSpace(ham))
            return Array.Empty<string>();
        // Each segment is trimmed and empty ones are dropped, so " a, ,b," gives ["a", "b"].
        return ham.Split(FormSeciciAyrac).Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
    }

    /// <summary>
    /// Starts from the normal sales-invoice form. The two overrides below test opposite values of
    /// eFaturaCarisi, so at most one of them can apply.
    /// </summary>
    private static string SatisFaturasiFormu(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, bool eFaturaCarisi)
    {
        var formDosyaAdi = Metin(p, "FormDosyaadiSatisFaturasiNormal");

        // For an e-invoice customer with EFaturaAktif on, the e-invoice form replaces the normal
        // one. This replacement happens even when that setting is empty; unlike the Ilki
        // fallbacks, there is no return to the normal form.
        if (eFaturaCarisi && Bayrak(p, "EFaturaAktif"))
            formDosyaAdi = Metin(p, "FormDosyaadiSatisFaturasiEFaturaNormal");

        // For a customer that is not e-invoice, the e-archive form is used only while
        // EvrakGirisiEArsivAktif is on; otherwise the normal form stays.
        if (!eFaturaCarisi && Bayrak(p, "EvrakGirisiEArsivAktif"))
            formDosyaAdi = Metin(p, "FormDosyaadiSatisFaturasiEArsivNormal");

        return formDosyaAdi;
    }

    /// <summary>
    /// Evrakın konsinye sipariş olup olmamasından raporda gösterilecek <c>enum_sip_cins</c> değerini çözer.
    /// </summary>
    public static ZendeFen.Mikro.Siparis.enum_sip_cins RaporSiparisCinsi(Evrak evrak)
        => evrak.KonsinyeSiparisMi
            ? ZendeFen.Mikro.Siparis.enum_sip_cins.KonsinyeSiparis
            : ZendeFen.Mikro.Siparis.enum_sip_cins.NormalSiparis;

    /// <summary>
    /// Only a zero-length first value falls back, so a whitespace-only setting is kept as is. Metin
    /// returns "" rather than null, so reading Length here does not hit a null.
    /// </summary>
    private static string Ilki(string birinci, string ikinci) => birinci.Length > 0 ? birinci : ikinci;

    /// <summary>
    /// A null parameter set, a null parameter or a null string value all come back as "".
    /// </summary>
    private static string Metin(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, string ad)
        => p?._GetParametre(ad)?._GetString ?? "";

    private static bool Bayrak(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, string ad)
    {
        // A missing parameter set or parameter counts as a switched-off flag.
        var parametre = p?._GetParametre(ad);
        return parametre != null && parametre._GetBoolean;
    }

    /// <summary>
    /// The separator FormSecenekleri splits on.
    /// </summary>
    private const char FormSeciciAyrac = ',';
}
