/*
 * Models a comparison of received quotes. A header carries the code, name, description, dates and
 * rows. Each row holds one supplier line's amounts, currency, payment plan, status and any linked
 * order, plus derived flags. Urunler groups the rows per product through
 * AlinanTeklifKarsilastirmaKurali. An AlinanTeklifKarsilastirmaUrunu holds one such group with a
 * competitor count and the best net unit price. The collection setters turn null into an empty
 * list, so Satirlar is never null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif
{
    public sealed class AlinanTeklifKarsilastirmasi
    {
        private List<AlinanTeklifKarsilastirmaSatiri> _satirlar = new List<AlinanTeklifKarsilastirmaSatiri>();

        public string TeklifKodu { get; set; } = "";

        public string TeklifIsmi { get; set; } = "";

        public string Aciklama { get; set; } = "";

        public string SorumluKodu { get; set; } = "";

        public bool TanimVar { get; set; }

        public DateTime BaslangicTarihi { get; set; }

        public DateTime GecerlilikTarihi { get; set; }

        public DateTime IstenenTeslimTarihi { get; set; }

        public List<AlinanTeklifKarsilastirmaSatiri> Satirlar
        {
            get => _satirlar;
            set => _satirlar = value ?? new List<AlinanTeklifKarsilastirmaSatiri>();
        }

        public bool Kirpildi { get; set; }

        /// <summary>
        /// Expiry needs three things: a real validity date, meaning a year after 1900, which
        /// excludes default and early sentinel dates; a validity date strictly before today,
        /// comparing dates only; and at least one open row. A quote that expired yesterday but has
        /// every row turned into an order is not expired.
        /// </summary>
        public bool SuresiGectiMi(DateTime bugun)
        {
            return GecerlilikTarihi.Year > 1900
                && GecerlilikTarihi.Date < bugun.Date
                && Satirlar.Any(s => s != null && s.AcikMi);
        }

        /// <summary>
        /// The grouping is recomputed from the current rows on each call.
        /// </summary>
        public List<AlinanTeklifKarsilastirmaUrunu> Urunler()
        {
            return AlinanTeklifKarsilastirmaKurali.Urunler(Satirlar);
        }
    }

    public sealed class AlinanTeklifKarsilastirmaSatiri
    {
        public string TeklifKodu { get; set; } = "";

        public Guid TeklifGuid { get; set; }

        public int SiraNo { get; set; }

        public string BelgeNo { get; set; } = "";

        public int SatirNo { get; set; }

        public DateTime Tarih { get; set; }

        public int CariTipi { get; set; }

        public string CariKodu { get; set; } = "";

        public string CariUnvan { get; set; } = "";

        public string SorumluKodu { get; set; } = "";

        public int HareketTipi { get; set; }

        public string HareketKodu { get; set; } = "";

        public string UrunAdi { get; set; } = "";

        public int BirimPntr { get; set; }

        public string BirimAdi { get; set; } = "";

        public string AnaBirimAdi { get; set; } = "";

        public double Miktar { get; set; }

        public double BirimFiyati { get; set; }

        public double BrutTutar { get; set; }

        public double Iskonto { get; set; }

        public double Masraf { get; set; }

        public double NetBirimFiyati { get; set; }

        public double NetTutar { get; set; }

        public double Vergi { get; set; }

        public int DovizCinsi { get; set; }

        public double DovizKuru { get; set; }

        public double AnaDovizNetBirimFiyati { get; set; }

        public double AnaDovizNetTutar { get; set; }

        public double AnaDovizVergi { get; set; }

        public int OdemePlani { get; set; }

        public string OdemePlaniAdi { get; set; } = "";

        public DateTime TeslimatTarihi { get; set; }

        public string TeslimTuru { get; set; } = "";

        public int Durumu { get; set; }

        public int OnaylayanKullanici { get; set; }

        public Guid SiparisGuid { get; set; }

        public string SiparisSeri { get; set; } = "";

        public int SiparisSira { get; set; }

        public string Aciklama { get; set; } = "";

        public bool EnIyi { get; set; }

        /// <summary>
        /// A row counts as converted whenever SiparisGuid is set, whatever Durumu holds.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public bool DonduMu => SiparisGuid != Guid.Empty;

        [System.Text.Json.Serialization.JsonIgnore]
        public bool AcikMi => !DonduMu && Durumu != 2;

        /// <summary>
        /// Conversion takes precedence. After that, Durumu 2 gives Kapatildi, DurumOnaylandi gives
        /// Onaylandi and any other value, including 0, gives Beklemede. A row with SiparisGuid set
        /// and Durumu 2 is SipariseDondu.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public AlinanTeklifSatirDurumu Durum
        {
            get
            {
                if (DonduMu)
                {
                    return AlinanTeklifSatirDurumu.SipariseDondu;
                }

                return Durumu == 2
                    ? AlinanTeklifSatirDurumu.Kapatildi
                    : Durumu == AlinanTeklifGirisiSozlesmesi.DurumOnaylandi
                        ? AlinanTeklifSatirDurumu.Onaylandi
                        : AlinanTeklifSatirDurumu.Beklemede;
            }
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public bool DovizliMi => DovizCinsi != 0;

        [System.Text.Json.Serialization.JsonIgnore]
        public bool AdayCariMi => CariTipi == 1;

        /// <summary>
        /// TeklifKodu "TK01" with SiraNo 3 gives "TK01-3".
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public string TeklifNo => TeklifKodu + "-" + SiraNo.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// This is empty unless the row is converted and SiparisSira is positive. An empty series
        /// drops the prefix, so ("", 12) gives "12" and ("A", 12) gives "A-12".
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public string SiparisEvrakNo
        {
            get
            {
                if (!DonduMu || SiparisSira <= 0)
                {
                    return "";
                }

                return (string.IsNullOrEmpty(SiparisSeri) ? "" : SiparisSeri + "-") + SiparisSira.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public bool VadePlanli => AlinanTeklifVadesi.PlanliMi(OdemePlani);

        /// <summary>
        /// The row's own Tarih is passed as the base date for the day count.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public int VadeGun => AlinanTeklifVadesi.Gun(OdemePlani, Tarih);

        [System.Text.Json.Serialization.JsonIgnore]
        public bool Yarisir => AlinanTeklifKarsilastirmaKurali.YarisirMi(this);
    }

    /// <summary>
    /// YarisanSayisi and EnIyiNetBirimFiyati are plain settable values that are not computed from
    /// Satirlar here, so whoever fills a group must keep them in step with its rows.
    /// </summary>
    public sealed class AlinanTeklifKarsilastirmaUrunu
    {
        private List<AlinanTeklifKarsilastirmaSatiri> _satirlar = new List<AlinanTeklifKarsilastirmaSatiri>();

        public int HareketTipi { get; set; }

        public string HareketKodu { get; set; } = "";

        public string UrunAdi { get; set; } = "";

        public string AnaBirimAdi { get; set; } = "";

        public List<AlinanTeklifKarsilastirmaSatiri> Satirlar
        {
            get => _satirlar;
            set => _satirlar = value ?? new List<AlinanTeklifKarsilastirmaSatiri>();
        }

        public int YarisanSayisi { get; set; }

        public double EnIyiNetBirimFiyati { get; set; }
    }
}
