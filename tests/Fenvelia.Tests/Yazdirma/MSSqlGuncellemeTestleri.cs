/*
 * Drives a push sync run from a fresh firm database to the running service's sync port, then reads
 * the customer rows the service wrote into its sync database. Each test registers its firm
 * database in the version 16 main database and stores the target and CARI_HESAPLAR table settings
 * as parameter rows. Gonder runs the sync once and returns the error messages it raised, and Deger
 * and Unvan read back single columns. An empty error list plus matching values show that inserts,
 * later updates and null dates arrive as expected.
 */
using System;
using System.Collections.Generic;
using Fenvelia.Tests.ServisHandler;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;

namespace Fenvelia.Tests.Yazdirma;

/// <summary>
/// The MSSQL push sync (004 MSSqlGuncelleme) from a firm database of the SQL stand-in to the
/// running service's sync port, whose receiver writes into the service's sync database.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class MSSqlGuncellemeTestleri : IClassFixture<SqlliServis>
{
    private readonly SqlStandInFixture _sql;
    private readonly SqlliServis _servis;

    public MSSqlGuncellemeTestleri(SqlStandInFixture sql, SqlliServis servis)
    {
        _sql = sql;
        _servis = servis.Baslat(sql.Sunucu);
    }

    /// <summary>
    /// Sync settings are rows under program MSSqlSenkronizasyonAyarlari, with the target name
    /// MERKEZ in the user column.
    /// </summary>
    private void Ayar(string db, string ana, string alt, string ad, string deger)
        => _sql.Calistir(db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreAdi, ParametreDegeri) " +
            "VALUES ('MSSqlSenkronizasyonAyarlari', 'MERKEZ', @p0, @p1, @p2, @p3)", ana, alt, ad, deger);

    private List<string> Gonder(MikroUygulamaBilgileri mub)
    {
        var hatalar = new List<string>();
        // A handler is attached to every event and only error messages are kept. The list is read
        // right after Baslat returns, so the tests treat the run as finished by then.
        var g = new MSSqlGuncelleme();
        g.OnGuncellemeBasladi += _ => { };
        g.OnVeritabanlariBulundu += (_, _) => { };
        g.OnHedeflerBulundu += (_, _) => { };
        g.OnTablolarBulundu += (_, _) => { };
        g.OnVeritabaniChange += (_, _) => { };
        g.OnHedefChange += (_, _) => { };
        g.OnTabloChange += (_, _) => { };
        g.OnMesajGoster += (_, _) => { };
        g.OnHataGoster += (_, m) => hatalar.Add(m);
        g.OnGuncellemeBitti += _ => { };
        g.Baslat(mub, 100);
        return hatalar;
    }

    /// <summary>Column <paramref name="kolon"/> of the customer <paramref name="guid"/> in the service's sync database.</summary>
    private object Deger(Guid guid, string kolon)
    {
        using var c = _sql.Ac(SqlliServis.SenkronDb);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT " + kolon + " FROM CARI_HESAPLAR WHERE cari_Guid = @g";
        cmd.Parameters.AddWithValue("@g", guid);
        // ExecuteScalar gives DBNull.Value for a null column and null when no row has the guid.
        return cmd.ExecuteScalar();
    }

    /// <summary>
    /// The as cast turns both DBNull and a missing row into null.
    /// </summary>
    private string Unvan(Guid guid) => Deger(guid, "cari_unvan1") as string;

    /// <summary>
    /// A new firm database, listed in the main database of the Mikro version (MikroDB_V16), whose
    /// target MERKEZ is the service's sync port and whose CARI_HESAPLAR sends <paramref name="fieldlar"/>.
    /// </summary>
    private (string kod, string kaynak) Kaynak(string fieldlar)
    {
        // Sets the static version to 16, matching the MikroDB_V16 database names used here.
        AppBase.MikroVersiyonu = 16;
        string kod = "KYN" + Guid.NewGuid().ToString("N").Substring(0, 8);
        string kaynak = "MikroDB_V16_" + kod;
        // The code is registered in VERI_TABANLARI of the main database, and the firm database
        // name is that code after the MikroDB_V16_ prefix.
        _sql.Calistir("MikroDB_V16", "INSERT INTO VERI_TABANLARI (DB_kod, DB_isim) VALUES (@p0, 'kaynak')", kod);

        Ayar(kaynak, "GenelAyarlar", "", "HedefAdi", "MERKEZ");
        Ayar(kaynak, "GenelAyarlar", "", "HedefAdresi", "127.0.0.1:" + _servis.SenkronPort);
        Ayar(kaynak, "GenelAyarlar", "", "VeritabaniID", SqlliServis.SenkronId);
        Ayar(kaynak, "GenelAyarlar", "", "Key", SqlliServis.SenkronAnahtari);
        // Rows are matched by cari_Guid and checked by cari_lastup_date, and the columns sent are
        // those listed in fieldlar.
        foreach (var (ad, deger) in new[]
                 {
                     ("Isim", "CARI_HESAPLAR"), ("GuidAlanAdi", "cari_Guid"), ("LastupdateAlanAdi", "cari_lastup_date"),
                     ("LastupdateKontrolEt", "1"), ("Fieldlar", fieldlar), ("KontrollerIf", ""),
                 })
            Ayar(kaynak, "Tablo", "CARI_HESAPLAR", ad, deger);
        return (kod, kaynak);
    }

    [Fact]
    public void Firma_veritabaninda_eklenen_ve_degisen_cari_hedef_sunucuya_gonderilir()
    {
        var (kod, kaynak) = Kaynak("cari_Guid, cari_kod, cari_unvan1, cari_lastup_date");
        var guid = Guid.NewGuid();
        _sql.Calistir(kaynak, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_lastup_date) VALUES (@p0, @p1, 'İlk ünvan', @p2)",
            guid, kod, new DateTime(2025, 4, 1, 9, 0, 0));
        var mub = new MikroUygulamaBilgileri { baglantibilgileri = _sql.Baglanti };

        // The first run sends the inserted row, and the service stores its title.
        Assert.Empty(Gonder(mub));
        Assert.Equal("İlk ünvan", Unvan(guid));

        // The trigger the first run installed marks the changed row unsent again.
        _sql.Calistir(kaynak, "UPDATE CARI_HESAPLAR SET cari_unvan1 = 'İkinci ünvan', cari_lastup_date = @p0 WHERE cari_Guid = @p1",
            new DateTime(2025, 4, 2, 9, 0, 0), guid);
        Assert.Empty(Gonder(mub));
        Assert.Equal("İkinci ünvan", Unvan(guid));
    }

    [Fact]
    public void Tarihi_bos_cari_tarihli_cariyle_birlikte_gonderilir_ve_tarihi_bos_kalir()
    {
        var (kod, kaynak) = Kaynak("cari_Guid, cari_kod, cari_unvan1, cari_create_date, cari_lastup_date");
        Guid tarihli = Guid.NewGuid(), tarihsiz = Guid.NewGuid();
        var t = new DateTime(2025, 5, 1, 9, 30, 0);
        // @p3 is bound twice, so both date columns get the same value, which is null for the
        // second customer.
        const string ekle = "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_create_date, cari_lastup_date) VALUES (@p0, @p1, @p2, @p3, @p3)";
        _sql.Calistir(kaynak, ekle, tarihli, kod + "1", "Tarihli", t);
        _sql.Calistir(kaynak, ekle, tarihsiz, kod + "2", "Tarihsiz", null);

        Assert.Empty(Gonder(new MikroUygulamaBilgileri { baglantibilgileri = _sql.Baglanti }));
        Assert.Equal(new object[] { "Tarihli", t, t }, new[] { Unvan(tarihli), Deger(tarihli, "cari_create_date"), Deger(tarihli, "cari_lastup_date") });
        // The undated customer is sent in the same run, and its dates stay null instead of being
        // filled in.
        Assert.Equal(new object[] { "Tarihsiz", DBNull.Value, DBNull.Value }, new[] { Unvan(tarihsiz), Deger(tarihsiz, "cari_create_date"), Deger(tarihsiz, "cari_lastup_date") });
    }
}
