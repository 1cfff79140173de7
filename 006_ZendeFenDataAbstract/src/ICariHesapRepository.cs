/*
 * Declares the async contract for Cari records: lookup by code, a balance, risk data, the
 * CariYapilacakTahsilatlar collection, the full list, and a save whose result is a bool. Every
 * method takes an optional CancellationToken that defaults to none.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Data.Abstract;

public interface ICariHesapRepository
{
    /// <summary>
    /// The result is a non-nullable Cari, so the signature gives callers no null case to check.
    /// AdreslerTemsilciyeGore and TemsilciKodu are passed along with the code.
    /// </summary>
    Task<Cari> GetByKodAsync(
        string cariKod,
        bool AdreslerTemsilciyeGore,
        string TemsilciKodu,
        CancellationToken ct = default);

    /// <summary>
    /// The balance comes back as a double. ozetTablodanOku is a separate flag next to the group,
    /// firma, sube and sorumluluk merkezi arguments.
    /// </summary>
    Task<double> GetBakiyeAsync(
        string cariKod,
        int chaGrupNo,
        int firmaNo,
        int subeNo,
        bool sorumlulukMerkeziDetayli,
        string sorumlulukMerkeziKodu,
        bool ozetTablodanOku,
        CancellationToken ct = default);

    Task<CariRiskBilgileri> GetRiskBilgileriAsync(
        string cariKod,
        int cariDovizCinsi,
        int cariDovizCinsi1,
        int cariDovizCinsi2,
        int cirolanmisCekRiskSuresi,
        int teminatDovizCinsi,
        int chaGrupNo,
        int firmaNo,
        int subeNo,
        bool sorumlulukMerkeziDetayli,
        string sorumlulukMerkeziKodu,
        CancellationToken ct = default);

    /// <summary>
    /// cariBakiye is an input here, of the same double type GetBakiyeAsync returns.
    /// sorumlulukMerkeziKodu and projeKodu are nullable here, unlike the sorumlulukMerkeziKodu
    /// parameters of the other methods.
    /// </summary>
    Task<CustomObservableCollection<CariYapilacakTahsilatlar>> GetYapilacakTahsilatlarAsync(
        string cariKod,
        double cariBakiye,
        int chaGrupNo,
        int firmaNo,
        int subeNo,
        bool sorumlulukMerkeziDetayli,
        string? sorumlulukMerkeziKodu,
        bool projeDetayli,
        string? projeKodu,
        CancellationToken ct = default);

    Task<IReadOnlyList<Cari>> GetAllAsync(CancellationToken ct = default);

    Task<bool> KaydetAsync(Cari cari, CancellationToken ct = default);
}
