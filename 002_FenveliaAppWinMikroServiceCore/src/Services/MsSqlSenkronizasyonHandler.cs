/*
 * Serves the MSSQL sync HTTP endpoints: a liveness check, a fixed version string, the configured
 * database name, and two batch writers that receive a binary-serialized DataTable and upsert or
 * delete its rows. Both writers resolve the database name from the id and key. They pass that name
 * and the table and column identifiers through SenkronSqlKoruma before splicing them into SQL
 * text, then read the body with DataTableManualReader. One parameterized statement runs per row
 * inside a single transaction. A failing row rolls back the whole batch and answers with a binary
 * error; on success the reply is true plus the comma-joined guid values of the processed rows.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.MikroService.Core.Services;

public static class MSSqlSenkronizasyonHandler
{
    private static string BasePath => AppContext.BaseDirectory;

    public static async Task IsAlive(HttpContext ctx)
    {
        await ResponseHelper.WriteTextMessage(ctx, "true");
    }

    public static async Task GetVersion(HttpContext ctx)
    {
        await ResponseHelper.WriteTextMessage(ctx, "32046");
    }

    public static async Task GetMikroDBName(HttpContext ctx, string veritabaniid, string key)
    {
        // The name is returned as resolved, without the allow-list check the writers apply.
        var MikroDBName = ConfigHelper.GetMSSqlSenkronMikroDbName(veritabaniid, key);

        SqlBaglantiBilgileri baglantibilgileri;
        // Connection settings are only read here; if reading them fails, the reply is a text
        // message instead of the name.
        try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteTextMessage(ctx, "Sunucu bağlantı bilgileri okunamadı.");
            return;
        }

        await ResponseHelper.WriteTextMessage(ctx, MikroDBName);
    }

    // =========================================================================
    // DataTable Kaydetme (Insert/Update)
    // =========================================================================
	public static async Task InsertOrUpdateRecord(
	    HttpContext ctx,
	    string veritabaniid,
	    string key,
	    string tabloadi,
	    string tabloguidadi,
	    string tablolastupdateadi,
	    string lastupdatekontrolu,
	    string kontrolif)
	{
		// Identifiers are decoded before validation so that HedefGecerli checks the same text that
		// is later spliced into SQL.
		veritabaniid = WebUtility.UrlDecode(veritabaniid);
		key = WebUtility.UrlDecode(key);
		tabloadi = WebUtility.UrlDecode(tabloadi);
		tabloguidadi = WebUtility.UrlDecode(tabloguidadi);
		tablolastupdateadi = WebUtility.UrlDecode(tablolastupdateadi);
		lastupdatekontrolu = WebUtility.UrlDecode(lastupdatekontrolu);
		// The route value was already percent-decoded once; decoding it again would turn "%01" into a
		// control character and a sent "+" (%2B) into a space. The condition is decoded once from the
		// last segment as it was sent ("+" for a space, %2F for "/").
		kontrolif = WebUtility.UrlDecode(ctx.Features.Get<IHttpRequestFeature>().RawTarget.Split('?')[0].Split('/')[^1]);

		// The first character of the decoded segment is dropped, so the condition proper starts at
		// its second character; a segment decoding to "Xa=1" yields "a=1". A path ending in "/"
		// gives an empty segment and therefore no condition.
		if (kontrolif != "")
		{
			kontrolif = kontrolif.Remove(0, 1);
		}

		// If the id and key resolve to a null or blank name, HedefGecerli answers "Veritabanı
		// bulunamadı." and the request ends.
		var MikroDBName = ConfigHelper.GetMSSqlSenkronMikroDbName(veritabaniid, key);

		// The table, guid column and last-update column names must all pass the identifier
		// allow-list, even when lastupdatekontrolu is not "1".
		if (!await HedefGecerli(ctx, MikroDBName, tabloadi, tabloguidadi, tablolastupdateadi)) return;
		// The condition goes into the SQL text verbatim, so it is parsed as a single T-SQL boolean
		// expression before the body is read; an empty condition passes.
		if (!SenkronSqlKoruma.KosulGecerli(kontrolif))
		{
			await ResponseHelper.WriteBinaryError(ctx, "Geçersiz koşul: " + kontrolif);
			return;
		}

		SqlBaglantiBilgileri baglantibilgileri;
		try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
		catch (Exception ex)
		{
			LogHelper.LogError(ex.ToString());
			await ResponseHelper.WriteBinaryError(ctx, "Sunucu bağlantı bilgileri okunamadı.");
			return;
		}

		try
		{
			// Collects the guid value of each row whose statement succeeded; this list becomes the
			// reply.
			var IslenenKayitGuidleri = new List<string>();

			using var stream_gelen = new MemoryStream();
			await ctx.Request.Body.CopyToAsync(stream_gelen);
			stream_gelen.Position = 0;

			// Unlike DeleteRecord, the insert body is unwrapped first: SenkronGovdesiniAc expects
			// a gzipped package whose root is a byte array, and that array holds the
			// DataTableManualReader stream.
			var wire = SenkronGovdesiniAc(stream_gelen.ToArray());
			using var gelenStream = new MemoryStream(wire);
			using var reader_acik = new BinaryReader(gelenStream);
			DataTable GelenDataTable = DataTableManualReader(reader_acik);

			// C-1: tablo/kolon adları parametreli sorgu ile bağlanamaz; kimlik tekil allow-list'i geçmezse reddet.
			if (!await KolonlarGecerli(ctx, GelenDataTable)) return;

			// All rows share one connection and one transaction, which is committed only after
			// every row has succeeded.
			var sqlDB = new SqlDB();
			sqlDB.ConnectionOpen(baglantibilgileri, MikroDBName);
			sqlDB.TransactionBegin();

			using SqlCommand command = new SqlCommand();
			command.Connection = sqlDB.Connection;
			command.Transaction = sqlDB.Transaction;

			String field = "";
			String values = "";
			String fieldvalues = "";
			String virgul = "";

			// A single pass builds the three SQL fragments and one typed parameter per column, in
			// column order, and the row loop fills parameters by that index. For columns g and a:
			// field "g,a", values "@g,@a", fieldvalues "g=@g,a=@a".
			foreach (DataColumn column in GelenDataTable.Columns)
			{
				field += virgul + column.ColumnName;
				values += virgul + "@" + column.ColumnName;
				fieldvalues += virgul + column.ColumnName + "=@" + column.ColumnName;
				virgul = ",";

				string DataType = column.DataType.FullName;
				var parameter = new SqlParameter("@" + column.ColumnName, GetDbType(DataType));
				command.Parameters.Add(parameter);
			}

			// For table T with guid column g the text is: IF NOT EXISTS (SELECT * FROM T
			// WITH(NOLOCK) WHERE g=@g) BEGIN INSERT ... END ELSE UPDATE T SET ... WHERE g=@g; an
			// optional condition wraps all of it in IF (...) BEGIN ... END.
			var sql = "";

			//Eger update if kosulu varsa:
			//kontrolif Örnek kosul: "_Program.prg_kod='IV_HIZMET' AND _Program.prg_tarih<=@prg_tarih"

			if (kontrolif != "")
			{
				sql += " IF (" + kontrolif + ") ";
				sql += " BEGIN ";
			}

			//Insert
			sql += " IF NOT EXISTS (SELECT * FROM " + tabloadi + " WITH(NOLOCK) WHERE " + tabloguidadi + "=@" + tabloguidadi + ") ";
			sql += " BEGIN ";
			sql += "   INSERT INTO " + tabloadi + "(" + field + ") VALUES (" + values + ");";
			sql += " END ";

			//Update
			sql += " ELSE ";

			//Last Update Kontrolu
			if (lastupdatekontrolu == "1")
			{
				sql += " IF NOT EXISTS (SELECT * FROM " + tabloadi + " WITH(NOLOCK) WHERE " + tabloguidadi + "=@" + tabloguidadi + " AND " + tablolastupdateadi + "=@" + tablolastupdateadi + ") ";
				sql += " BEGIN ";
			}

			// The guid column is part of the SET list as well, assigned its own value.
			sql += "   UPDATE " + tabloadi + " SET " + fieldvalues + " WHERE " + tabloguidadi + "=@" + tabloguidadi + "; ";

			if (lastupdatekontrolu == "1")
			{
				sql += " END; ";
			}

			if (kontrolif != "")
			{
				sql += " END; ";
			}

			// The same text is reused for every row; only the parameter values change.
			command.CommandText = sql;
			foreach (DataRow row in GelenDataTable.Rows)
			{
				int i = 0;
				foreach (DataColumn column in GelenDataTable.Columns)
				{
					// Values are copied by position, so parameter i always belongs to column i.
					command.Parameters[i].Value = row[i];
					i += 1;
				}
				// Any row that fails, in the statement or in reading its guid column, rolls back
				// the whole batch, including rows already written.
				try
				{
					command.ExecuteNonQuery();
					IslenenKayitGuidleri.Add(row[tabloguidadi].ToString());
				}
				catch (Exception ex)
				{
					// Cleanup errors are swallowed here so that the original exception is the one
					// logged and returned.
					try
					{
						sqlDB.Transaction.Rollback();
						sqlDB.ConnectionClose();
						stream_gelen.Dispose();
						reader_acik.Dispose();
					}
					catch { }

					LogHelper.LogError(ex.ToString());
					string HataMesaji = "Yeni kayıtlar yazılamadı. Hata : " + ex.ToString();
					// The error reply carries both the exception text and the generated SQL.
					HataMesaji = HataMesaji + "Sql : " + sql;
					await ResponseHelper.WriteBinaryError(ctx, HataMesaji);
					return;
				}
			}

			sqlDB.TransactionCommit();
			sqlDB.ConnectionClose();

			stream_gelen.Dispose();
			reader_acik.Dispose();

			//IslenenKayitGuidleri = Hatasiz Islenen Kayitlarin Guidleri
			using var stream = new MemoryStream();
			using var writer = new BinaryWriter(stream);
			// Reply layout: a BinaryWriter bool true, then one length-prefixed string of guids.
			writer.Write(true);

			string islenenkayitlarchr = "";
			int sayac = 0;
			foreach (string item in IslenenKayitGuidleri)
			{
				// sayac marks that an item has already been written, so commas go only between
				// items: g1 and g2 give "g1,g2", and no rows give an empty string.
				if (sayac == 1) islenenkayitlarchr += "," + item;
				else islenenkayitlarchr += item;

				sayac = 1;
			}
			writer.Write(islenenkayitlarchr);

			writer.Flush();
			await ResponseHelper.WriteBinaryStream(ctx, stream);
		}
		catch (Exception ex)
		{
			LogHelper.LogError(ex.ToString());
			await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.ToString());
		}
	}





    // =========================================================================
    // DataTable Silme
    // =========================================================================
	public static async Task DeleteRecord(
	    HttpContext ctx,
	    string veritabaniid,
	    string key,
	    string tabloadi,
	    string tabloguidadi,
	    string tablolastupdateadi)
	{
		// Unlike InsertOrUpdateRecord, these route values are not URL-decoded here.
		var MikroDBName = ConfigHelper.GetMSSqlSenkronMikroDbName(veritabaniid, key);

		// Only the table and guid column names are checked, since deletion uses no last-update
		// column and no condition.
		if (!await HedefGecerli(ctx, MikroDBName, tabloadi, tabloguidadi)) return;

		SqlBaglantiBilgileri baglantibilgileri;
		try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
		catch (Exception ex)
		{
			LogHelper.LogError(ex.ToString());
			await ResponseHelper.WriteBinaryError(ctx, "Sunucu bağlantı bilgileri okunamadı.");
			return;
		}

		try
		{
			var IslenenKayitGuidleri = new List<string>();

			using var stream_gelen = new MemoryStream();
			await ctx.Request.Body.CopyToAsync(stream_gelen);
			stream_gelen.Position = 0;

			// The delete body is read as the raw DataTableManualReader stream, with no gzip
			// unwrapping.
			using var reader = new BinaryReader(stream_gelen);
			DataTable GelenDataTable = DataTableManualReader(reader);

			// C-1: tablo/kolon adları parametreli sorgu ile bağlanamaz; kimlik tekil allow-list'i geçmezse reddet.
			if (!await KolonlarGecerli(ctx, GelenDataTable)) return;

			var sqlDB = new SqlDB();
			sqlDB.ConnectionOpen(baglantibilgileri, MikroDBName);
			sqlDB.TransactionBegin();

			using SqlCommand command = new SqlCommand();
			command.Connection = sqlDB.Connection;
			command.Transaction = sqlDB.Transaction;

			// Every column gets a parameter in column order, although the DELETE text references
			// only the guid parameter.
			foreach (DataColumn column in GelenDataTable.Columns)
			{
				string DataType = column.DataType.FullName;
				var parameter = new SqlParameter("@" + column.ColumnName, GetDbType(DataType));
				command.Parameters.Add(parameter);
			}

			var sql = "DELETE " + tabloadi + " WHERE " + tabloguidadi + " =@" + tabloguidadi;
			command.CommandText = sql;
			foreach (DataRow row in GelenDataTable.Rows)
			{
				int i = 0;
				foreach (DataColumn column in GelenDataTable.Columns)
				{
					command.Parameters[i].Value = row[i];
					i += 1;
				}
				try
				{
					// A guid that matches no row is not an error, so it is still reported as
					// processed.
					command.ExecuteNonQuery();
					IslenenKayitGuidleri.Add(row[tabloguidadi].ToString());
				}
				catch (Exception ex)
				{
					// Unlike the insert path, cleanup failures are logged here before the original
					// error.
					try
					{
						sqlDB.Transaction.Rollback();
						sqlDB.ConnectionClose();
					}
					catch (Exception exx)
					{
						LogHelper.LogError(exx.ToString());
					}

					LogHelper.LogError(ex.ToString());
					await ResponseHelper.WriteBinaryError(ctx, "Silinen kayitlar işlenemedi. Hata : " + ex.ToString());
					return;
				}
			}

			sqlDB.TransactionCommit();
			sqlDB.ConnectionClose();

			stream_gelen.Dispose();
			reader.Dispose();

			using var stream = new MemoryStream();
			using var writer = new BinaryWriter(stream);
			writer.Write(true);

			string islenenkayitlarchr = "";
			int sayac = 0;
			foreach (string item in IslenenKayitGuidleri)
			{
				if (sayac == 1) islenenkayitlarchr += "," + item;
				else islenenkayitlarchr += item;

				sayac = 1;
			}
			writer.Write(islenenkayitlarchr);

			writer.Flush();
			await ResponseHelper.WriteBinaryStream(ctx, stream);
		}
		catch (Exception ex)
		{
			LogHelper.LogError(ex.ToString());
			await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.ToString());
		}
	}

	/// <summary>
	/// An empty body gives an empty array, which DataTableManualReader then fails to read at its
	/// first ReadInt32. A package whose root is not a byte array throws InvalidDataException; both
	/// cases end in the caller's outer catch.
	/// </summary>
	private static byte[] SenkronGovdesiniAc(byte[] govde)
	{
		if (govde.Length == 0) return Array.Empty<byte>();
		return ZendeFen.Mikro.Utility.NrbfBasitKok.GzipPaketAc(govde) as byte[]
		    ?? throw new InvalidDataException("Senkron gövdesinin kökü byte dizisi değil.");
	}

	/// <summary>
	/// DB adı + tablo/kolon adı allow-list geçidi. Sapmada hata yanıtı yazar, false döner.
	/// Çağıran <c>if (!await HedefGecerli(...)) return;</c> ile çıkar.
	/// </summary>
	private static async Task<bool> HedefGecerli(HttpContext ctx, string mikroDBName, params string[] tanimlayicilar)
	{
		if (string.IsNullOrWhiteSpace(mikroDBName))
		{
			LogHelper.LogError("MSSQL senkron: veritabanı kimliği / anahtar eşleşmedi (mssqlsenkronizasyonbilgileri.xml) — istek reddedildi.");
			await ResponseHelper.WriteBinaryError(ctx, "Veritabanı bulunamadı.");
			return false;
		}
		// Identifiers are checked in the order passed, and only the first failing one is named in
		// the reply.
		foreach (var t in tanimlayicilar)
		{
			if (!SenkronSqlKoruma.TanimlayiciGecerli(t))
			{
				await ResponseHelper.WriteBinaryError(ctx, "Geçersiz tablo/kolon adı: " + t);
				return false;
			}
		}
		return true;
	}

	/// <summary>DataTable'daki her kolon adını allow-list'ten geçirir (tablo adında senkronize edilen tablonun kolonları).</summary>
	private static async Task<bool> KolonlarGecerli(HttpContext ctx, DataTable tablo)
	{
		// Column names come from the request body and become both SQL column names and parameter
		// names, so each must pass before any SQL is built; the first bad name ends the request.
		foreach (DataColumn column in tablo.Columns)
		{
			if (!SenkronSqlKoruma.TanimlayiciGecerli(column.ColumnName))
			{
				await ResponseHelper.WriteBinaryError(ctx, "Geçersiz tablo/kolon adı: " + column.ColumnName);
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Maps a column type's full name to a parameter type; any name not listed, such as
	/// System.Int64 or System.Decimal, falls back to DbType.String.
	/// </summary>
	private static DbType GetDbType(string tip)
	{
		return tip switch
		{
			"System.Guid" => DbType.Guid,
			"System.DateTime" => DbType.DateTime,
			"System.Double" => DbType.Double,
			"System.Byte" => DbType.Byte,
			"System.Int32" => DbType.Int32,
			"System.String" => DbType.String,
			"System.Boolean" => DbType.Boolean,
			"System.Int16" => DbType.Int16,
			_ => DbType.String,
		};
	}

	public static byte[] DecompressGZip(byte[] compressedData)
	{
		// Empty input returns an empty array; otherwise the whole gzip stream is inflated into
		// memory.
		if (compressedData.Length == 0) return Array.Empty<byte>();

		using var compressedStream = new MemoryStream(compressedData);
		using var decompressedStream = new MemoryStream();
		using (var gzipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
		{
			gzipStream.CopyTo(decompressedStream);
		}
		return decompressedStream.ToArray();
	}

	/// <summary>
	/// Stream layout: an Int32 column count; for each column a name and a type name, both
	/// BinaryReader strings; an Int32 row count; then each row's values in column order. A type
	/// name that Type.GetType cannot resolve makes the column a string column.
	/// </summary>
	public static DataTable DataTableManualReader(BinaryReader reader)
	{
	    var table = new DataTable();

        // 1. Kolon sayısı ve Metadataları oku
        int columnCount = reader.ReadInt32();
        for (int i = 0; i < columnCount; i++)
        {
            string ad = reader.ReadString();
            string typeName = reader.ReadString();
            Type type = Type.GetType(typeName);
            table.Columns.Add(ad, type ?? typeof(string));
        }

        // 2. Satırları oku
        int rowCount = reader.ReadInt32();
        for (int i = 0; i < rowCount; i++)
        {
            object[] values = new object[columnCount];
            for (int j = 0; j < columnCount; j++)
            {
                // Each value's encoding follows its column type, so the writer must use exactly
                // the same column list; one mismatch misaligns every later read.
                Type type = table.Columns[j].DataType;

                // Sadece en sık kullanılan temel tipleri ayrı yazarak decimal'i bypass ediyoruz
                if (type == typeof(string))
                {
                    // In string columns an empty string stays empty; it is not turned into DBNull.
                    values[j] = reader.ReadString();
                }
                else if (type == typeof(double))
                {
                    // Double'ı string olarak okuyup kültürden bağımsız çeviriyoruz
                    double d = double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                    // For example, "1.5" parses to 1.5 regardless of the server's culture.
                    values[j] = d;
                }
                else if (type == typeof(DateTime))
                {
                    // An empty (NULL) date is sent as DateTime.MinValue's ticks, 0, and is written as NULL.
                    long tik = reader.ReadInt64();
                    values[j] = tik == 0 ? DBNull.Value : new DateTime(tik);
                }
                else if (type == typeof(byte)) values[j] = reader.ReadByte();
                else if (type == typeof(short)) values[j] = reader.ReadInt16();
                else if (type == typeof(int)) values[j] = reader.ReadInt32();
                else if (type == typeof(long)) values[j] = reader.ReadInt64();
                else if (type == typeof(bool)) values[j] = reader.ReadBoolean();
                else
                {
                    // Guid vb. diğer tipler string olarak okunur; boşsa DBNull
                    string raw = reader.ReadString();
                    values[j] = !string.IsNullOrEmpty(raw) ? raw : DBNull.Value;
                }
            }
            // Rows.Add stores each value into its column type; a value that cannot be stored there
            // throws, and the caller's outer catch reports it.
            table.Rows.Add(values);
        }
        return table;
	}
}
