using Microsoft.Data.SqlClient;

using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core;
using ZendeFen.Data.Abstract;

using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// SQL Server <see cref="ICariListelemeRepository"/>; cari listesini <see cref="CariListelemeData"/> ile okur.
    /// </summary>
    public class CariListelemeSqlRepository : ICariListelemeRepository
    {
        private readonly ISqlConnectionFactory _factory;

        /// <summary>
        /// Sunucu sorgusuna iletilen 2. ünvan seçeneği; varsayılan <c>true</c>.
        /// </summary>
        public bool Unvan2Ile { get; set; } = true;

        public CariListelemeSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Cari listesini okur; <c>AgirAlanlar</c> istenmişse ve satır varsa bakiyeleri de doldurur.
        /// </summary>
        public Task<CariListelemeSonucu> GetListeAsync(CariListelemeIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();

            if (istek is null)
                istek = new CariListelemeIstegi();

            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                CariListelemeSonucu sonuc = CariListelemeData.GetListe(conn, istek, Unvan2Ile);

                // Balances reuse the same open connection, so they are read before it is disposed.
                if (istek.AgirAlanlar)
                {
                    // With no rows the balance query is skipped and Bakiyeler stays unset, yet
                    // AgirAlanlarDolu is still set to true.
                    if (sonuc.Satirlar.Count > 0)
                        sonuc.Bakiyeler = CariBakiyeTopluData.GetToplu(
                                                conn, istek.BakiyeIstegi(sonuc.Satirlar));
                    sonuc.AgirAlanlarDolu = true;
                }

                return Task.FromResult(sonuc);
            }
        }
    }
}
