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
        /// The Mikro firm databases: each firm of VERI_TABANLARI in the main database of this Mikro
        /// version (MikroDB_V14 / V15 / V16, MikroDesktop otherwise) is the database "{main}_{DB_kod}".
        /// </summary>
        public static List<string> GetMikroVeritabanlari(SqlBaglantiBilgileri baglantibilgileri, int MikroVersiyonu)
        {
            string anaDb = MikroVersiyonu switch
            {
                14 => "MikroDB_V14",
                15 => "MikroDB_V15",
                16 => "MikroDB_V16",
                _ => "MikroDesktop",
            };
            List<string> veritabanlari = new List<string>();
            SqlDB db = new SqlDB();
            db.ConnectionOpen(baglantibilgileri, anaDb);
            using (SqlCommand komut = db.Connection.CreateCommand())
            {
                komut.CommandText = "SELECT DB_kod FROM VERI_TABANLARI WITH (NOLOCK) ORDER BY DB_kod";
                using (SqlDataReader reader = komut.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        veritabanlari.Add(anaDb + "_" + SQL.GetSafeString(reader, 0));
                    }
                }
            }
            db.ConnectionClose();
            return veritabanlari;
        }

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
