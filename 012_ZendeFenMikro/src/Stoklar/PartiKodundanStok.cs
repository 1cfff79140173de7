namespace ZendeFen.Mikro.Stoklar;

/// <summary>Bir parti kodunun açıldığı stok ve lot (PARTILOT satırı): parti barkodundan stoğa dönüşte aday.</summary>
public class PartiKodundanStok
{
    public string StokKodu { get; set; } = "";
    public int LotNo { get; set; }
}
