namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// e-İrsaliye tipi of a document (parameter DefaultEIrsaliyeTipi is stored as its number).
/// </summary>
public enum enum_sth_eirs_tipi
{
    Normal = 0,
    Matbu = 1,
}
