using System.Globalization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// A new candidate customer card as entered: code, titles, one address, phone, e-mail and the
/// contact person. MukerrerYoksay opens it even when similar cards exist.
/// </summary>
public sealed class AdayCariAcIstegi
{
    public const int KodEnCok = 25;
    public const int UnvanEnCok = 127;
    public const int AdresEnCok = 50;

    public string Kod { get; set; } = "";
    public string Unvan1 { get; set; } = "";
    public string Unvan2 { get; set; } = "";
    public string Il { get; set; } = "";
    public string Ilce { get; set; } = "";
    public string Mahalle { get; set; } = "";
    public string Cadde { get; set; } = "";
    public string Sokak { get; set; } = "";
    public string PostaKodu { get; set; } = "";
    public string TelBolgeKodu { get; set; } = "";
    public string TelNo { get; set; } = "";
    public string Email { get; set; } = "";
    public string YetkiliIsim { get; set; } = "";
    public string YetkiliCepTel { get; set; } = "";
    public string YetkiliEmail { get; set; } = "";
    public string YetkiliDahiliTel { get; set; } = "";
    public bool MukerrerYoksay { get; set; }

    /// <summary>Trims every text and turns nulls into "".</summary>
    public AdayCariAcIstegi Normalize()
    {
        Kod = (Kod ?? "").Trim();
        Unvan1 = (Unvan1 ?? "").Trim();
        Unvan2 = (Unvan2 ?? "").Trim();
        Il = (Il ?? "").Trim();
        Ilce = (Ilce ?? "").Trim();
        Mahalle = (Mahalle ?? "").Trim();
        Cadde = (Cadde ?? "").Trim();
        Sokak = (Sokak ?? "").Trim();
        PostaKodu = (PostaKodu ?? "").Trim();
        TelBolgeKodu = (TelBolgeKodu ?? "").Trim();
        TelNo = (TelNo ?? "").Trim();
        Email = (Email ?? "").Trim();
        YetkiliIsim = (YetkiliIsim ?? "").Trim();
        YetkiliCepTel = (YetkiliCepTel ?? "").Trim();
        YetkiliEmail = (YetkiliEmail ?? "").Trim();
        YetkiliDahiliTel = (YetkiliDahiliTel ?? "").Trim();
        return this;
    }

    /// <summary>
    /// "" when the card can be written; otherwise why not: code and first title are required and
    /// no text may be longer than its column on the candidate card.
    /// </summary>
    public string Dogrula()
    {
        if ((Kod ?? "").Length == 0) return "Aday kodu girilmeli.";
        if ((Unvan1 ?? "").Length == 0) return "Ünvan girilmeli.";
        if (Kod.Length > KodEnCok) return "Aday kodu en çok " + KodEnCok + " karakter olabilir.";
        if (Unvan1.Length > UnvanEnCok || (Unvan2 ?? "").Length > UnvanEnCok)
            return "Ünvan en çok " + UnvanEnCok + " karakter olabilir.";
        foreach (var alan in new[] { Il, Ilce, Mahalle, Cadde, Sokak, Email, YetkiliIsim, YetkiliEmail })
            if ((alan ?? "").Length > AdresEnCok) return "Adres, e-posta ve yetkili alanları en çok " + AdresEnCok + " karakter olabilir.";
        foreach (var alan in new[] { PostaKodu, TelBolgeKodu, YetkiliCepTel })
            if ((alan ?? "").Length > KodEnCok) return "Posta kodu ve telefon alanları en çok " + KodEnCok + " karakter olabilir.";
        return "";
    }

    /// <summary>
    /// A copy with code, titles, address and contact name in Turkish capitals; e-mails and phone
    /// numbers stay as entered.
    /// </summary>
    public AdayCariAcIstegi BuyukHarfli()
    {
        var tr = CultureInfo.GetCultureInfo("tr-TR");
        string B(string s) => (s ?? "").ToUpper(tr);
        var kopya = (AdayCariAcIstegi)MemberwiseClone();
        kopya.Kod = B(Kod);
        kopya.Unvan1 = B(Unvan1);
        kopya.Unvan2 = B(Unvan2);
        kopya.Il = B(Il);
        kopya.Ilce = B(Ilce);
        kopya.Mahalle = B(Mahalle);
        kopya.Cadde = B(Cadde);
        kopya.Sokak = B(Sokak);
        kopya.YetkiliIsim = B(YetkiliIsim);
        return kopya;
    }
}
