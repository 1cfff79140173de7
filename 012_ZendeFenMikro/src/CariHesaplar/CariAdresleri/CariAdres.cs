/*
 * Holds one customer address row as settable properties, with no logic beyond the display text.
 * Text fields start as empty strings, so a new instance needs no null checks. Numeric fields start
 * at zero and flags at false. Nothing here validates values or links them to other rows.
 */
namespace ZendeFen.Mikro.CariHesaplar.CariAdresleri;

/// <summary>Cari adresi (Mikro CARI_HESAP_ADRESLERI satırı).</summary>
public class CariAdres
{
    /// <summary>
    /// Starts at 0 on a new instance; the class never assigns a number itself.
    /// </summary>
    public int adr_adres_no { get; set; }
    public string adr_cari_kod { get; set; } = "";
    public string adr_cadde { get; set; } = "";
    public string adr_mahalle { get; set; } = "";
    public string adr_sokak { get; set; } = "";
    public string adr_Semt { get; set; } = "";
    public string adr_Apt_No { get; set; } = "";
    public string adr_Daire_No { get; set; } = "";
    public string adr_posta_kodu { get; set; } = "";
    public string adr_ilce { get; set; } = "";
    public string adr_il { get; set; } = "";
    public string adr_ulke { get; set; } = "";
    public string adr_tel_ulke_kodu { get; set; } = "";
    public string adr_tel_bolge_kodu { get; set; } = "";
    public string adr_tel_no1 { get; set; } = "";
    public string adr_tel_no2 { get; set; } = "";
    public string adr_tel_faxno { get; set; } = "";
    public string adr_tel_modem { get; set; } = "";
    public string adr_ozel_not { get; set; } = "";
    /// <summary>
    /// Both coordinates start at 0, and nothing here tells an unset position from a real 0/0 one.
    /// </summary>
    public double adr_gps_enlem { get; set; }
    public double adr_gps_boylam { get; set; }
    public string adr_special1 { get; set; } = "";
    public string adr_special2 { get; set; } = "";
    public string adr_special3 { get; set; } = "";
    public string adr_temsilci_kodu { get; set; } = "";
    public int adr_uzaklik_kodu { get; set; }
    public string adr_yon_kodu { get; set; } = "";
    public string adr_ziyaretgunu { get; set; } = "";
    public int adr_ziyarethaftasi { get; set; }
    public int adr_ziyaretperyodu { get; set; }
    /// <summary>
    /// Seven independent flags; none is checked against adr_ziyaretgunu or the others, so any
    /// combination can be set.
    /// </summary>
    public bool adr_ziygunu2_1 { get; set; }
    public bool adr_ziygunu2_2 { get; set; }
    public bool adr_ziygunu2_3 { get; set; }
    public bool adr_ziygunu2_4 { get; set; }
    public bool adr_ziygunu2_5 { get; set; }
    public bool adr_ziygunu2_6 { get; set; }
    public bool adr_ziygunu2_7 { get; set; }
    /// <summary>
    /// GosterAdres does not read this, so setting it does not change the displayed address text.
    /// </summary>
    public string CariUnvan { get; set; } = "";

    /// <summary>Listelerde gösterilen adres: cadde, sokak, ilçe ve il, boş olanlar atlanarak.</summary>
    public string GosterAdres
        => string.Join(" ", new[] { adr_cadde, adr_sokak, adr_ilce, adr_il }
            .Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()));
}
