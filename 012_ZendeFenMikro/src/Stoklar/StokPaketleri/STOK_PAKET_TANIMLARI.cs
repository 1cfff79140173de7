namespace ZendeFen.Mikro.Stoklar.StokPaketleri;

/// <summary>Stok paket tanımı satırı (Mikro STOK_PAKET_TANIMLARI): pakete giren stok, miktar, fiyat ve ve/veya bağlantısı.</summary>
public class STOK_PAKET_TANIMLARI
{
    public Guid pak_Guid { get; set; }
    public short pak_RECid_DBCno { get; set; }
    public int pak_RECid_RECno { get; set; }
    public int pak_satirno { get; set; }
    public byte pak_master_tip { get; set; }
    public byte pak_detay_tip { get; set; }
    public string pak_stokkod { get; set; } = "";
    public double pak_miktar { get; set; }
    public double pak_fiyat { get; set; }
    public byte pak_vergidahilfl { get; set; }
    public byte pak_ve_veya { get; set; }
}
