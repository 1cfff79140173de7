using ZendeFen.Mikro.Rapor.HareketsizCariler;
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Rapor.HareketsizCariler altbilesenininin SQL Server sorgularini sarmalayan satir modulu.
    /// </summary>
    public class RaporHareketsizCarilerSqlRepository
    {
        /// <summary>
        /// Each call gets its own opened connection from the factory and disposes it once the data
        /// method returns.
        /// </summary>
        private readonly ISqlConnectionFactory _factory;

        public RaporHareketsizCarilerSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory ?? throw new ArgumentNullException(nameof(factory));
        }

        public List<RaporHareketsizCariler> GetHareketsizCariler(string cariPersonelKodu, bool eskiDavranis)
        {
            using (var connection = _factory.CreateOpenConnection())
            {
                // The connection is disposed only after the list is fully read, because the data
                // method reads everything before returning.
                return RaporHareketsizCarilerData.GetHareketsizCariler(connection, cariPersonelKodu, eskiDavranis);
            }
        }

        public List<RaporHareketsizCariler> GetHareketsizCarilerTarihli(string cariPersonelKodu, DateTime baslangic, DateTime bitis)
        {
            using (var connection = _factory.CreateOpenConnection())
            {
                return RaporHareketsizCarilerData.GetHareketsizCarilerTarihli(connection, cariPersonelKodu, baslangic, bitis);
            }
        }
    }
}
