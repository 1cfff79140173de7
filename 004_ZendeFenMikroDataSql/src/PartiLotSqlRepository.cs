/*
 * Reads lot and batch cards from PARTILOT in three ways: the batch codes of a stock, the lot
 * numbers of a stock (optionally within one batch), and the stocks and lots opened under a batch
 * code. Each method checks for cancellation, opens its own connection from the factory, and runs
 * one parameterised query on it. It skips cancelled cards (pl_iptal = 0), disposes the reader,
 * command and connection on return, and hands back the rows as a completed task.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Parti/lot kartları (PARTILOT): stoğun partileri, partinin lotları ve partiden stoklar.</summary>
    public class PartiLotSqlRepository : IPartiLotRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public PartiLotSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>Kodu = parti kodu, Ismi = ilk kartın açıklaması; parti koduna göre sıralı.</summary>
        public Task<List<GenelListe>> GetPartiKodlariAsync(string stokKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<GenelListe>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // GROUP BY gives one row per batch code, so a batch spread over several lot cards
            // appears once, and MIN picks the lowest of its descriptions. Cards with an empty
            // batch code are left out.
            cmd.CommandText = "SELECT pl_partikodu, MIN(pl_aciklama) FROM PARTILOT WITH (NOLOCK) " +
                              "WHERE pl_stokkodu = @stok AND pl_iptal = 0 AND pl_partikodu <> '' GROUP BY pl_partikodu ORDER BY pl_partikodu";
            // A null stock code is sent as an empty string, so it matches only cards whose stock
            // code is empty rather than failing.
            cmd.Parameters.AddWithValue("@stok", stokKodu ?? "");
            using var r = cmd.ExecuteReader();
            while (r.Read()) liste.Add(new GenelListe(SQL.GetSafeString(r, 0), SQL.GetSafeString(r, 1)));
            return Task.FromResult(liste);
        }

        /// <summary>Kodu = lot no, Ismi = açıklama; parti kodu boşsa stoğun bütün lotları.</summary>
        public Task<List<GenelListe>> GetLotNolariAsync(string stokKodu, string partiKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<GenelListe>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // An empty or null batch code drops the batch condition entirely, and @parti is then
            // never bound. Ordering by batch first keeps the lots of one batch together when all
            // of them come back.
            bool partili = !string.IsNullOrEmpty(partiKodu);
            cmd.CommandText = "SELECT pl_lotno, pl_aciklama FROM PARTILOT WITH (NOLOCK) WHERE pl_stokkodu = @stok AND pl_iptal = 0" +
                              (partili ? " AND pl_partikodu = @parti" : "") + " ORDER BY pl_partikodu, pl_lotno";
            cmd.Parameters.AddWithValue("@stok", stokKodu ?? "");
            if (partili) cmd.Parameters.AddWithValue("@parti", partiKodu);
            using var r = cmd.ExecuteReader();
            while (r.Read())
                liste.Add(new GenelListe(SQL.GetSafeInt32(r, 0).ToString(CultureInfo.InvariantCulture), SQL.GetSafeString(r, 1)));
            return Task.FromResult(liste);
        }

        /// <summary>Parti kodunun açıldığı stoklar ve lotları.</summary>
        public Task<List<PartiKodundanStok>> GetPartiKoduStoklariAsync(string partiKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<PartiKodundanStok>();
            // An empty or null batch code returns an empty list at once, without opening a
            // connection.
            if (string.IsNullOrEmpty(partiKodu)) return Task.FromResult(liste);
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT pl_stokkodu, pl_lotno FROM PARTILOT WITH (NOLOCK) WHERE pl_partikodu = @parti AND pl_iptal = 0 ORDER BY pl_stokkodu, pl_lotno";
            cmd.Parameters.AddWithValue("@parti", partiKodu);
            using var r = cmd.ExecuteReader();
            while (r.Read()) liste.Add(new PartiKodundanStok { StokKodu = SQL.GetSafeString(r, 0), LotNo = SQL.GetSafeInt32(r, 1) });
            return Task.FromResult(liste);
        }
    }
}
