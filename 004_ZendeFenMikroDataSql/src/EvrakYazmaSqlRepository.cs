using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// SQL Server <see cref="IEvrakYazmaRepository"/>: the offline record's document (its
/// <see cref="Evrak.WriteToByteArray(Evrak)"/> bytes) is written by <see cref="EvrakData.EvrakKaydet"/>
/// in one transaction. A document without a number gets the series' next one.
/// </summary>
public class EvrakYazmaSqlRepository : IEvrakYazmaRepository
{
    private readonly ISqlConnectionFactory _factory;
    private readonly string _mikroDbName;
    private readonly Parametreler _kullaniciParametreleri;

    public EvrakYazmaSqlRepository(ISqlConnectionFactory factory, string mikroDbName, Parametreler kullaniciParametreleri)
    {
        _factory = factory;
        _mikroDbName = mikroDbName ?? "";
        _kullaniciParametreleri = kullaniciParametreleri ?? new Parametreler();
    }

    public Task<EvrakYazmaSonucu> KaydetAsync(OfflineEvrakV2 kayit, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        using var trx = conn.BeginTransaction();
        var sonuc = Kaydet(conn, trx, kayit);
        if (sonuc.Basarili) trx.Commit(); else trx.Rollback();
        return Task.FromResult(sonuc);
    }

    /// <summary>
    /// Writes the record's document on the caller's transaction (the caller commits). On success
    /// the returned record carries the document as written: its number and the state Aktarildi.
    /// A number already used, or a permanent rejection (e.g. a quote that can no longer be
    /// delivered), answers Basarili = false with the reason; the caller rolls back.
    /// </summary>
    public EvrakYazmaSonucu Kaydet(SqlConnection conn, SqlTransaction trx, OfflineEvrakV2 kayit)
    {
        var evrak = Evrak.ReadFromByteArray(_kullaniciParametreleri, kayit?.Evrak ?? new byte[0]);
        int sira;
        try
        {
            sira = EvrakData.EvrakKaydet(conn, trx, _mikroDbName, evrak, false, false, false, new MikroApiBilgileri());
        }
        catch (EvrakKayitHatasiKarari.KaliciRetIstisnasi ret)
        {
            return new EvrakYazmaSonucu { Basarili = false, Hata = ret.Message, Kayit = kayit };
        }
        if (sira < 0)
            return new EvrakYazmaSonucu
            {
                Basarili = false,
                Hata = sira == -2
                    ? evrak.EvrakNoSeri + "-" + evrak.EvrakNoSira + " numaralı evrak daha önce kaydedilmiş."
                    : "Evrak kaydedilemedi.",
                Kayit = kayit,
            };

        evrak.aktarimdurumu = enum_EvrakAktarimDurumu.Aktarildi;
        return new EvrakYazmaSonucu
        {
            Basarili = true,
            Kayit = new OfflineEvrakV2
            {
                OfflineRECno = kayit?.OfflineRECno ?? 0,
                Tipi = kayit?.Tipi ?? default,
                YeniKayit = kayit?.YeniKayit ?? true,
                AktarimDurumu = enum_EvrakAktarimDurumu.Aktarildi,
                Evrak = Evrak.WriteToByteArray(evrak),
            },
        };
    }
}
