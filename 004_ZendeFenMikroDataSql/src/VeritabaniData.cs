using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Reads the structure of a database on the SQL Server.
    /// </summary>
    public static class VeritabaniData
    {
        /// <summary>
        /// The column names of a table of <paramref name="DBName"/>, in the table's column order.
        /// </summary>
        public static List<string> GetFieldIsimleri(SqlBaglantiBilgileri baglantibilgileri, string DBName, string TabloAdi)
        {
            List<string> fieldlar = new List<string>();
            SqlDB db = new SqlDB();
            db.ConnectionOpen(baglantibilgileri, DBName);
            using (SqlCommand komut = db.Connection.CreateCommand())
            {
                komut.CommandText = "SELECT c.name FROM sys.columns AS c WHERE c.object_id = OBJECT_ID(@TabloAdi) ORDER BY c.column_id";
                komut.Parameters.AddWithValue("@TabloAdi", TabloAdi);
                using (SqlDataReader reader = komut.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        fieldlar.Add(SQL.GetSafeString(reader, 0));
                    }
                }
            }
            db.ConnectionClose();
            return fieldlar;
        }
    }
}
