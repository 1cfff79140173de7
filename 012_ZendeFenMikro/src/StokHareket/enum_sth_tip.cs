namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI.sth_tip: 0 giriş, 1 çıkış, 2 depolar arası nakil (the values the SQL of this
/// library compares against).
/// </summary>
public enum enum_sth_tip
{
    Giris = 0,
    Cikis = 1,
    DepoTransfer = 2,

    hareket_Giris = Giris,
}
