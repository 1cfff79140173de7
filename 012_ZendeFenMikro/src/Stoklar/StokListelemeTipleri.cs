namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// One row of the stock list that <see cref="StokListeSayfalayici"/> pages: the stock's code and
/// name (the service's stock list page sends them to the client).
/// </summary>
public class StokListItem
{
    public string sto_kod { get; set; } = "";
    public string sto_isim { get; set; } = "";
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
