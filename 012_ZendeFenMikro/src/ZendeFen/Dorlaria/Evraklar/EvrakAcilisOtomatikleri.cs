using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Dorlaria.Evraklar;

/// <summary>
/// Evrak giriş ekranı açılırken hangi seçim işlemlerinin otomatik başlatılacağına karar verir.
/// </summary>
public static class EvrakAcilisOtomatikleri
{
    /// <summary>
    /// Giriş formundaki otomasyon kararları. Cari seçimi yapılacaksa iş emri seçimi yapılmaz;
    /// fatura, nakliye ve iade talep seçimleri yalnız evrakta stok hareketi yokken yapılır.
    /// </summary>
    public static Karar Hesapla(Evrak e, bool menudenKarsilama = false, bool iadeTalepFaturalastirma = false)
    {
        if (e == null) throw new ArgumentNullException(nameof(e));

        var tip = e.evraktipi;

        // Account selection starts only when the document supports an account and its account code
        // is exactly empty; menu fulfillment, return request invoicing and seal goods receipt skip
        // it.
        bool cariSecimi = !menudenKarsilama
            && !iadeTalepFaturalastirma
            && tip != enum_GenelEvrakTipleri.MuhurIleMalKabulu
            && e.IsCariDestekliyor()
            && e.cari.cari_kod == "";
        // Work order selection is suppressed whenever account selection will run, so the two
        // dialogs never open together; it also requires a new record whose work order code is
        // editable and still blank.
        bool isEmriSecimi = !cariSecimi && !menudenKarsilama && UretimEvrakKimligi.StokHareketiUretir(tip) && e.yenikayit && e.IsEmriKoduDegistirebilir && string.IsNullOrWhiteSpace(e.IsEmriKodu);
        // Invoice, transfer and return request selections all need a document with no stock
        // movements yet, so reopening a filled document does not start them again.
        bool stokHareketiYok = e.GetStokHareketleri().Count == 0;

        return new Karar(
            CariSecimi: cariSecimi,
            IsEmriSecimi: isEmriSecimi,
            FaturaSecimi: tip == enum_GenelEvrakTipleri.BarkodKontrolluFaturaOnaylama && stokHareketiYok,
            NakliyeUrunleri: tip == enum_GenelEvrakTipleri.DepolarArasiNakliyeOnaylama && stokHareketiYok,
            IadeTalepSecimi: iadeTalepFaturalastirma && stokHareketiYok);
    }

    /// <summary>
    /// Each flag says whether the entry screen should open that selection dialog on its own.
    /// </summary>
    public sealed record Karar(bool CariSecimi, bool IsEmriSecimi, bool FaturaSecimi, bool NakliyeUrunleri, bool IadeTalepSecimi);
}
