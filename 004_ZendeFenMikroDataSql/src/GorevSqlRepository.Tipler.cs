/*
 * Stores and reads job types, the data fields attached to each type, and job-level linked data in
 * SQL Server, and looks up candidate records in a firm database. Each public method opens its own
 * connection through _factory. Multi-statement writes share one transaction that is rolled back
 * and rethrown on any exception. Data fields and job-level linked data are saved by deleting the
 * existing rows and inserting the given list. Lookup and user-name SQL read from a database whose
 * name comes from _ctx and is checked by GorevDbCozumleyici.GuvenliDbAdi before it is placed in
 * the SQL text.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Görev Tipleri (katalog) + Tip-Veri-Alanları + Görev-Veri-Bağları — SQL implementasyonu.
/// </summary>
public partial class GorevSqlRepository : IGorevRepository
{
    // ===================================================================
    // Görev Tipleri
    // ===================================================================

    public async Task<JobType?> GetJobTypeAsync(Guid id, CancellationToken ct = default)
    {
        // The reader lives in its own block, so it is disposed before the data-field query runs on
        // this same connection; SqlClient allows only one open reader per connection unless
        // multiple active result sets are enabled.
        using var conn = _factory.CreateOpenConnection();

        JobType? t = null;
        using (var cmd = conn.CreateCommand())
        {
            // OkuTip reads columns by name, so the column order returned by SELECT * does not
            // matter.
            cmd.CommandText = "SELECT * FROM JobTypes WHERE Id = @Id";
            cmd.Parameters.AddWithValue("@Id", id);
            using var r = await cmd.ExecuteReaderAsync(ct);
            // Only the first row is read. With no row, t stays null, the field query is skipped
            // and null is returned.
            if (await r.ReadAsync(ct))
                t = OkuTip(r);
        }

        if (t is not null)
            t.DataFields = await GetDataFieldsInternalAsync(conn, null, id, ct);

        return t;
    }

    public async Task<Guid> SaveJobTypeAsync(JobType type, CancellationToken ct = default)
    {
        // The new Id is written back to the caller's object before any SQL runs, so the stored
        // row, the JobTypeId stamped on each field, and the returned value all match.
        if (type.Id == Guid.Empty) type.Id = Guid.NewGuid();

        using var conn = _factory.CreateOpenConnection();
        // The existence check, the type write, the field delete and the field inserts all run on
        // this transaction; the catch below rolls all of them back together.
        using var tx = conn.BeginTransaction();
        try
        {
            bool varMi;
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = "SELECT COUNT(*) FROM JobTypes WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", type.Id);
                // A count above zero selects the UPDATE path; otherwise a new row is inserted.
                varMi = Convert.ToInt32(await cmd.ExecuteScalarAsync(ct)) > 0;
            }

            if (varMi)
            {
                using var upd = conn.CreateCommand();
                upd.Transaction = tx;
                // The UPDATE leaves IsSystem, CreatedBy, CreatedByPersonelKodu and CreatedAt at
                // their stored values. UpdatedAt gets the local DateTime.Now, and the object's
                // UpdatedAt property is not changed.
                upd.CommandText = "UPDATE JobTypes SET Name=@Name, Description=@Description, Icon=@Icon, "
                                 + "IsOther=@IsOther, IsActive=@IsActive, UpdatedAt=@Now WHERE Id=@Id";
                // A null Name is stored as an empty string, while a null Description or Icon is
                // stored as SQL NULL.
                upd.Parameters.AddWithValue("@Name", type.Name ?? "");
                upd.Parameters.AddWithValue("@Description", type.Description ?? (object)DBNull.Value);
                upd.Parameters.AddWithValue("@Icon", type.Icon ?? (object)DBNull.Value);
                upd.Parameters.AddWithValue("@IsOther", type.IsOther);
                upd.Parameters.AddWithValue("@IsActive", type.IsActive);
                upd.Parameters.AddWithValue("@Now", DateTime.Now);
                upd.Parameters.AddWithValue("@Id", type.Id);
                await upd.ExecuteNonQueryAsync(ct);
            }
            else
            {
                // CreatedAt is filled only when it is unset, and the value is written back to the
                // object.
                if (type.CreatedAt == default) type.CreatedAt = DateTime.Now;
                using var ins = conn.CreateCommand();
                ins.Transaction = tx;
                ins.CommandText = "INSERT INTO JobTypes (Id, Name, Description, Icon, IsSystem, IsOther, IsActive, "
                                + "CreatedBy, CreatedByPersonelKodu, CreatedAt, UpdatedAt) "
                                + "VALUES (@Id, @Name, @Description, @Icon, @IsSystem, @IsOther, @IsActive, "
                                + "@CreatedBy, @CreatedByPersonelKodu, @CreatedAt, @UpdatedAt)";
                ins.Parameters.AddWithValue("@Id", type.Id);
                ins.Parameters.AddWithValue("@Name", type.Name ?? "");
                ins.Parameters.AddWithValue("@Description", type.Description ?? (object)DBNull.Value);
                ins.Parameters.AddWithValue("@Icon", type.Icon ?? (object)DBNull.Value);
                ins.Parameters.AddWithValue("@IsSystem", type.IsSystem);
                ins.Parameters.AddWithValue("@IsOther", type.IsOther);
                ins.Parameters.AddWithValue("@IsActive", type.IsActive);
                ins.Parameters.AddWithValue("@CreatedBy", type.CreatedBy ?? "");
                ins.Parameters.AddWithValue("@CreatedByPersonelKodu", type.CreatedByPersonelKodu ?? (object)DBNull.Value);
                ins.Parameters.AddWithValue("@CreatedAt", type.CreatedAt);
                // On insert, UpdatedAt comes from the object as given and is NULL when the object
                // has none.
                ins.Parameters.AddWithValue("@UpdatedAt", type.UpdatedAt ?? (object)DBNull.Value);
                await ins.ExecuteNonQueryAsync(ct);
            }

            // DataFields HER ZAMAN full-replace: eskiler silinir, gelenler yeniden eklenir.
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                // With the old fields gone, an empty DataFields list leaves the type with no
                // fields. DataFields must be non-null: a null list throws in the loop below,
                // inside the try, and everything rolls back.
                cmd.CommandText = "DELETE FROM JobTypeDataFields WHERE JobTypeId=@JobTypeId";
                cmd.Parameters.AddWithValue("@JobTypeId", type.Id);
                await cmd.ExecuteNonQueryAsync(ct);
            }

            foreach (var f in type.DataFields)
            {
                // Each field is re-pointed to this type; FieldOrder is kept as given and not
                // renumbered. Field Ids already set by the caller are kept by
                // InsertDataFieldAsync.
                f.JobTypeId = type.Id;
                await InsertDataFieldAsync(conn, tx, f, ct);
            }

            // Commit happens only after every field insert succeeds.
            tx.Commit();
        }
        catch
        {
            // Rollback, then rethrow the original exception to the caller.
            tx.Rollback();
            throw;
        }
        return type.Id;
    }

    // Sistem tipleri korunur (false).
    public async Task<bool> DeleteJobTypeAsync(Guid id, CancellationToken ct = default)
    {
        using var conn = _factory.CreateOpenConnection();
        using var tx = conn.BeginTransaction();
        try
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                // With no matching row, MAX gives NULL and ISNULL turns it into 0, so an unknown
                // id counts as non-system. A row with IsSystem true gives 1, and the method
                // returns false without deleting anything.
                cmd.CommandText = "SELECT ISNULL(MAX(CAST(IsSystem AS int)),0) FROM JobTypes WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", id);
                var sistem = Convert.ToInt32(await cmd.ExecuteScalarAsync(ct)) != 0;
                if (sistem)
                {
                    // The transaction is rolled back explicitly before the early return, since
                    // nothing has been written.
                    tx.Rollback();
                    return false;
                }
            }

            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                // Child field rows are removed before the JobTypes row itself.
                cmd.CommandText = "DELETE FROM JobTypeDataFields WHERE JobTypeId=@Id";
                cmd.Parameters.AddWithValue("@Id", id);
                await cmd.ExecuteNonQueryAsync(ct);
            }

            int n;
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = "DELETE FROM JobTypes WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", id);
                n = await cmd.ExecuteNonQueryAsync(ct);
            }

            tx.Commit();
            // n counts deleted JobTypes rows. For an unknown id the committed deletes affect
            // nothing, so the result is false.
            return n > 0;
        }
        catch
        {
            tx.Rollback();
            throw;
        }
    }

    // -----------------------------------------------------------------
    // Sistem tipleri (Müşteri Ziyareti/Teslimat/Tahsilat/Diğer)
    // -----------------------------------------------------------------
    // Idempotent: var olan tiplere dokunulmaz. Eski Genel tipi, hiçbir görevde
    // kullanılmıyorsa alanlarıyla birlikte silinir.
    private static async Task SeedSistemTipleriAsync(SqlConnection conn, CancellationToken ct)
    {
        // Takes an already open connection and uses no transaction, so each statement commits on
        // its own. The batch deletes TipGenel and its fields only when no JobItems row refers to
        // it; otherwise both stay in place.
        using (var legacySil = conn.CreateCommand())
        {
            legacySil.CommandText =
                "IF NOT EXISTS (SELECT 1 FROM JobItems WHERE JobTypeId=@Id) "
                + "BEGIN DELETE FROM JobTypeDataFields WHERE JobTypeId=@Id; DELETE FROM JobTypes WHERE Id=@Id; END";
            legacySil.Parameters.AddWithValue("@Id", TipGenel);
            await legacySil.ExecuteNonQueryAsync(ct);
        }

        // Four system types, each with id constant, name, icon, IsOther flag and an ordered list
        // of field keys with a required flag.
        var tipler = new (Guid Id, string Ad, string Icon, bool IsOther, (string ConfigKey, bool IsRequired)[] Alanlar)[]
        {
            (TipMusteriZiyareti, "Müşteri Ziyareti", "🤝", false,
             new (string ConfigKey, bool IsRequired)[] { ("CARI", true) }),
            (TipTeslimat, "Teslimat", "🚚", false,
             new (string ConfigKey, bool IsRequired)[] { ("CARI", true), ("DEPO", false) }),
            (TipTahsilat, "Tahsilat", "💰", false,
             new (string ConfigKey, bool IsRequired)[] { ("CARI", true) }),
            (TipDiger, "Diğer", "🗂\uFE0F", true, System.Array.Empty<(string ConfigKey, bool IsRequired)>()),
        };

        foreach (var t in tipler)
        {
            bool var;
            using (var varMi = conn.CreateCommand())
            {
                varMi.CommandText = "SELECT COUNT(*) FROM JobTypes WHERE Id=@Id";
                varMi.Parameters.AddWithValue("@Id", t.Id);
                // A type that already exists is skipped entirely, including its fields. Changes to
                // a field list here therefore do not reach types already in the table.
                var = Convert.ToInt32(await varMi.ExecuteScalarAsync(ct)) > 0;
            }
            // If a run stops part way, types inserted so far stay in the table. The next run skips
            // them and inserts the rest.
            if (var) continue;

            using (var ins = conn.CreateCommand())
            {
                // Seeded rows are forced to IsSystem=1 and IsActive=1, and use server time
                // (getdate) instead of client DateTime.Now.
                ins.CommandText =
                    "INSERT INTO JobTypes (Id, Name, Description, Icon, IsSystem, IsOther, IsActive, CreatedBy, CreatedAt) "
                    + "VALUES (@Id, @Name, NULL, @Icon, 1, @IsOther, 1, N'sistem', getdate())";
                ins.Parameters.AddWithValue("@Id", t.Id);
                ins.Parameters.AddWithValue("@Name", t.Ad);
                ins.Parameters.AddWithValue("@Icon", t.Icon);
                ins.Parameters.AddWithValue("@IsOther", t.IsOther);
                await ins.ExecuteNonQueryAsync(ct);
            }

            // FieldOrder follows array position from zero. For Teslimat, CARI gets 0 and DEPO gets
            // 1.
            var sira = 0;
            foreach (var a in t.Alanlar)
            {
                using var fins = conn.CreateCommand();
                fins.CommandText =
                    "INSERT INTO JobTypeDataFields (Id, JobTypeId, ConfigKey, FieldLabel, FieldOrder, IsRequired, CreatedAt) "
                    + "VALUES (@Id, @JobTypeId, @ConfigKey, @FieldLabel, @FieldOrder, @IsRequired, getdate())";
                fins.Parameters.AddWithValue("@Id", Guid.NewGuid());
                fins.Parameters.AddWithValue("@JobTypeId", t.Id);
                fins.Parameters.AddWithValue("@ConfigKey", a.ConfigKey);
                // The label is not stored in the tuple; it comes from
                // JobDataSource.VarsayilanEtiket for the key.
                fins.Parameters.AddWithValue("@FieldLabel", JobDataSource.VarsayilanEtiket(a.ConfigKey));
                fins.Parameters.AddWithValue("@FieldOrder", sira++);
                fins.Parameters.AddWithValue("@IsRequired", a.IsRequired);
                await fins.ExecuteNonQueryAsync(ct);
            }
        }
    }

    // -----------------------------------------------------------------
    // JobTypeDataField (tablo: JobTypeDataFields)
    // -----------------------------------------------------------------
    private static async Task InsertDataFieldAsync(SqlConnection conn, SqlTransaction? tx, JobTypeDataField f, CancellationToken ct)
    {
        // Missing Id and CreatedAt are filled on the caller's object. The transaction is optional,
        // so this can run inside a save or on its own.
        if (f.Id == Guid.Empty) f.Id = Guid.NewGuid();
        if (f.CreatedAt == default) f.CreatedAt = DateTime.Now;
        using var cmd = conn.CreateCommand();
        if (tx is not null) cmd.Transaction = tx;
        cmd.CommandText =
            "INSERT INTO JobTypeDataFields (Id, JobTypeId, ConfigKey, FieldLabel, FieldOrder, IsRequired, CreatedAt) "
            + "VALUES (@Id, @JobTypeId, @ConfigKey, @FieldLabel, @FieldOrder, @IsRequired, @CreatedAt)";
        cmd.Parameters.AddWithValue("@Id", f.Id);
        cmd.Parameters.AddWithValue("@JobTypeId", f.JobTypeId);
        // A null ConfigKey is stored as an empty string; a null FieldLabel is stored as SQL NULL.
        cmd.Parameters.AddWithValue("@ConfigKey", f.ConfigKey ?? "");
        cmd.Parameters.AddWithValue("@FieldLabel", f.FieldLabel ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@FieldOrder", f.FieldOrder);
        cmd.Parameters.AddWithValue("@IsRequired", f.IsRequired);
        cmd.Parameters.AddWithValue("@CreatedAt", f.CreatedAt);
        await cmd.ExecuteNonQueryAsync(ct);
    }

    private static async Task<List<JobTypeDataField>> GetDataFieldsInternalAsync(SqlConnection conn, SqlTransaction? tx, Guid jobTypeId, CancellationToken ct)
    {
        var list = new List<JobTypeDataField>();
        using var cmd = conn.CreateCommand();
        if (tx is not null) cmd.Transaction = tx;
        // Fields come back sorted by FieldOrder. With no rows the result is an empty list, not
        // null.
        cmd.CommandText = "SELECT * FROM JobTypeDataFields WHERE JobTypeId=@JobTypeId ORDER BY FieldOrder ASC";
        cmd.Parameters.AddWithValue("@JobTypeId", jobTypeId);
        using var r = await cmd.ExecuteReaderAsync(ct);
        while (await r.ReadAsync(ct)) list.Add(OkuDataField(r));
        return list;
    }

    // -----------------------------------------------------------------
    // Şema → model dönüştürücüler
    // -----------------------------------------------------------------
    private static JobType OkuTip(SqlDataReader r) => new()
    {
        Id = r.GetGuid(r.GetOrdinal("Id")),
        Name = GetStr(r, "Name"),
        Description = GetStrN(r, "Description"),
        Icon = GetStrN(r, "Icon"),
        IsSystem = GetBool(r, "IsSystem"),
        IsOther = GetBool(r, "IsOther"),
        IsActive = GetBool(r, "IsActive"),
        CreatedBy = GetStr(r, "CreatedBy"),
        CreatedByPersonelKodu = GetStrN(r, "CreatedByPersonelKodu"),
        CreatedAt = r.GetDateTime(r.GetOrdinal("CreatedAt")),
        UpdatedAt = GetDateN(r, "UpdatedAt"),
    };

    /// <summary>
    /// Maps columns by name. Id, JobTypeId and CreatedAt use typed getters directly, so the column
    /// values must be non-null.
    /// </summary>
    private static JobTypeDataField OkuDataField(SqlDataReader r) => new()
    {
        Id = r.GetGuid(r.GetOrdinal("Id")),
        JobTypeId = r.GetGuid(r.GetOrdinal("JobTypeId")),
        ConfigKey = GetStr(r, "ConfigKey"),
        FieldLabel = GetStrN(r, "FieldLabel"),
        FieldOrder = GetInt(r, "FieldOrder"),
        IsRequired = GetBool(r, "IsRequired"),
        CreatedAt = r.GetDateTime(r.GetOrdinal("CreatedAt")),
    };

    // ===================================================================
    // Görev-Veri-Bağları
    // ===================================================================

    public async Task<IReadOnlyList<JobLinkedData>> GetLinkedDataAsync(Guid jobId, CancellationToken ct = default)
    {
        using var conn = _factory.CreateOpenConnection();
        // Uses a fresh connection and no transaction.
        return await GetLinkedDataInternalAsync(conn, null, jobId, ct);
    }

    // Görev düzeyindeki (aşamaya bağlı olmayan) bağlı veriler tamamen değiştirilir.
    public async Task<bool> SetLinkedDataAsync(Guid jobId, IReadOnlyList<JobLinkedData> items, CancellationToken ct = default)
    {
        using var conn = _factory.CreateOpenConnection();
        using var tx = conn.BeginTransaction();
        try
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                // Only rows with StageId NULL are replaced; linked data tied to a stage stays
                // untouched.
                cmd.CommandText = "DELETE FROM JobLinkedData WHERE JobId=@JobId AND StageId IS NULL";
                cmd.Parameters.AddWithValue("@JobId", jobId);
                await cmd.ExecuteNonQueryAsync(ct);
            }

            foreach (var d in items)
            {
                // Each item is mutated: JobId is forced to this job and StageId to null, so every
                // given item is saved as job-level data for jobId.
                d.JobId = jobId;
                d.StageId = null;
                await InsertLinkedDataAsync(conn, tx, d, ct);
            }

            tx.Commit();
        }
        catch
        {
            tx.Rollback();
            throw;
        }

        // The owner lookup and the audit write run after the commit, on the same connection but
        // outside the transaction. If they throw, the linked-data change is already committed.
        var sahip = await SahipKoduAsync(conn, jobId, ct);
        await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, jobId, "Job", jobId.ToString(),
            "LinkedDataChange", null, null, "Bağlı veriler güncellendi.", sahip, ct));
        // The method reaches here only on success; failures surface as exceptions, never as false.
        return true;
    }

    // ===================================================================
    // Arama seçimi veri aday API'si
    // ===================================================================

    public Task<IReadOnlyList<GorevVeriAdayi>> LookupAsync(string configKey, string term, int limit = 30, CancellationToken ct = default)
        => LookupAsync(configKey, term, limit, GorevLookupKapsami.Kisitsiz, ct);

    public async Task<IReadOnlyList<GorevVeriAdayi>> LookupAsync(string configKey, string term, int limit, GorevLookupKapsami kapsam, CancellationToken ct = default)
    {
        // limit is clamped to 1..200, and values below 1 fall back to 30. For example, 0 becomes
        // 30 and 500 becomes 200.
        if (limit < 1) limit = 30;
        if (limit > 200) limit = 200;

        // FirmaDbName is used unless it is blank, in which case DbName is used.
        var firma = string.IsNullOrWhiteSpace(_ctx.FirmaDbName) ? _ctx.DbName : _ctx.FirmaDbName;
        // A database name cannot be a SQL parameter, so it is checked before being bracketed into
        // the query text. A rejected name returns an empty list without opening a connection.
        if (!GorevDbCozumleyici.GuvenliDbAdi(firma))
            return new List<GorevVeriAdayi>();
        var prefix = $"[{firma}].dbo.";

        var ekParametreler = new List<(string Ad, object Deger)>();
        // A null scope means Kisitsiz. Suzgec returns an SQL fragment that is appended after the
        // search condition, and it may add named values to ekParametreler, which are bound further
        // down.
        var suzgec = (kapsam ?? GorevLookupKapsami.Kisitsiz).Suzgec(configKey ?? "", ekParametreler);

        string sql;
        // The key is matched case-insensitively. Any key other than CARI, STOK or DEPO returns an
        // empty list.
        switch ((configKey ?? "").ToUpperInvariant())
        {
            case "CARI":
                // @bos = 1 turns off the text match, so a blank term returns the first n rows in
                // name order. CARI also leaves out rows with cari_iptal other than 0.
                sql = "SELECT TOP(@n) cari_kod, cari_unvan1 FROM " + prefix + "CARI_HESAPLAR WITH (NOLOCK) "
                    + "WHERE cari_iptal = 0 AND (@bos = 1 OR cari_kod COLLATE Turkish_CI_AS LIKE @q "
                    + "OR cari_unvan1 COLLATE Turkish_CI_AS LIKE @q)" + suzgec + " ORDER BY cari_unvan1";
                break;
            case "STOK":
                sql = "SELECT TOP(@n) sto_kod, sto_isim FROM " + prefix + "STOKLAR WITH (NOLOCK) "
                    + "WHERE (@bos = 1 OR sto_kod COLLATE Turkish_CI_AS LIKE @q "
                    + "OR sto_isim COLLATE Turkish_CI_AS LIKE @q)" + suzgec + " ORDER BY sto_isim";
                break;
            case "DEPO":
                // dep_no is cast to text so it can be LIKE-matched and returned as the string
                // code.
                sql = "SELECT TOP(@n) CAST(dep_no AS nvarchar(10)) AS kod, dep_adi FROM " + prefix + "DEPOLAR WITH (NOLOCK) "
                    + "WHERE (@bos = 1 OR dep_adi COLLATE Turkish_CI_AS LIKE @q "
                    + "OR CAST(dep_no AS nvarchar(10)) LIKE @q)" + suzgec + " ORDER BY dep_no";
                break;
            default:
                return new List<GorevVeriAdayi>();
        }

        var list = new List<GorevVeriAdayi>();
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        var bos = string.IsNullOrWhiteSpace(term);
        cmd.Parameters.AddWithValue("@n", limit);
        cmd.Parameters.AddWithValue("@bos", bos ? 1 : 0);
        // The trimmed term is wrapped in % for a contains match; for example " ab " becomes
        // "%ab%". Any % or _ inside the term also acts as a LIKE wildcard.
        cmd.Parameters.AddWithValue("@q", "%" + (term ?? "").Trim() + "%");
        foreach (var (ad, deger) in ekParametreler)
            cmd.Parameters.AddWithValue(ad, deger);

        using var r = await cmd.ExecuteReaderAsync(ct);
        while (await r.ReadAsync(ct))
        {
            // Column 0 becomes Kod and column 1 becomes Ad. NULL values become empty strings.
            list.Add(new GorevVeriAdayi
            {
                Kod = r.IsDBNull(0) ? "" : r.GetValue(0).ToString() ?? "",
                Ad = r.IsDBNull(1) ? "" : r.GetValue(1).ToString() ?? "",
            });
        }
        return list;
    }

    private string AppKullaniciAdCozumSql()
    {
        // The database name is chosen and checked the same way as in LookupAsync.
        var firma = string.IsNullOrWhiteSpace(_ctx.FirmaDbName) ? _ctx.DbName : _ctx.FirmaDbName;
        if (!GorevDbCozumleyici.GuvenliDbAdi(firma))
            return "SELECT CAST(NULL AS nvarchar(50)) AS kod, CAST(NULL AS nvarchar(400)) AS ad WHERE 1=0";
        var prefix = $"[{firma}].dbo.";
        // The inner query turns name/value rows for program 'akilli' into one row per
        // ParametreUser using MAX(CASE). The display name is Ad plus Soyad, then the linked
        // personnel name found through CariPersonelKodu, then the code itself. NULLIF turns blank
        // joined names into NULL so COALESCE moves on to the next choice.
        return $"""
        SELECT u.kod AS kod,
               LTRIM(RTRIM(COALESCE(
                   NULLIF(LTRIM(RTRIM(ISNULL(u.ad,'') + ' ' + ISNULL(u.soyad,''))), ''),
                   NULLIF(LTRIM(RTRIM(ISNULL(c.cari_per_adi,'') + ' ' + ISNULL(c.cari_per_soyadi,''))), ''),
                   u.kod))) AS ad
        FROM (
            SELECT p.ParametreUser AS kod,
                MAX(CASE WHEN p.ParametreAdi='CariPersonelKodu' THEN p.ParametreDegeri END) AS cpk,
                MAX(CASE WHEN p.ParametreAdi='Ad'              THEN p.ParametreDegeri END) AS ad,
                MAX(CASE WHEN p.ParametreAdi='Soyad'           THEN p.ParametreDegeri END) AS soyad
            FROM {prefix}_FENVELIA_PARAMETRELER p WITH (NOLOCK)
            WHERE p.ParametreProgram='akilli'
            GROUP BY p.ParametreUser
        ) u
        LEFT JOIN {prefix}CARI_PERSONEL_TANIMLARI c WITH (NOLOCK) ON c.cari_per_kod = u.cpk
        """;
    }
}
