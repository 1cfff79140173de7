namespace ZendeFen.Mikro.CariHesapHareket;
/// <summary>
/// Implicit values run 0 to 3 in declaration order; append new members rather than insert them.
/// </summary>
public enum enum_cha_vardita_evrak_ti
{
    HizmetSatisi,
    VardiyaSatisFaturasi,
    VardiyaTahsilatMakbuzu,
    KrediKartlariDekontu,
    /// <summary>Sale document outside any shift (the value 0 the other shift fields also keep).</summary>
    CHA_VARDITA_EVRAK_SATIS = HizmetSatisi,
}
