using System;

namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// The order kind as it travels on the wire (the <c>sipcins</c> query value of the header routes):
/// its number or its name. Empty or unknown means a normal order.
/// </summary>
public static class SiparisCinsiTeli
{
    public static enum_sip_cins Coz(string deger)
    {
        if (string.IsNullOrWhiteSpace(deger)) return enum_sip_cins.NormalSiparis;
        deger = deger.Trim();
        if (int.TryParse(deger, out int sayi))
            return Enum.IsDefined(typeof(enum_sip_cins), sayi) ? (enum_sip_cins)sayi : enum_sip_cins.NormalSiparis;
        return Enum.TryParse(deger, true, out enum_sip_cins cins) ? cins : enum_sip_cins.NormalSiparis;
    }
}
