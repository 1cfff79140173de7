/*
 * Reads a page of orders with ListeAsync and acts on one evrak with OnaylaAsync or ReddetAsync.
 * Each action is keyed by seri, sira, proforma and sipTip.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Data.Abstract;

public interface ISiparisOnaylamaRepository
{
    /// <summary>
    /// imlec and adet are ints that default to 0, and the result is one SiparisOnaylamaSayfasi.
    /// </summary>
    Task<SiparisOnaylamaSayfasi> ListeAsync(
        enum_CariListelemeSecenekleri cariListelemeSecenek,
        string? cariListelemeAktifGrup,
        string? temsilciKodu,
        bool proforma,
        enum_sip_tip sipTip,
        int imlec = 0,
        int adet = 0,
        CancellationToken ct = default);

    Task OnaylaAsync(
        string evrakSeri,
        string evrakSira,
        bool proforma,
        enum_sip_tip sipTip,
        CancellationToken ct = default);

    /// <summary>
    /// kapamaNedeni is nullable. Neither this method nor OnaylaAsync returns a value, so callers
    /// get only completion or a faulted Task.
    /// </summary>
    Task ReddetAsync(
        string evrakSeri,
        string evrakSira,
        string? kapamaNedeni,
        bool proforma,
        enum_sip_tip sipTip,
        CancellationToken ct = default);
}
