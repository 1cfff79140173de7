namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// One row of the stock list that <see cref="StokListeSayfalayici"/> pages. The pager and its
/// callbacks only hand rows on; no code in the tree reads a field of a row.
/// </summary>
public class StokListItem
{
}

/// <summary>
/// Reader port of the stock list (<see cref="StokListelemeVeri.Okuyucu"/>), bound by the host
/// through the port registry. No code in the tree calls a member of it.
/// </summary>
public interface IStokListelemeOkuyucu
{
}

/// <summary>
/// Online port of the stock list (<see cref="StokListelemeYolu.Port"/>); the app core binds its
/// online adapter to it. No code in the tree calls a member of it.
/// </summary>
public interface IStokListelemeOnlinePortu
{
}
