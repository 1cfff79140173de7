using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Temsilciler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// SQL Server <see cref="IEvrakYazmaRepository"/>: the offline record's document (its
/// <see cref="Evrak.WriteToByteArray(Evrak)"/> bytes) is written by <see cref="EvrakData.EvrakKaydet"/>
/// in one transaction. A document without a number gets the series' next one. The records of the
/// other kinds (<see cref="OfflineEvrakV2.Tipi"/>) are written each to its own table: a visit to
/// <see cref="CariZiyaretData"/>, a day start or end to <see cref="GunBaslaBitirData"/>, a note-board
/// text to the customer card's mye_TextData row, a new customer as its card.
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
        switch (kayit?.Tipi)
        {
            case enum_AndroidAktarimTipi.Ziyaret:
                CariZiyaretData.Kaydet(conn, trx, Ziyaret.ReadFromByteArray(kayit.Evrak));
                return Yazildi(kayit);
            case enum_AndroidAktarimTipi.GunAcilisi:
            case enum_AndroidAktarimTipi.GunKapanisi:
                GunBaslaBitirData.Kaydet(conn, trx, GuneBaslaBitir.ReadFromByteArray(kayit.Evrak));
                return Yazildi(kayit);
            case enum_AndroidAktarimTipi.YazBozTahtasi:
                return YazBozYaz(conn, trx, kayit);
            case enum_AndroidAktarimTipi.YeniCariOlusturma:
                return YeniCariYaz(conn, trx, kayit);
        }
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

    /// <summary>The record answered as written: its fields and bytes, in the state Aktarildi.</summary>
    private static EvrakYazmaSonucu Yazildi(OfflineEvrakV2 kayit) => new EvrakYazmaSonucu
    {
        Basarili = true,
        Kayit = new OfflineEvrakV2
        {
            OfflineRECno = kayit.OfflineRECno,
            Tipi = kayit.Tipi,
            YeniKayit = kayit.YeniKayit,
            AktarimDurumu = enum_EvrakAktarimDurumu.Aktarildi,
            Evrak = kayit.Evrak,
        },
    };

    /// <summary>
    /// The note-board text (version, customer code, text) replaces the note of the customer's card,
    /// keyed by the card's table number and Guid as the note readers read it.
    /// </summary>
    private static EvrakYazmaSonucu YazBozYaz(SqlConnection conn, SqlTransaction trx, OfflineEvrakV2 kayit)
    {
        string cariKodu, metin;
        using (var r = new BinaryReader(new MemoryStream(kayit.Evrak)))
        {
            r.ReadInt32();
            cariKodu = r.ReadString();
            metin = r.ReadString();
        }
        using var cmd = conn.CreateCommand();
        cmd.Transaction = trx;
        cmd.CommandText = "SELECT TOP 1 cari_fileid, cari_Guid FROM CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", cariKodu);
        int tableId;
        Guid guid;
        using (var r = cmd.ExecuteReader())
        {
            if (!r.Read())
                return new EvrakYazmaSonucu { Basarili = false, Hata = "Cari bulunamadı: " + cariKodu, Kayit = kayit };
            (tableId, guid) = (r.GetSafeInt32(0), r.GetGuid(1));
        }
        if (!MyeTextData.UpdateMyeTextData(conn, metin, tableId, 0, 0, guid, trx))
            return new EvrakYazmaSonucu { Basarili = false, Hata = "Yaz-boz tahtası yazılamadı.", Kayit = kayit };
        return Yazildi(kayit);
    }

    /// <summary>The new customer's card is opened as <see cref="CariAktarSqlRepository"/> opens one; a code in use is refused.</summary>
    private static EvrakYazmaSonucu YeniCariYaz(SqlConnection conn, SqlTransaction trx, OfflineEvrakV2 kayit)
    {
        var cari = Cari.ReadFromByteArray(kayit.Evrak);
        string hata = string.IsNullOrWhiteSpace(cari.cari_kod) ? "Cari kodu boş."
            : AdayCariData.KodKullanimda(conn, cari.cari_kod, trx) ? AdayCariData.KodKullanimdaHatasi : "";
        if (hata != "")
            return new EvrakYazmaSonucu { Basarili = false, Hata = hata, Kayit = kayit };
        CariAktarSqlRepository.KartAc(conn, trx, cari, cari.cari_vdaire_no);
        return Yazildi(kayit);
    }
}
