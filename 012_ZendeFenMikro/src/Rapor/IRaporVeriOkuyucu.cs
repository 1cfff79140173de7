using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;
using ZendeFen.Mikro.Dovizler;

namespace ZendeFen.Mikro.Rapor;

/// <summary>
/// Raporlama için veritabanı erişim arayüzü.
/// Her platform (WinForms, Blazor, vb.) kendi implementasyonunu sağlar.
/// </summary>
public interface IRaporVeriOkuyucu
{
    /// <summary>
    /// Stok satış raporu için ham veri getirir.
    /// </summary>
    RaporStokSatisSonucHam GetStokSatisRaporu(
        RaporStokSatisSecenekleri raporSecenekleri,
        string depoNo, string projeKodu, string sorumlulukMerkeziKodu, string cariPersonelKodu,
        string stokKodu, string stokAnaGrupKodu, string stokUreticiKodu, string stokMarkaKodu,
        string stokReyonKodu, string stokKategoriKodu,
        string cariKodu, string cariBolgeKodu, string cariGrupKodu,
        int maliyetHesaplamaSekli);

    /// <summary>
    /// Stok sipariş raporu için ham veri getirir.
    /// </summary>
    RaporStokSiparisSonucHam GetStokSiparisRaporu(
        RaporStokSiparisSecenekleri raporSecenekleri,
        string depoNo, string projeKodu, string sorumlulukMerkeziKodu, string cariPersonelKodu,
        string stokKodu, string stokAnaGrupKodu, string stokUreticiKodu, string stokMarkaKodu,
        string stokReyonKodu, string stokKategoriKodu,
        string cariKodu, string cariBolgeKodu, string cariGrupKodu);

    /// <summary>
    /// Stok envanter raporu için ham veri getirir.
    /// </summary>
    RaporStokEnvanterSonucHam GetStokEnvanterRaporu(
        RaporStokEnvanterSecenekleri raporSecenekleri,
        string depoNo,
        string stokKodu, string stokAnaGrupKodu, string stokUreticiKodu, string stokMarkaKodu,
        string stokReyonKodu, string stokKategoriKodu);

    /// <summary>
    /// Yapılacak tahsilat/ödeme raporu için ham veri getirir.
    /// </summary>
    RaporYapilacakTahsilatlarSonucHam GetYapilacakTahsilatlarRaporu(
        RaporYapilacakTahsilatlarSecenekleri raporSecenekleri,
        string projeKodu, string sorumlulukMerkeziKodu, string cariPersonelKodu,
        string cariKodu, string cariBolgeKodu, string cariGrupKodu,
        DovizCinsiTanimlari dovizCinsiTanimlari);
}
