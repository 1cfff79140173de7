namespace ZendeFen.Mikro.Stoklar.StokBedenTanimlari;

/// <summary>Stok beden tanımı (Mikro STOK_BEDEN_TANIMLARI satırı).</summary>
public class STOK_BEDEN_TANIMLARI
{
}
