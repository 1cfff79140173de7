namespace ZendeFen.Mikro.FenveliaServis;

/// <summary>
/// Common base of the picker settings handed to service-backed selection screens (e.g. FaturaSecimiSettings).
/// </summary>
public class FenveliaServisBase
{
}
