namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Answer to a <c>StokPozisyonBayrakIstegi</c> (stock codes + day of week). The repositories and
/// services only hand it on; nothing in the tree reads a field of it.
/// </summary>
public sealed class StokPozisyonBayrakSonucu
{
}
