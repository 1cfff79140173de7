/*
 * Describes one column by name, with a SQL Server type and a SQLite type for it.
 */
using System.Data;

namespace ZendeFen.Mikro.TablolarV16
{
    public class FieldV16
    {
        public string Adi { get; set; }
        public SqlDbType SqlType { get; set; }
        public ZendeFen.Mikro.Enumler.enum_SqliteDataType SqliteType { get; set; }
        /// <summary>
        /// Stores the three arguments as given without checks, so a null name is kept.
        /// </summary>
        public FieldV16(string FieldAdi, SqlDbType FieldSqlDbType, ZendeFen.Mikro.Enumler.enum_SqliteDataType FieldSqliteDataType)
        {
            Adi = FieldAdi;
            SqlType = FieldSqlDbType;
            SqliteType = FieldSqliteDataType;
        }
    }
}
