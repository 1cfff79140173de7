namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Factory for listing sessions; each session from OturumAc is IDisposable and should be disposed
/// by the caller.
/// </summary>
public interface ICariListelemeOkuyucu
{
    public ICariListelemeOturumu OturumAc();
}

/// <summary>
/// A session holds resources until disposed, so run the list and bulk calls inside one session
/// rather than opening one per call.
/// </summary>
public interface ICariListelemeOturumu: IDisposable
{
    /// <summary>
    /// imlec and adet both default to 0 when omitted; the other filters are always passed
    /// explicitly.
    /// </summary>
    public List<CariListItem> GetCariListItems(string aramaMetni, enum_CariListelemeSecenekleri secenek, string aktifGrup, string temsilciKodu, int temsilciCariKartMiAdresMi, CariSiralamaSekli siralama, bool sadeceAcikSiparisiOlanlar, int imlec = 0, int adet = 0);

    /// <summary>
    /// Cari'nin onceki bakiyelerini ve istenen gunde bakiye toplamlarini olusturur 
    /// </summary>
    /// <param name="ozetTablodanOku">true ozet_cari_hesap_V6 tablosundan. false cari_saat_tutari tablosundan toplatir.</param>
    /// <returns>Cari kodu, Onceki Bakiyesi ve o anki bakiyesi. cariKodlari bossa tüm cariler icin</returns>
    public Dictionary<string, double[]> GetBakiyelerToplu(bool ozetTablodanOku, ICollection<string> cariKodlari);

    /// <summary>
    /// Belirlenen Tarih Secilen Evrak Grubu Durum Secenegine Gore Cariye Ait Fatura Ve Irsaliyelerin Faturaya Cevir Durumu True Olanlarin Ciro Bilgisi Dondurulur
    /// </summary>
    public Dictionary<string, Dictionary<int, double>> GetFaturalasmamisIrsaliyelerToplu(ICollection<string> cariKodlari);
}

