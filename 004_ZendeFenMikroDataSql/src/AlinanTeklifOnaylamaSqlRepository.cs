/*
 * Exposes listing, approval and closing for the received-quotation approval screen on top of the
 * static data class. Each call opens its own connection from the factory, disposes it when the
 * method ends, does its work synchronously and returns an already-completed Task. The user number
 * and scope are fixed at construction and passed to every call. Writes check the request body
 * before opening a connection. Approval also requires a positive user number and staged approval
 * turned off, and both writes pass the version gate.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// "Alınan Teklif Onayla" ekranının deposu: <see cref="ListeAsync"/> salt okur
/// (<see cref="AlinanTeklifOnaylamaData.OnayBekleyenler"/>), <see cref="OnaylaAsync"/> ve
/// <see cref="KapatAsync"/> yazar. Her iki yazım <see cref="AlinanTeklifOnayIslemi.GovdeReddi"/> kapısından geçer.
/// </summary>
public class AlinanTeklifOnaylamaSqlRepository : ZendeFen.Data.Abstract.IAlinanTeklifOnaylamaRepository
{
    private readonly ISqlConnectionFactory _factory;
    private readonly int _mikroKullaniciNo;
    private readonly TeklifKapsami? _kapsam;

    public AlinanTeklifOnaylamaSqlRepository(ISqlConnectionFactory factory, int mikroKullaniciNo, TeklifKapsami? kapsam = null)
    {
        _factory = factory;
        _mikroKullaniciNo = mikroKullaniciNo;
        _kapsam = kapsam;
    }

    /// <summary>
    /// Despite the Async name, cancellation is checked only once, before any work starts; the query
    /// itself cannot be cancelled.
    /// </summary>
    public Task<List<AlinanTeklifOnayListItem>> ListeAsync(AlinanTeklifOnaylamaIstegi? istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using SqlConnection conn = _factory.CreateOpenConnection();
        return Task.FromResult(AlinanTeklifOnaylamaData.OnayBekleyenler(conn, istek ?? new AlinanTeklifOnaylamaIstegi(), _kapsam));
    }

    public Task<AlinanTeklifOnayIslemSonucu> OnaylaAsync(AlinanTeklifOnayIslemi? islem, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        // An invalid body is rejected before a connection is opened.
        islem = Denetle(islem);
        // The number is written as the approving user, so zero or a negative value is refused
        // before any database access.
        if(_mikroKullaniciNo <= 0)
            throw new AlinanTeklifOnaylamaHatasi("Kullanıcının Mikro kullanıcı numarası tanımlı değil; onaylayan yazılamaz.");
        using SqlConnection conn = _factory.CreateOpenConnection();
        AlinanTeklifOnaylamaData.SurumKapisi(conn);
        // Checked only after the version gate, on the same connection, so a version failure is
        // reported first.
        if(AlinanTeklifOnaylamaData.KademeliOnayAcikMi(conn))
            throw new AlinanTeklifOnaylamaHatasi("Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan teklif onayı şimdilik Mikro'dan yapılmalı.");
        return Task.FromResult(Sonuc(AlinanTeklifOnaylamaData.Onayla(conn, islem, _mikroKullaniciNo, _kapsam)));
    }

    /// <inheritdoc />
    public Task<AlinanTeklifOnayIslemSonucu> KapatAsync(AlinanTeklifOnayIslemi? islem, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        islem = Denetle(islem);
        using SqlConnection conn = _factory.CreateOpenConnection();
        AlinanTeklifOnaylamaData.SurumKapisi(conn);
        return Task.FromResult(Sonuc(AlinanTeklifOnaylamaData.Kapat(conn, islem, _kapsam)));
    }

    private static AlinanTeklifOnayIslemi Denetle(AlinanTeklifOnayIslemi? islem)
    {
        // A null request is checked as an empty one, so GovdeReddi decides whether missing fields
        // are rejected; any non-empty message is thrown as is.
        islem ??= new AlinanTeklifOnayIslemi();
        string red = islem.GovdeReddi();
        if(red != "")
            throw new AlinanTeklifOnaylamaHatasi(red);
        return islem;
    }

    private static AlinanTeklifOnayIslemSonucu Sonuc(List<System.Guid> islenen)
    {
        // The affected count is the number of GUIDs returned by the batch, so it matches the rows
        // actually updated.
        return new AlinanTeklifOnayIslemSonucu { EtkilenenSatir = islenen.Count, IslenenSatirlar = islenen };
    }
}
