/*
 * Reads the flag values of one current account by running a separate scalar query for each
 * requested flag that the connected Mikro version supports. Numeric flags are stored as doubles
 * and the rest as booleans. A null or empty request returns an empty flag set without opening a
 * connection.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public class CariBayrakSqlRepository : ICariBayrakRepository
    {
        private readonly ISqlConnectionFactory _factory;
        public CariBayrakSqlRepository(ISqlConnectionFactory factory) => _factory = factory;

        public Task<CariBayraklari> GetBayraklarAsync(CariBayrakIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var s = new CariBayraklari();
            if (istek == null || istek.Bos())
                return Task.FromResult(s);

            using var conn = _factory.CreateOpenConnection();
            // The version is derived from the database name. Flags whose minimum version is above
            // it are skipped rather than queried.
            var mikroSurumu = MikroUtility.GetMikroVersiyon(conn.Database);

            foreach (enum_CariBayragi bayrak in Enum.GetValues(typeof(enum_CariBayragi)))
            {
                if (!istek.Istensin(bayrak)) continue;
                if (mikroSurumu < CariBayrakSorgulari.AsgariMikroSurumu(bayrak)) continue;

                using var cmd = conn.CreateCommand();
                cmd.CommandText = CariBayrakSorgulari.OkuMssql(bayrak);
                // A null account code is sent as an empty string, because AddWithValue cannot send
                // a null value.
                cmd.Parameters.AddWithValue("@cari_kod", istek.CariKodu ?? "");

                var deger = cmd.ExecuteScalar();
                if (CariBayrakSorgulari.SayisalMi(bayrak))
                    s.YazSayi(bayrak, SkalarDeger.Double(deger));
                else
                    s.YazBool(bayrak, SkalarDeger.DegerVar(deger) && Convert.ToBoolean(deger));
            }

            return Task.FromResult(s);
        }
    }
}
