namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI.sth_cins, the kind of a stock movement line.
/// </summary>
public enum enum_sth_cins
{
    Toptan = 0,
    Perakende = 1,
    IthalatIhracat = 2,
    Konsinye = 3,
    Fason = 4,
    DepolarArasi = 5,
    Uretim = 6,

    /// <summary>Okuma süzgeci: açıklama satırlı stok hareketleri.</summary>
    ST_ACIKLAMA = 100,

    SIPARIS_FISI = Toptan,
    ALIS_IRSALIYE = Toptan,
}
