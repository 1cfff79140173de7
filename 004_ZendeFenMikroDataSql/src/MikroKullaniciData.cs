using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class MikroKullaniciData
    {
        /// <summary>
        /// Mikro's users (KULLANICILAR in the main database) as a table of "KULLANICI NO" and
        /// "KULLANICI ADI", ordered by number. On failure the rows read so far are returned.
        /// </summary>
        public static DataTable GetKullanicilarDataTable(SqlBaglantiBilgileri BaglantiBilgileri, string DBName)
        {
            DataTable sonuc = new DataTable();
            sonuc.Columns.Add("KULLANICI NO", typeof(int));
            sonuc.Columns.Add("KULLANICI ADI", typeof(string));
            string sql = "SELECT User_no, User_name FROM KULLANICILAR WITH (NOLOCK) ORDER BY User_no";
            try
            {
                SqlDB VeriTabani = new();
                VeriTabani.ConnectionOpen(BaglantiBilgileri, DBName);
                using var cmd = VeriTabani.Connection.CreateCommand();
                cmd.CommandText = sql;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        sonuc.Rows.Add(reader.IsDBNull(0) ? 0 : System.Convert.ToInt32(reader.GetValue(0)), SQL.GetSafeString(reader, 1));
                    }
                }
                VeriTabani.ConnectionClose();
            }
            catch
            {
            }
            return sonuc;
        }
    }
}
