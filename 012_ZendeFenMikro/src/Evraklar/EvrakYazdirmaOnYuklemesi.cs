/*
 * Caches records fetched ahead of printing a document, so each later lookup can be answered from
 * memory. Each record kind has its own dictionary. An Ekle method fills it and a Coz method reads
 * it. A Coz method returns the stored value on a hit; otherwise it calls the caller's fallback
 * delegate. The fallback's result is not stored, so a repeated miss calls the fallback again.
 */
using System.Globalization;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak yazdırması için önceden yüklenmiş kayıtlar. Eklenen kayıt varsa
/// çözme metotları onu döndürür; yoksa verilen üretici çağrılır.
/// Herhangi bir kayıt eklendiğinde <see cref="Dolu"/> işaretlenir.
/// </summary>
public sealed class EvrakYazdirmaOnYuklemesi
{
    /// <summary>
    /// Placed between the type number, code and parent code, so that different part combinations
    /// always build different keys.
    /// </summary>
    private const string TanimAyiraci = "\u0001";

    /// <summary>
    /// Most lookups ignore case, so "st01" finds a record added as "ST01".
    /// </summary>
    private readonly Dictionary<string, Stok> _stoklar = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, SorumlulukMerkezi> _sormerkler = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, Proje> _projeler = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Keys built by TanimAnahtari are matched exactly, so codes that differ only in case are
    /// separate entries here.
    /// </summary>
    private readonly Dictionary<string, string> _tanimAdlari = new(StringComparer.Ordinal);
    private readonly Dictionary<string, STOK_RENK_TANIMLARI> _renkler = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, STOK_BEDEN_TANIMLARI> _bedenler = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, Hizmet> _hizmetler = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, Cari> _cariler = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, CariPersonel> _temsilciler = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, List<string>> _barkodlar = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, string> _multiKodlar = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Cost keys are also compared exactly, so the stock-code part is case-sensitive here, unlike
    /// in _stoklar.
    /// </summary>
    private readonly Dictionary<string, double> _maliyetler = new(StringComparer.Ordinal);

    /// <summary>Ön-yüklemeye en az bir kayıt eklendi mi?</summary>
    public bool Dolu { get; private set; }

    /// <summary>Ön-yüklenmiş stok satırı sayısı.</summary>
    public int StokSayisi => _stoklar.Count;

    // === Ekleme ===

    public void StokEkle(string stokKodu, Stok stok)
    {
        // A null or empty code, or a null record, is ignored and leaves Dolu unchanged.
        if (string.IsNullOrEmpty(stokKodu) || stok == null) return;
        // Adding the same code twice keeps the last record.
        _stoklar[stokKodu] = stok;
        // Stays true once set; the class offers no way to clear it.
        Dolu = true;
    }
    public void SorumlulukMerkeziEkle(string kod, SorumlulukMerkezi kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _sormerkler[kod] = kayit; Dolu = true; } }
    public void ProjeEkle(string kod, Proje kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _projeler[kod] = kayit; Dolu = true; } }
    /// <summary>
    /// A null name is stored as "". TanimAdiCoz then returns "" for that key rather than calling
    /// its fallback.
    /// </summary>
    public void TanimAdiEkle(enum_TanimTuru tur, string kod, string ad, string ustKod = "")
    { if (!string.IsNullOrEmpty(kod)) { _tanimAdlari[TanimAnahtari(tur, kod, ustKod)] = ad ?? ""; Dolu = true; } }
    public void RenkEkle(string kod, STOK_RENK_TANIMLARI kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _renkler[kod] = kayit; Dolu = true; } }
    public void BedenEkle(string kod, STOK_BEDEN_TANIMLARI kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _bedenler[kod] = kayit; Dolu = true; } }
    public void HizmetEkle(string kod, Hizmet kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _hizmetler[kod] = kayit; Dolu = true; } }
    public void CariEkle(string kod, Cari kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _cariler[kod] = kayit; Dolu = true; } }
    public void TemsilciEkle(string kod, CariPersonel kayit)
    { if (!string.IsNullOrEmpty(kod) && kayit != null) { _temsilciler[kod] = kayit; Dolu = true; } }
    /// <summary>
    /// A cost of 0 is stored like any other value; MaliyetVarMi tells a stored zero apart from a
    /// missing entry.
    /// </summary>
    public void MaliyetEkle(string stokKodu, int hesaplamaSekli, double maliyet)
    { if (!string.IsNullOrEmpty(stokKodu)) { _maliyetler[MaliyetAnahtari(stokKodu, hesaplamaSekli)] = maliyet; Dolu = true; } }
    /// <summary>
    /// The list reference itself is stored, so BarkodlarCoz hands back that same instance.
    /// </summary>
    public void BarkodlarEkle(string stokKodu, List<string> barkodlar)
    { if (!string.IsNullOrEmpty(stokKodu) && barkodlar != null) { _barkodlar[stokKodu] = barkodlar; Dolu = true; } }
    /// <summary>
    /// Only the stock code is checked. A null customer code joins the key as empty text, the same
    /// as "".
    /// </summary>
    public void MultiKodEkle(string cariKodu, string stokKodu, string kod)
    { if (!string.IsNullOrEmpty(stokKodu)) { _multiKodlar[MultiKodAnahtari(cariKodu, stokKodu)] = kod ?? ""; Dolu = true; } }

    /// <summary>
    /// For example, customer "C1" and stock "S1" give the key "C1|S1".
    /// </summary>
    private static string MultiKodAnahtari(string cariKodu, string stokKodu) => cariKodu + "|" + stokKodu;

    /// <summary>
    /// For example, stock "S1" with method 2 gives "S1|2". The invariant culture keeps the digits
    /// independent of the machine's locale.
    /// </summary>
    private static string MaliyetAnahtari(string stokKodu, int hesaplamaSekli) =>
        stokKodu + "|" + hesaplamaSekli.ToString(CultureInfo.InvariantCulture);

    // === Çözme (yoksa üretici çağrılır) ===

    public Stok StokCoz(string stokKodu, Func<Stok> bulunamadi) =>
        !string.IsNullOrEmpty(stokKodu) && _stoklar.TryGetValue(stokKodu, out var h) ? h : bulunamadi();

    /// <summary>
    /// Every Coz method follows the same rule: an empty code skips the dictionary and goes straight
    /// to the fallback.
    /// </summary>
    public SorumlulukMerkezi SorumlulukMerkeziCoz(string kod, Func<SorumlulukMerkezi> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _sormerkler.TryGetValue(kod, out var h) ? h : bulunamadi();

    public Proje ProjeCoz(string kod, Func<Proje> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _projeler.TryGetValue(kod, out var h) ? h : bulunamadi();

    public STOK_RENK_TANIMLARI RenkCoz(string kod, Func<STOK_RENK_TANIMLARI> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _renkler.TryGetValue(kod, out var h) ? h : bulunamadi();

    public STOK_BEDEN_TANIMLARI BedenCoz(string kod, Func<STOK_BEDEN_TANIMLARI> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _bedenler.TryGetValue(kod, out var h) ? h : bulunamadi();

    public Hizmet HizmetCoz(string kod, Func<Hizmet> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _hizmetler.TryGetValue(kod, out var h) ? h : bulunamadi();

    public Cari CariCoz(string kod, Func<Cari> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _cariler.TryGetValue(kod, out var h) ? h : bulunamadi();

    public CariPersonel TemsilciCoz(string kod, Func<CariPersonel> bulunamadi) =>
        !string.IsNullOrEmpty(kod) && _temsilciler.TryGetValue(kod, out var h) ? h : bulunamadi();

    /// <summary>
    /// Builds the same key as MaliyetEkle, so the method number must match the one used when the
    /// cost was added.
    /// </summary>
    public double MaliyetCoz(string stokKodu, int hesaplamaSekli, Func<double> bulunamadi) =>
        !string.IsNullOrEmpty(stokKodu) &&
        _maliyetler.TryGetValue(MaliyetAnahtari(stokKodu, hesaplamaSekli), out var h) ? h : bulunamadi();

    /// <summary>Verilen stok ve hesaplama şekli için ön-yüklenmiş maliyet var mı?</summary>
    public bool MaliyetVarMi(string stokKodu, int hesaplamaSekli) =>
        !string.IsNullOrEmpty(stokKodu) && _maliyetler.ContainsKey(MaliyetAnahtari(stokKodu, hesaplamaSekli));

    /// <summary>
    /// Returns the stored list itself, so changes made by the caller are visible to later lookups.
    /// </summary>
    public List<string> BarkodlarCoz(string stokKodu, Func<List<string>> bulunamadi) =>
        !string.IsNullOrEmpty(stokKodu) && _barkodlar.TryGetValue(stokKodu, out var h) ? h : bulunamadi();

    /// <summary>
    /// The key is built as in MultiKodEkle, so the customer code is part of the match.
    /// </summary>
    public string MultiKodCoz(string cariKodu, string stokKodu, Func<string> bulunamadi) =>
        !string.IsNullOrEmpty(stokKodu) && _multiKodlar.TryGetValue(MultiKodAnahtari(cariKodu, stokKodu), out var h) ? h : bulunamadi();

    /// <summary>
    /// ustKod defaults to "", matching entries added without a parent code. An entry added with a
    /// parent code is found only when the same parent code is passed.
    /// </summary>
    public string TanimAdiCoz(enum_TanimTuru tur, string kod, Func<string> bulunamadi, string ustKod = "") =>
        !string.IsNullOrEmpty(kod) && _tanimAdlari.TryGetValue(TanimAnahtari(tur, kod, ustKod), out var h) ? h : bulunamadi();

    /// <summary>
    /// For example, a type whose integer value is 3, with code "K1" and no parent, gives "3",
    /// separator, "K1", separator.
    /// </summary>
    private static string TanimAnahtari(enum_TanimTuru tur, string kod, string ustKod) =>
        ((int)tur).ToString() + TanimAyiraci + kod + TanimAyiraci + ustKod;
}
