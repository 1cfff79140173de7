namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Status filter of the quote reports; Tumu is zero and means no filter. The given-quote report
/// uses Acik to SuresiGecmis, the received-quote report Acik and Onaylanan to
/// GectigindenOnceOlmayanlar.
/// </summary>
public enum TeklifRaporDurumSuzgeci
{
    Tumu,
    Acik,
    OnayBekleyen,
    KismiTeslim,
    Sipariste,
    Kapatilan,
    SuresiGecmis,
    Onaylanan,
    Gerceklesen,
    Siparisten,
    Reddedilen,
    GectigindenOnceOlmayanlar,
}

/// <summary>
/// Status of one quote in the given-quote report.
/// </summary>
public enum TeklifRaporDurumu
{
    Acik,
    KismenDondu,
    Kapatildi,
    SipariseDondu,
}
