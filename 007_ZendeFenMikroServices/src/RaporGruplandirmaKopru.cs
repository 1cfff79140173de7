/*
 * Gives static callers the four report grouping operations by forwarding each one, with unchanged
 * arguments, to a single shared RaporGruplandirmaService. That service keeps no instance state, so
 * the shared instance carries nothing between calls, and the results, including errors returned
 * inside the result object, are exactly those of the service.
 */
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Dört raporun gruplama işlemlerine statik erişim sağlar; çağrıları
/// <see cref="RaporGruplandirmaService"/> örneğine iletir.
/// </summary>
public static class RaporGruplandirmaKopru
{
    /// <summary>
    /// Created once, when the class is first used.
    /// </summary>
    private static readonly RaporGruplandirmaService _servis = new();

    public static Task<RaporGruplandirmaSonucu<RaporStokEnvanterListItem>> StokEnvanterAsync(
        RaporStokEnvanterSonuc rapor, RaporStokEnvanterSonucHam ham, CancellationToken ct = default) =>
        _servis.StokEnvanterAsync(rapor, ham, ct);

    public static Task<RaporGruplandirmaSonucu<RaporStokSatisListItem>> StokSatisAsync(
        RaporStokSatisSonuc rapor, RaporStokSatisSonucHam ham, CancellationToken ct = default) =>
        _servis.StokSatisAsync(rapor, ham, ct);

    public static Task<RaporGruplandirmaSonucu<RaporStokSiparisListItem>> StokSiparisAsync(
        RaporStokSiparisSonuc rapor, RaporStokSiparisSonucHam ham, CancellationToken ct = default) =>
        _servis.StokSiparisAsync(rapor, ham, ct);

    public static Task<RaporGruplandirmaSonucu<RaporYapilacakTahsilatlarListItem>> YapilacakTahsilatlarAsync(
        RaporYapilacakTahsilatlarSonuc rapor, RaporYapilacakTahsilatlarSonucHam ham,
        DovizCinsiTanimlari dovizCinsleri, CancellationToken ct = default) =>
        _servis.YapilacakTahsilatlarAsync(rapor, ham, dovizCinsleri, ct);
}
