/*
 * Flattens a CariDetayBilgileri object into CariDetayResponse, a set of plain DTOs whose dates are
 * yyyy-MM-dd strings and whose null texts become empty strings. CariDetayConverter.ToResponse
 * fills the scalar fields first. It checks the boolean flags in detay.Parametreler to replace
 * hidden amounts with 0 or hidden dates with an empty string. It then walks each optional source
 * collection into its DTO list, calling FormatTelefon per address and DovizSembolCoz per statement
 * row. Every list on the response starts empty, so a null source collection leaves an empty list
 * rather than null.
 */
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Dovizler;

namespace ZendeFen.Mikro.YZ.Tools;

#region DTO Sınıfları

/// <summary>
/// Each string field defaults to empty and each list to a new instance, so a freshly built response
/// carries no null members.
/// </summary>
public class CariDetayResponse
{
    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";
    public string VergiDairesi { get; set; } = "";
    public string VergiNo { get; set; } = "";
    public string IskontoKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string OdemePlani { get; set; } = "";
    public string FiyatListesi { get; set; } = "";
    public string CariGrup { get; set; } = "";
    public string CariBolge { get; set; } = "";
    public string YazBozTahtasi { get; set; } = "";

    /// <summary>
    /// ToResponse sets this to 0 when bakiye_goster is off, so a 0 here does not on its own show
    /// that the balance is zero.
    /// </summary>
    public double Bakiye { get; set; }
    /// <summary>
    /// Empty unless adat_vadesi_goster is set; otherwise the AdataVadesi date formatted as
    /// yyyy-MM-dd.
    /// </summary>
    public string AdatVadesi { get; set; } = "";
    public double FaturalasmamisIrsaliyeTutari { get; set; }
    public double KarsilanmamisSiparisTutari { get; set; }
    /// <summary>
    /// Both check amounts depend on the single cek_riski_tutari_goster flag, so they are shown or
    /// zeroed together.
    /// </summary>
    public double OdenmemisCekTutariKendisi { get; set; }
    public double OdenmemisCekTutariMusterisi { get; set; }
    /// <summary>
    /// The two turnover figures, RiskTutariToplam and the last movement amounts are copied without
    /// consulting any visibility flag.
    /// </summary>
    public double BuYilCirosu { get; set; }
    public double GecenYilCirosu { get; set; }
    public string DovizSembol { get; set; } = "";

    public SonHareketDto SonBorcHareketi { get; set; } = new();
    public SonHareketDto SonAlacakHareketi { get; set; } = new();

    public double RiskTutariToplam { get; set; }

    /// <summary>
    /// Comes from GetToplamTeminat, or 0 when CariTeminatlari is null; the Teminatlar list below
    /// only carries entries with a positive amount.
    /// </summary>
    public double ToplamTeminatTutari { get; set; }
    public List<TeminatDto> Teminatlar { get; set; } = new();

    public List<AdresDto> Adresler { get; set; } = new();
    public List<YetkiliDto> Yetkililer { get; set; } = new();
    public List<EkstreDto> Ekstre { get; set; } = new();
    /// <summary>
    /// Holds at most 20 orders, kept in the order the source enumerates them.
    /// </summary>
    public List<SiparisDto> OncekiSiparisler { get; set; } = new();
    /// <summary>
    /// Zeroed when kalan_kredisi_goster is off.
    /// </summary>
    public double KalanKrediTutari { get; set; }

    public List<TahsilatDto> YapilacakTahsilatlar { get; set; } = new();
}

/// <summary>
/// Payload boyutunu azaltmak için sadece seçili kolonlar gönderiliyor
/// </summary>
public class SonHareketDto
{
    /// <summary>
    /// ToResponse leaves Tarih and EvrakTipi empty whenever Tutar is exactly 0, so a zero movement
    /// reaches the client as an amount alone.
    /// </summary>
    public double Tutar { get; set; }
    public string Tarih { get; set; } = "";
    public string EvrakTipi { get; set; } = "";
}

public class TeminatDto
{
    public string TeminatTipi { get; set; } = "";
    public double Tutar { get; set; }
}

public class AdresDto
{
    public int AdresNo { get; set; }
    /// <summary>
    /// Cadde and sokak joined by a space and trimmed, so a null sokak leaves just the cadde text
    /// with no trailing space.
    /// </summary>
    public string Adres { get; set; } = "";
    public string Il { get; set; } = "";
    public string Ilce { get; set; } = "";
    public string PostaKodu { get; set; } = "";
    public string Ulke { get; set; } = "";
    /// <summary>
    /// Empty when the matching number field is blank; see FormatTelefon for how the parts are
    /// joined.
    /// </summary>
    public string Telefon1 { get; set; } = "";
    public string Telefon2 { get; set; } = "";
    public string Fax { get; set; } = "";
    /// <summary>
    /// Filled through an explicit float cast of the source coordinate.
    /// </summary>
    public float GpsEnlem { get; set; }
    public float GpsBoylam { get; set; }
    public string OzelNot { get; set; } = "";
}

public class YetkiliDto
{
    public string AdiSoyadi { get; set; } = "";
    public string Unvan { get; set; } = "";
    public string CepTelefonu { get; set; } = "";
    public string Email { get; set; } = "";
    public string IsTelefonu { get; set; } = "";
    public string DahiliTelefon { get; set; } = "";
}

public class EkstreDto
{
    public string Tarih { get; set; } = "";
    public string VadeTarihi { get; set; } = "";
    public string EvrakTipi { get; set; } = "";
    /// <summary>
    /// Series and sequence joined with a hyphen, e.g. seri "A" and sira 15 give "A-15".
    /// </summary>
    public string EvrakNo { get; set; } = "";
    public double Tutar { get; set; }
    public double Bakiye { get; set; }
    /// <summary>
    /// "Borc" when cha_tip is 0, "Alacak" for any other value.
    /// </summary>
    public string BorcAlacak { get; set; } = "";
    public string DovizSembol { get; set; } = "";
}

public class SiparisDto
{
    public string Tarih { get; set; } = "";
    public string TeslimTarih { get; set; } = "";
    public string StokKodu { get; set; } = "";
    public string StokAdi { get; set; } = "";
    public double Miktar { get; set; }
    public double TeslimMiktar { get; set; }
    /// <summary>
    /// Copied from the source KalanMiktar, not recomputed here from Miktar and TeslimMiktar.
    /// </summary>
    public double KalanMiktar { get; set; }
    public double BirimFiyat { get; set; }
    public double Tutar { get; set; }
    /// <summary>
    /// Picked by sip_birim_pntr from 1 to 4; any other pointer falls back to the first unit name.
    /// </summary>
    public string BirimAdi { get; set; } = "";
    public string Durum { get; set; } = "";
    public string EvrakNo { get; set; } = "";
    public string Aciklama { get; set; } = "";
}

public class TahsilatDto
{
    public string Tarih { get; set; } = "";
    public string VadeTarihi { get; set; } = "";
    public string EvrakNo { get; set; } = "";
    public string EvrakTipi { get; set; } = "";
    public double Tutar { get; set; }
    public double Bakiye { get; set; }
}

#endregion

public static class CariDetayConverter
{
    /// <summary>
    /// detay and detay.Parametreler are dereferenced before any null check, so both must be
    /// non-null; the collections and CariTeminatlari are checked before use.
    /// </summary>
    public static CariDetayResponse ToResponse(CariDetayBilgileri detay)
    {
        // A hidden amount becomes 0 and a hidden date an empty string. The last debit and credit
        // date and type depend only on whether that movement's amount is non-zero.
        var response = new CariDetayResponse
        {
            CariKodu = detay.CariKodu ?? "",
            CariUnvan = detay.CariUnvan ?? "",
            VergiDairesi = detay.VergiDairesi ?? "",
            VergiNo = detay.VergiNo ?? "",
            IskontoKodu = detay.IskontoKodu ?? "",
            TemsilciAdi = detay.TemsilciAdi ?? "",
            OdemePlani = detay.OdemePlaniText ?? "",
            FiyatListesi = detay.FiyatListesiText ?? "",
            CariGrup = detay.CariGrupText ?? "",
            CariBolge = detay.CariBolgeText ?? "",
            YazBozTahtasi = detay.YazBozTahtasi ?? "",

            Bakiye = detay.Parametreler.bakiye_goster ? detay.Bakiye : 0,
            AdatVadesi = detay.Parametreler.adat_vadesi_goster ? detay.AdataVadesi.ToString("yyyy-MM-dd") : "",
            FaturalasmamisIrsaliyeTutari = detay.Parametreler.faturalasmamis_irsaliye_tutari_goster ? detay.FaturalasmamisIrsaliyeTutari : 0,
            KarsilanmamisSiparisTutari = detay.Parametreler.karsilanmamis_siparis_tutari_goster ? detay.KarsilanmamisSiparisTutari : 0,
            OdenmemisCekTutariKendisi = detay.Parametreler.cek_riski_tutari_goster ? detay.OdenmemisCekTutariKendisi : 0,
            OdenmemisCekTutariMusterisi = detay.Parametreler.cek_riski_tutari_goster ? detay.OdenmemisCekTutariMusterisi : 0,
            BuYilCirosu = detay.BuYilCirosu,
            GecenYilCirosu = detay.GecenYilCirosu,
            DovizSembol = detay.GetDovizCinsiSembol(),

            SonBorcHareketi = new SonHareketDto
            {
                Tutar = detay.SonBorcHareketiTutari,
                Tarih = detay.SonBorcHareketiTutari != 0 ? detay.SonBorcHareketiTarihi.ToString("yyyy-MM-dd") : "",
                EvrakTipi = detay.SonBorcHareketiTutari != 0 ? detay.SonBorcHareketiEvrakTipi.EnumToLocalizedString() : ""
            },
            SonAlacakHareketi = new SonHareketDto
            {
                Tutar = detay.SonAlacakHareketiTutari,
                Tarih = detay.SonAlacakHareketiTutari != 0 ? detay.SonAlacakHareketiTarihi.ToString("yyyy-MM-dd") : "",
                EvrakTipi = detay.SonAlacakHareketiTutari != 0 ? detay.SonAlacakHareketiEvrakTipi.EnumToLocalizedString() : ""
            },

            RiskTutariToplam = detay.RiskTutariToplam,
            ToplamTeminatTutari = detay.CariTeminatlari?.GetToplamTeminat() ?? 0,
            KalanKrediTutari = detay.Parametreler.kalan_kredisi_goster ? detay.KalanKrediTutari : 0
        };

        // The null-conditional access covers both a missing teminat container and a missing inner
        // list.
        if (detay.CariTeminatlari?._teminatlar != null)
        {
            foreach (var teminat in detay.CariTeminatlari._teminatlar)
            {
                // Zero or negative amounts are skipped and never reach the DTO list.
                if (teminat.Tutar > 0)
                {
                    response.Teminatlar.Add(new TeminatDto
                    {
                        TeminatTipi = teminat.teminat_tipi.ToString(),
                        Tutar = teminat.Tutar
                    });
                }
            }
        }

        // Every address is copied, with no filter or limit.
        if (detay.CariAdresleri != null)
        {
            foreach (var adr in detay.CariAdresleri)
            {
                response.Adresler.Add(new AdresDto
                {
                    AdresNo = adr.adr_adres_no,
                    Adres = $"{adr.adr_cadde} {adr.adr_sokak}".Trim(),
                    Il = adr.adr_il ?? "",
                    Ilce = adr.adr_ilce ?? "",
                    PostaKodu = adr.adr_posta_kodu ?? "",
                    Ulke = adr.adr_ulke ?? "",
                    Telefon1 = FormatTelefon(adr.adr_tel_ulke_kodu, adr.adr_tel_bolge_kodu, adr.adr_tel_no1),
                    Telefon2 = FormatTelefon(adr.adr_tel_ulke_kodu, adr.adr_tel_bolge_kodu, adr.adr_tel_no2),
                    Fax = FormatTelefon(adr.adr_tel_ulke_kodu, adr.adr_tel_bolge_kodu, adr.adr_tel_faxno),
                    GpsEnlem = (float)adr.adr_gps_enlem,
                    GpsBoylam = (float)adr.adr_gps_boylam,
                    OzelNot = adr.adr_ozel_not ?? ""
                });
            }
        }

        if (detay.CariYetkililer != null)
        {
            foreach (var ytk in detay.CariYetkililer)
            {
                // The full name is isim and soyisim trimmed, so a missing surname leaves no
                // trailing space.
                response.Yetkililer.Add(new YetkiliDto
                {
                    AdiSoyadi = $"{ytk.mye_isim} {ytk.mye_soyisim}".Trim(),
                    Unvan = ytk.mye_unvan.EnumToLocalizedString(),
                    CepTelefonu = ytk.mye_cep_telno ?? "",
                    Email = ytk.mye_email_adres ?? "",
                    IsTelefonu = ytk.mye_is_telno ?? "",
                    DahiliTelefon = ytk.mye_dahili_telno ?? ""
                });
            }
        }

        if (detay.CariEkstreItems != null)
        {
            foreach (var ekstre in detay.CariEkstreItems)
            {
                // Rows flagged BaslikMi are skipped, leaving only movement rows in the output.
                if (ekstre.BaslikMi) continue;

                // The currency symbol is resolved per row from that row's own DovizCinsi, not from
                // the account-level DovizSembol.
                response.Ekstre.Add(new EkstreDto
                {
                    Tarih = ekstre.cha_tarihi.ToString("yyyy-MM-dd"),
                    VadeTarihi = ekstre.VadeTarihi.ToString("yyyy-MM-dd"),
                    EvrakTipi = ekstre.cha_evrak_tip.EnumToLocalizedString(),
                    EvrakNo = $"{ekstre.cha_evrakno_seri}-{ekstre.cha_evrakno_sira}",
                    Tutar = ekstre.cha_meblag,
                    Bakiye = ekstre.Bakiye,
                    BorcAlacak = ekstre.cha_tip == 0 ? "Borc" : "Alacak",
                    DovizSembol = DovizSembolCoz(detay._doviz_cinsi_tanimlari, ekstre.DovizCinsi)
                });
            }
        }

        if (detay.OncekiSiparisler != null)
        {
            // count reaches 20 right after the twentieth order is added, so the break ends the
            // loop at exactly 20 entries; with fewer orders the loop simply runs out.
            int count = 1;
            foreach (var siparis in detay.OncekiSiparisler)
            {
                // For example, a pointer of 3 yields sto_birim3_ad, while 0 or 5 yield
                // sto_birim1_ad; a null name becomes an empty string when the DTO is built.
                string birimAdi = siparis.sip_birim_pntr switch
                {
                    1 => siparis.sto_birim1_ad,
                    2 => siparis.sto_birim2_ad,
                    3 => siparis.sto_birim3_ad,
                    4 => siparis.sto_birim4_ad,
                    _ => siparis.sto_birim1_ad
                };

                response.OncekiSiparisler.Add(new SiparisDto
                {
                    Tarih = siparis.sip_tarih.ToString("yyyy-MM-dd"),
                    TeslimTarih = siparis.sip_teslim_tarih.ToString("yyyy-MM-dd"),
                    StokKodu = siparis.sip_stok_kod ?? "",
                    StokAdi = siparis.sto_isim ?? "",
                    Miktar = siparis.sip_miktar,
                    TeslimMiktar = siparis.sip_teslim_miktar,
                    KalanMiktar = siparis.KalanMiktar,
                    BirimFiyat = siparis.sip_b_fiyat,
                    Tutar = siparis.sip_tutar,
                    BirimAdi = birimAdi ?? "",
                    Durum = siparis.sip_durumu.ToString(),
                    EvrakNo = $"{siparis.sip_evrakno_seri}-{siparis.sip_evrakno_sira}",
                    Aciklama = siparis.sip_aciklama ?? ""
                });

                if (count >= 20) break; // Max 20 sipariş
                count++;
            }
        }

        // Every pending collection row is copied with its dates as yyyy-MM-dd and no cap on the
        // count.
        if (detay.YapilacakTahsilatlarItemSource != null)
        {
            foreach (var tahsilat in detay.YapilacakTahsilatlarItemSource)
            {
                response.YapilacakTahsilatlar.Add(new TahsilatDto
                {
                    Tarih = tahsilat.Tarih.ToString("yyyy-MM-dd"),
                    VadeTarihi = tahsilat.VadeTarihi.ToString("yyyy-MM-dd"),
                    EvrakNo = $"{tahsilat.EvrakNoSeri}-{tahsilat.EvrakNoSira}",
                    EvrakTipi = tahsilat.EvrakTipi.EnumToLocalizedString(),
                    Tutar = tahsilat.Meblag,
                    Bakiye = tahsilat.Bakiye
                });
            }
        }

        return response;
    }

    /// <summary>
    /// Returns empty when the number itself is blank, even if country and area codes are present.
    /// Otherwise it joins the three parts with spaces and trims the outer spaces.
    /// </summary>
    private static string FormatTelefon(string ulkeKodu, string bolgeKodu, string telNo)
    {
        if (string.IsNullOrWhiteSpace(telNo))
            return "";

        // Example: codes "1" and "2" with number "3" give "1 2 3". Empty codes give "  3", which
        // trims to "3", while an empty area code between two parts leaves a double space inside.
        return $"{ulkeKodu} {bolgeKodu} {telNo}".Trim();
    }

    /// <summary>
    /// Ekstredeki cha_don_cns (DovizCinsi) pozisyonunu doviz cinsi tanimlari
    /// icindeki sembole cevirir. 255 degeri 0'a duser; aralik disindaki index
    /// ve bos tanim listesi icin bos string doner.
    /// </summary>
    private static string DovizSembolCoz(DovizCinsiTanimlari? tanimlar, int dovizCinsi)
    {
        var liste = tanimlar?._doviz_cinsi_tanimlari;
        if (liste == null || liste.Count == 0)
            return "";

        int index = dovizCinsi == 255 ? 0 : dovizCinsi;
        if (index < 0 || index >= liste.Count)
            return "";

        // A null entry at a valid index also yields an empty string.
        return liste[index]?.Kur_sembol ?? "";
    }
}
