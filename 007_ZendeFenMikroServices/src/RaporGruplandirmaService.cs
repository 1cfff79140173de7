/*
 * Each report method wraps its helper's grouping call in a delegate and runs it on the thread pool
 * through CalistirAsync, which relies on Calistir to turn the returned list into a success result
 * or any non-cancellation exception into a failed result.
 */
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Dört raporun ham sonucunu ilgili rapor yardımcılarının
/// (<c>RaporStokEnvanterHelper</c>/<c>RaporStokSatisHelper</c>/
/// <c>RaporStokSiparisHelper</c>/<c>RaporYapilacakTahsilatlarHelper</c>)
/// gruplama yolundan arka planda geçirir. Gruplama hatası iptal dışında
/// fırlatılmaz, sonuç nesnesinde döner.
/// </summary>
public sealed class RaporGruplandirmaService
{
    /// <summary>
    /// Runs the grouping synchronously; cancellation is rethrown so the awaiting code sees a
    /// cancelled task, while every other exception is stored in the result, whose rows are then
    /// empty.
    /// </summary>
    internal static RaporGruplandirmaSonucu<TSatir> Calistir<TSatir>(Func<List<TSatir>> gruplandir)
    {
        try { return RaporGruplandirmaSonucu<TSatir>.Tamam(gruplandir()); }
        catch (OperationCanceledException) { throw; }
        catch (Exception ex) { return RaporGruplandirmaSonucu<TSatir>.Hatali(ex); }
    }

    /// <summary>
    /// The token is given only to Task.Run, so it can keep the work from starting but is not passed
    /// into the helpers and does not stop grouping already under way.
    /// </summary>
    private static Task<RaporGruplandirmaSonucu<TSatir>> CalistirAsync<TSatir>(
        Func<List<TSatir>> gruplandir, CancellationToken ct) =>
        Task.Run(() => Calistir(gruplandir), ct);

    public Task<RaporGruplandirmaSonucu<RaporStokEnvanterListItem>> StokEnvanterAsync(
        RaporStokEnvanterSonuc rapor, RaporStokEnvanterSonucHam ham, CancellationToken ct = default) =>
        CalistirAsync(() => RaporStokEnvanterHelper.RaporGruplandir(rapor, ham), ct);

    public Task<RaporGruplandirmaSonucu<RaporStokSatisListItem>> StokSatisAsync(
        RaporStokSatisSonuc rapor, RaporStokSatisSonucHam ham, CancellationToken ct = default) =>
        CalistirAsync(() => RaporStokSatisHelper.RaporGruplandir(rapor, ham), ct);

    public Task<RaporGruplandirmaSonucu<RaporStokSiparisListItem>> StokSiparisAsync(
        RaporStokSiparisSonuc rapor, RaporStokSiparisSonucHam ham, CancellationToken ct = default) =>
        CalistirAsync(() => RaporStokSiparisHelper.RaporGruplandir(rapor, ham), ct);

    public Task<RaporGruplandirmaSonucu<RaporYapilacakTahsilatlarListItem>> YapilacakTahsilatlarAsync(
        RaporYapilacakTahsilatlarSonuc rapor, RaporYapilacakTahsilatlarSonucHam ham,
        DovizCinsiTanimlari dovizCinsleri, CancellationToken ct = default) =>
        CalistirAsync(() => RaporYapilacakTahsilatlarHelper.RaporGruplandir(rapor, ham, dovizCinsleri), ct);
}
