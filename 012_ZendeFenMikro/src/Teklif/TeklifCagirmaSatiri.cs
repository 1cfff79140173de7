/*
 * Carries one line of a quote as plain fields, for an order line to take over. Three computed
 * members sit on top and are kept out of JSON. DovizliMi treats any currency kind other than 0 as
 * foreign, Kalan gives the undelivered quantity clamped at 0, and Oran gives the share of the line
 * that a quantity represents. Oran divides by the full Miktar, not by Kalan.
 */
namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// One callable line of a given (or received) quote, with the fields an order line takes over
/// from it (VERILEN_TEKLIFLER columns).
/// </summary>
public sealed class TeklifCagirmaSatiri
{
    /// <summary>
    /// Left unset, this stays Guid.Empty; no value is generated here.
    /// </summary>
    public Guid TeklifGuid { get; set; }
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public int SatirNo { get; set; }
    public DateTime EvrakTarihi { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public string CariKodu { get; set; } = "";
    public int HareketTipi { get; set; }
    public string StokKodu { get; set; } = "";
    public string StokAdi { get; set; } = "";
    public int BirimPntr { get; set; }
    public string BirimAdi { get; set; } = "";
    /// <summary>
    /// Kalan example: Miktar 10 with TeslimMiktar 4 gives 6, and TeslimMiktar 12 gives 0. Oran
    /// example: with Miktar 10, Oran(4) gives 0.4 and Oran(15) gives 1.5, because nothing caps it.
    /// With Miktar at 0 or below, any argument gives 1.
    /// </summary>
    public double Miktar { get; set; }
    public double TeslimMiktar { get; set; }
    public double BirimFiyati { get; set; }
    public double BrutTutar { get; set; }
    public int FiyatListeNo { get; set; }
    /// <summary>
    /// Six discount slots, each sharing its number with an IskontoTuru and a SatirIskonto field
    /// below; the four Masraf slots pair the same way with MasrafTuru and SatirMasraf.
    /// </summary>
    public double Iskonto1 { get; set; }
    public double Iskonto2 { get; set; }
    public double Iskonto3 { get; set; }
    public double Iskonto4 { get; set; }
    public double Iskonto5 { get; set; }
    public double Iskonto6 { get; set; }
    public double Masraf1 { get; set; }
    public double Masraf2 { get; set; }
    public double Masraf3 { get; set; }
    public double Masraf4 { get; set; }
    public int IskontoTuru1 { get; set; }
    public int IskontoTuru2 { get; set; }
    public int IskontoTuru3 { get; set; }
    public int IskontoTuru4 { get; set; }
    public int IskontoTuru5 { get; set; }
    public int IskontoTuru6 { get; set; }
    public int MasrafTuru1 { get; set; }
    public int MasrafTuru2 { get; set; }
    public int MasrafTuru3 { get; set; }
    public int MasrafTuru4 { get; set; }
    public bool SatirIskonto1 { get; set; }
    public bool SatirIskonto2 { get; set; }
    public bool SatirIskonto3 { get; set; }
    public bool SatirIskonto4 { get; set; }
    public bool SatirIskonto5 { get; set; }
    public bool SatirIskonto6 { get; set; }
    public bool SatirMasraf1 { get; set; }
    public bool SatirMasraf2 { get; set; }
    public bool SatirMasraf3 { get; set; }
    public bool SatirMasraf4 { get; set; }
    public int VergiPntr { get; set; }
    public double Vergi { get; set; }
    public int MasrafVergiPntr { get; set; }
    public double MasrafVergi { get; set; }
    public bool Vergisiz { get; set; }
    /// <summary>
    /// DovizliMi is true for any non-zero value, negative ones included.
    /// </summary>
    public int DovizCinsi { get; set; }
    public double DovizKuru { get; set; }
    public double AltDovizKuru { get; set; }
    public int OdemePlani { get; set; }
    public string Aciklama { get; set; } = "";
    public string SorumluKodu { get; set; } = "";
    public int AdresNo { get; set; }
    public string ProjeKodu { get; set; } = "";
    public string CariSorumlulukMerkezi { get; set; } = "";
    public string StokSorumlulukMerkezi { get; set; } = "";
    public string TeslimTuru { get; set; } = "";
    public int TeslimatSuresi { get; set; }
    /// <summary>
    /// Also Guid.Empty unless set.
    /// </summary>
    public Guid YetkiliUid { get; set; }
    public int Durumu { get; set; }
    public string PaketKodu { get; set; } = "";
    public double Olcu1 { get; set; }
    public double Olcu2 { get; set; }
    public double Olcu3 { get; set; }
    public double Olcu4 { get; set; }
    public double Olcu5 { get; set; }
    public int FormulMiktarNo { get; set; }
    public double FormulMiktar { get; set; }
    /// <summary>
    /// Dates left unset are DateTime.MinValue.
    /// </summary>
    public DateTime TeslimTarihi { get; set; }
    public string BelgeNo { get; set; } = "";

    /// <summary>A quote in a currency other than the local one (currency kind not 0).</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public bool DovizliMi => DovizCinsi != 0;

    /// <summary>Quantity not yet delivered; never below 0.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public double Kalan => Miktar - TeslimMiktar > 0d ? Miktar - TeslimMiktar : 0d;

    /// <summary>
    /// Share of the line that <paramref name="miktar"/> takes, by which amounts, discounts,
    /// expenses and taxes are scaled; a line without quantity is taken whole (1).
    /// </summary>
    public double Oran(double miktar) => Miktar > 0d ? miktar / Miktar : 1d;
}
