/*
 * Reads a variant card by code, and the variant's breakdown links together with their names. Both
 * methods return without a connection when the code is empty. Otherwise each runs one
 * parameterised query on a factory connection and hands back an already completed task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Varyantlar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Varyant kartı (VARYANT_TANIMLARI) ve kırılımları (VARYANT_BAGLANTI_TANIMLARI + VARYANT_KIRILIM_TANIMLARI).</summary>
    public partial class VaryantSqlRepository
    {
        /// <summary>Kod boşsa ya da kart yoksa null.</summary>
        public Task<Varyant?> GetVaryantAsync(string varyantKod, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            Varyant? varyant = null;
            // An empty code returns null before any connection is opened.
            if (string.IsNullOrEmpty(varyantKod)) return Task.FromResult(varyant);
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // There is no ORDER BY, so TOP 1 takes an unspecified row if several cards share the
            // code.
            cmd.CommandText = "SELECT TOP 1 Varyant_Guid, Varyant_Tip, Varyant_Kod, Varyant_Isim FROM VARYANT_TANIMLARI WITH (NOLOCK) WHERE Varyant_Kod = @kod";
            cmd.Parameters.AddWithValue("@kod", varyantKod);
            using var r = cmd.ExecuteReader();
            // No row leaves varyant null, which is the not-found result.
            if (r.Read())
                varyant = new Varyant { Varyant_Guid = SQL.GetSafeGuid(r, 0), Varyant_Tip = SQL.GetSafeInt32(r, 1), Varyant_Kod = SQL.GetSafeString(r, 2), Varyant_Isim = SQL.GetSafeString(r, 3) };
            return Task.FromResult(varyant);
        }

        /// <summary>
        /// Varyantın bağlantıları, kırılım koduna göre sıralı; adı, bağlantının kırılım kodu ve
        /// tipindeki kırılım tanımından (tanım yoksa "").
        /// </summary>
        public Task<IReadOnlyList<VaryantKirilim>> GetKirilimlarAsync(string varyantKod, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<VaryantKirilim>();
            // An empty code returns an empty list without opening a connection.
            if (string.IsNullOrEmpty(varyantKod)) return Task.FromResult<IReadOnlyList<VaryantKirilim>>(liste);
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // The LEFT JOIN matches on both code and type. A link whose breakdown has no
            // definition of that type still appears, and ISNULL gives it an empty name.
            cmd.CommandText = "SELECT VB.VBag_Guid, VB.VBag_KirilimKod, ISNULL(VK.VaryantKrlm_Isim, '') FROM VARYANT_BAGLANTI_TANIMLARI VB WITH (NOLOCK) " +
                              "LEFT JOIN VARYANT_KIRILIM_TANIMLARI VK WITH (NOLOCK) ON VK.VaryantKrlm_Kod = VB.VBag_KirilimKod AND VK.VaryantKrlm_Tip = VB.VBag_Tip " +
                              "WHERE VB.VBag_VaryantKod = @kod ORDER BY VB.VBag_KirilimKod";
            cmd.Parameters.AddWithValue("@kod", varyantKod);
            using var r = cmd.ExecuteReader();
            while (r.Read())
                liste.Add(new VaryantKirilim { VBag_Guid = SQL.GetSafeGuid(r, 0), VBag_KirilimKod = SQL.GetSafeString(r, 1), VaryantKrlm_Isim = SQL.GetSafeString(r, 2) });
            return Task.FromResult<IReadOnlyList<VaryantKirilim>>(liste);
        }
    }
}
