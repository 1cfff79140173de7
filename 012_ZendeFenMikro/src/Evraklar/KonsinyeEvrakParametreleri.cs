using System.Collections.Generic;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Konsinye evraklarının kullanıcı parametreleri: evrak seri adı, stok eksiye düşemez bayrağı ve
/// form dosyası. Parametre adları diğer evrakların adlandırmasını izler
/// (<c>EvrakSeri_{tip}</c>, <c>{tip}StokEksiyeDusemez</c>, <c>FormDosyaadi{tip}</c>).
/// </summary>
public static class KonsinyeEvrakParametreleri
{
    public enum AlanTuru
    {
        Metin,
        OnayKutusu,
    }

    /// <summary>Bir parametre alanı: parametre adı, ekranda etiketi, alan türü.</summary>
    public sealed record Tanim(string Ad, string Etiket, AlanTuru Tur);

    /// <summary>Konsinye evrak tipleri, ekranda gösterilme sırasıyla.</summary>
    public static IReadOnlyList<enum_GenelEvrakTipleri> Sira { get; } = new[]
    {
        enum_GenelEvrakTipleri.KonsinyeIrsaliyesi,
        enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi,
        enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi,
        enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi,
        enum_GenelEvrakTipleri.KonsinyeSayimCikisiDepoFisi,
        enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi,
    };

    public static string SiparisSeriAdi(enum_GenelEvrakTipleri tip) => "EvrakSeri_" + tip;

    public static string StokEksiyeDusemezAdi(enum_GenelEvrakTipleri tip) => tip + "StokEksiyeDusemez";

    public static string FormDosyaAdi(enum_GenelEvrakTipleri tip) => "FormDosyaadi" + tip;

    /// <summary>Evrak tipinin yerelleştirilmiş adı; anahtar yoksa tipin adı.</summary>
    public static string EvrakAdi(enum_GenelEvrakTipleri tip)
        => MikroLocalizationResource.ResourceManager.GetString("enum_GenelEvrakTipleri_" + tip, MikroLocalizationResource.Culture) ?? tip.ToString();

    /// <summary>Bir konsinye evrakının parametre alanları.</summary>
    public static IReadOnlyList<Tanim> Evrakin(enum_GenelEvrakTipleri tip) => new[]
    {
        new Tanim(SiparisSeriAdi(tip), "Evrak seri", AlanTuru.Metin),
        new Tanim(StokEksiyeDusemezAdi(tip), "Stok eksiye düşemez", AlanTuru.OnayKutusu),
        new Tanim(FormDosyaAdi(tip), "Form dosya adı", AlanTuru.Metin),
    };
}
