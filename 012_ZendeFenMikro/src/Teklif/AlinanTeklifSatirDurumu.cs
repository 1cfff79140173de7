namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// State of one received-quote line in the quote report and comparison. The second names are the
/// spellings the screens use for the same states.
/// </summary>
public enum AlinanTeklifSatirDurumu
{
    Beklemede,
    Onaylandi,
    Kapatildi,
    SipariseDondu,

    Onayli = Onaylandi,
    Kapali = Kapatildi,
    Sipariseceklendi = SipariseDondu,
}
