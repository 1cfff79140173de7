/*
 * Gives async access to an Evrak by type, seri and sira, to STOK_HAREKETLERI rows for a pair of
 * depot numbers, and to a rendered report as raw bytes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Data.Abstract;

public interface IEvrakIndirmeRepository
{
    /// <summary>
    /// evrakSira is an int here but a string in GenelEvrakRaporuAsync, so callers must convert
    /// between the two. siparisCinsi defaults to the enum's default value, and the result is
    /// nullable.
    /// </summary>
    Task<Evrak?> EvrakAsync(
        Parametreler kullaniciParametreleri,
        enum_GenelEvrakTipleri evrakTipi,
        string evrakSeri,
        int evrakSira,
        enum_sip_cins siparisCinsi = default,
        CancellationToken ct = default);

    Task<List<STOK_HAREKETLERI>> NakliyedekiUrunlerAsync(
        int nakliyeDepoNo,
        int hedefDepoNo,
        CancellationToken ct = default);

    /// <summary>
    /// Returns a byte array for the given format and formDosyaAdi. teklifMi and siparisCinsi are
    /// passed along with the evrak keys.
    /// </summary>
    Task<byte[]> GenelEvrakRaporuAsync(
        string format,
        string formDosyaAdi,
        enum_GenelEvrakTipleri evrakTipi,
        string evrakSeri,
        string evrakSira,
        bool teklifMi,
        enum_sip_cins siparisCinsi = default,
        CancellationToken ct = default);
}
