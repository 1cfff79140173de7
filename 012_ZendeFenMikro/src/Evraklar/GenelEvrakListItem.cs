namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// One document of the general document list (a CARI_HESAP_HAREKETLERI header): its key (Guid, or
/// the record number on databases without Guid keys), date, number, customer and document number.
/// </summary>
public class GenelEvrakListItem
{
    public Guid cha_Guid { get; set; }
    public int cha_RECid_RECno { get; set; }
    public DateTime cha_tarihi { get; set; }
    public string cha_evrakno_seri { get; set; } = "";
    public int cha_evrakno_sira { get; set; }
    public string cha_kod { get; set; } = "";
    public string cari_unvan1 { get; set; } = "";
    public string cari_unvan2 { get; set; } = "";
    public string cha_belge_no { get; set; } = "";

    /// <summary>Customer's two title lines joined with a space.</summary>
    public string Cari_unvan => ((cari_unvan1 ?? "") + " " + (cari_unvan2 ?? "")).Trim();
}
