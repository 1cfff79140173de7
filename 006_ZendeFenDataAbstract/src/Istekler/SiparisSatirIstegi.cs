namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Filter and paging of the order-line list: customer, search text, delivery state, order type,
/// branch/responsibility centre, warehouse and kinds to take or leave out.
/// </summary>
public sealed class SiparisSatirIstegi
{
    public string CariKodu { get; set; } = "";
    public enum_sip_orderby Siralama { get; set; }
    /// <summary>Most rows when no page is asked for (Adet 0).</summary>
    public int Limit { get; set; }
    public string AramaMetni { get; set; } = "";
    public siparis_teslim_durumu TeslimDurumu { get; set; }
    public enum_sip_tip SiparisTipi { get; set; }
    /// <summary>-1: every customer group.</summary>
    public int CariGrupNo { get; set; } = -1;
    /// <summary>-1: every firm.</summary>
    public int FirmaNo { get; set; } = -1;
    /// <summary>-1: every branch.</summary>
    public int SubeNo { get; set; } = -1;
    public bool SorumlulukMerkeziDetayli { get; set; }
    public string SorumlulukMerkeziKodu { get; set; } = "";
    /// <summary>0: every warehouse.</summary>
    public int DepoNo { get; set; }
    public int Imlec { get; set; }
    public int Adet { get; set; }
    /// <summary>Also lines whose stock code has no stock card.</summary>
    public bool EslesmeyenStokDahil { get; set; }
    /// <summary>-1: every sip_cins.</summary>
    public int Cins { get; set; } = -1;
    /// <summary>-1: no sip_cins left out.</summary>
    public int HaricCins { get; set; } = -1;
}
