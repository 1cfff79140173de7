namespace ZendeFen.Mikro.TorriFen;

/// <summary>
/// Common base of the request settings sent to the service (e.g. GetFaturaStokHareketleriSettings).
/// </summary>
public class TorriFenBase
{
}
