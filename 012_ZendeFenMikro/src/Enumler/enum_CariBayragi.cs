namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values 0 to 3 in declaration order.
/// </summary>
public enum enum_CariBayragi
{
    EFaturaCarisi,
    EIrsaliyeCarisi,
    HalKomisyonYuzdesi,
    PosOngorulenPesinatYuzdesi
}
