namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Bir kayıt öncesi denetimin sonucu: uygun, reddedildi (mesajıyla) ya da kullanıcı onayı gerekiyor.
/// </summary>
public sealed class EvrakDenetimSonucu
{
    /// <summary>Denetimden geçen sonuç; mesajı boştur.</summary>
    public static EvrakDenetimSonucu Gecerli { get; } = new EvrakDenetimSonucu(EvrakDenetimTuru.Uygun, "");

    /// <summary>Mesajıyla reddedilmiş sonuç.</summary>
    public EvrakDenetimSonucu(string hataMesaji) : this(EvrakDenetimTuru.Reddet, hataMesaji)
    {
    }

    public EvrakDenetimSonucu(EvrakDenetimTuru tur, string hataMesaji)
    {
        Tur = tur;
        HataMesaji = hataMesaji ?? "";
    }

    public EvrakDenetimTuru Tur { get; }

    public string HataMesaji { get; }

    public bool Uygun => Tur == EvrakDenetimTuru.Uygun;

    public bool OnayGerekiyor => Tur == EvrakDenetimTuru.OnayIste;
}
