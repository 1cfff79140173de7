namespace ZendeFen.Mikro.Stoklar.StokRenkleri;

/// <summary>Stok renk tanımı (Mikro STOK_RENK_TANIMLARI satırı).</summary>
public class STOK_RENK_TANIMLARI
{
}
