/*
 * Lists, approves and rejects orders awaiting approval by opening a fresh connection per call and
 * handing the statements to SiparisOnaylamaData. The work runs synchronously and comes back as an
 * already completed task. The cancellation token is therefore only checked before anything starts.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ISiparisOnaylamaRepository"/> over SiparisOnaylamaData.</summary>
public class SiparisOnaylamaSqlRepository : ISiparisOnaylamaRepository
{
    private readonly ISqlConnectionFactory _factory;
    /// <summary>
    /// Stored as given; OnaylaAsync refuses values of 0 or less.
    /// </summary>
    private readonly int _mikroKullaniciNo;

    /// <summary><paramref name="mikroKullaniciNo"/>: the Mikro user written as approver and last updater.</summary>
    public SiparisOnaylamaSqlRepository(ISqlConnectionFactory factory, int mikroKullaniciNo)
    {
        _factory = factory;
        _mikroKullaniciNo = mikroKullaniciNo;
    }

    public Task<SiparisOnaylamaSayfasi> ListeAsync(enum_CariListelemeSecenekleri cariListelemeSecenek, string? cariListelemeAktifGrup,
        string? temsilciKodu, bool proforma, enum_sip_tip sipTip, int imlec = 0, int adet = 0, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // Null group and representative codes are passed on as "".
        var satirlar = SiparisOnaylamaData.OnayBekleyenler(conn, cariListelemeSecenek, cariListelemeAktifGrup ?? "",
            temsilciKodu ?? "", proforma, sipTip, imlec, adet);
        // The page's second value is true only when a page size was requested.
        return Task.FromResult(new SiparisOnaylamaSayfasi(satirlar, adet > 0));
    }

    public Task OnaylaAsync(string evrakSeri, string evrakSira, bool proforma, enum_sip_tip sipTip, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        // The approver is written on the lines, so a missing user number is refused before any
        // connection is opened.
        if (_mikroKullaniciNo <= 0)
            throw new SiparisOnaylamaHatasi("Kullanıcının Mikro kullanıcı numarası tanımlı değil; onaylayan yazılamaz.");
        // The number is parsed before any connection is opened, so a malformed number never
        // reaches the database.
        int sira = Sira(evrakSira);
        using var conn = _factory.CreateOpenConnection();
        // Zero affected rows means no pending order matched the series and number, and that
        // becomes an error instead of a silent success.
        if (SiparisOnaylamaData.Onayla(conn, evrakSeri, sira, proforma, sipTip, _mikroKullaniciNo) == 0)
            throw new SiparisOnaylamaHatasi("Onay bekleyen sipariş bulunamadı: " + evrakSeri + "-" + evrakSira);
        return Task.CompletedTask;
    }

    public Task ReddetAsync(string evrakSeri, string evrakSira, string? kapamaNedeni, bool proforma, enum_sip_tip sipTip,
        CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        int sira = Sira(evrakSira);
        using var conn = _factory.CreateOpenConnection();
        // Uses the same zero-rows rule as approval; the rejection reason may be null and is passed
        // on as given.
        if (SiparisOnaylamaData.Reddet(conn, evrakSeri, sira, kapamaNedeni, proforma, sipTip, _mikroKullaniciNo) == 0)
            throw new SiparisOnaylamaHatasi("Onay bekleyen sipariş bulunamadı: " + evrakSeri + "-" + evrakSira);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Parses with the invariant culture and NumberStyles.Integer, so " 12 " and "+12" give 12,
    /// while "12a" or an empty string throws SiparisOnaylamaHatasi.
    /// </summary>
    private static int Sira(string evrakSira)
        => int.TryParse(evrakSira, NumberStyles.Integer, CultureInfo.InvariantCulture, out int sira)
            ? sira
            : throw new SiparisOnaylamaHatasi("Geçersiz evrak sıra numarası: " + evrakSira);
}
