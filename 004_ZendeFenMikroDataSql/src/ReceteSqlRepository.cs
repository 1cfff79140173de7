/*
 * Reads recipe rows for a product from the URUN_RECETELERI table and reports whether any such row
 * exists. Both queries open a fresh connection from the injected factory and filter on the main
 * code and the definition code. They return an already completed task, so the database work
 * happens synchronously before the caller awaits. A blank product code short-circuits both methods
 * without touching the database.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Receteler;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql
{
	public class ReceteSqlRepository : IReceteRepository
	{
		/// <summary>
		/// Supplies a new open connection for each call; the repository keeps no connection of its
		/// own between calls.
		/// </summary>
		private readonly ISqlConnectionFactory _factory;

		/// <summary>
		/// Every column is wrapped in ISNULL so the typed reader calls below never meet a DBNull.
		/// The order here fixes the ordinals 0 to 13 used when mapping, so adding or reordering a
		/// column means updating those indices too.
		/// </summary>
		private const string Kolonlar =
			"ISNULL(rec_anakod,''),ISNULL(rec_tanimkod,''),ISNULL(rec_tuketim_kod,''),ISNULL(rec_aciklama,''),ISNULL(rec_satirno,0)," +
			"ISNULL(rec_anabirim,0),ISNULL(rec_tuketim_tur,0),ISNULL(rec_tuketim_birim,0),ISNULL(rec_uretim_tuketim,0),ISNULL(rec_depono,0)," +
			"ISNULL(rec_eklenme_sarti,0),ISNULL(rec_anamiktar,0),ISNULL(rec_tuketim_miktar,0),ISNULL(rec_fireyuzde,0)";

		public ReceteSqlRepository(ISqlConnectionFactory factory)
		{
			_factory = factory;
		}

		public Task<IReadOnlyList<ReceteSatiri>> GetSatirlarAsync(string urunKodu, string tanimKodu = "", System.Threading.CancellationToken ct = default)
		{
			var liste = new List<ReceteSatiri>();
			// A null, empty or whitespace product code yields an empty list rather than a query.
			if (string.IsNullOrWhiteSpace(urunKodu))
				return Task.FromResult<IReadOnlyList<ReceteSatiri>>(liste);

			using var conn = _factory.CreateOpenConnection();
			using var cmd = conn.CreateCommand();
			// ISNULL on rec_tanimkod lets an empty definition code match rows whose column is NULL
			// as well as rows holding ''. Rows come back in rec_satirno order.
			cmd.CommandText = "SELECT " + Kolonlar + " FROM URUN_RECETELERI WITH (NOLOCK) WHERE rec_anakod=@anakod AND ISNULL(rec_tanimkod,'')=@tanimkod ORDER BY rec_satirno";
			cmd.Parameters.Add(new SqlParameter("@anakod", urunKodu));
			cmd.Parameters.Add(new SqlParameter("@tanimkod", tanimKodu ?? ""));
			using var rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				liste.Add(new ReceteSatiri
				{
					rec_anakod = rdr.GetString(0),
					rec_tanimkod = rdr.GetString(1),
					rec_tuketim_kod = rdr.GetString(2),
					rec_aciklama = rdr.GetString(3),
					rec_satirno = rdr.GetInt32(4),
					rec_anabirim = rdr.GetInt32(5),
					rec_tuketim_tur = rdr.GetInt32(6),
					rec_tuketim_birim = rdr.GetInt32(7),
					rec_uretim_tuketim = rdr.GetInt32(8),
					rec_depono = rdr.GetInt32(9),
					rec_eklenme_sarti = rdr.GetInt32(10),
					rec_anamiktar = Convert.ToDouble(rdr.GetValue(11)),/*SQL FLOAT→double (Reçete modelinde double)*/
					rec_tuketim_miktar = Convert.ToDouble(rdr.GetValue(12)),
					rec_fireyuzde = Convert.ToDouble(rdr.GetValue(13)),
				});
			}
			return Task.FromResult<IReadOnlyList<ReceteSatiri>>(liste);
		}

		public Task<bool> ReceteVarMiAsync(string urunKodu, string tanimKodu = "", System.Threading.CancellationToken ct = default)
		{
			if (string.IsNullOrWhiteSpace(urunKodu)) return Task.FromResult(false);

			using var conn = _factory.CreateOpenConnection();
			using var cmd = conn.CreateCommand();
			// TOP 1 stops at the first match, so Read returning true means at least one recipe row
			// exists for the pair of codes.
			cmd.CommandText = "SELECT TOP 1 1 FROM URUN_RECETELERI WITH (NOLOCK) WHERE rec_anakod=@anakod AND ISNULL(rec_tanimkod,'')=@tanimkod";
			cmd.Parameters.Add(new SqlParameter("@anakod", urunKodu));
			cmd.Parameters.Add(new SqlParameter("@tanimkod", tanimKodu ?? ""));
			using var rdr = cmd.ExecuteReader();
			return Task.FromResult(rdr.Read());
		}
	}
}
