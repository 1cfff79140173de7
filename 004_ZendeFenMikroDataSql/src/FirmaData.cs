/*
 * Reads firm records from SQL Server: one firm by its number, either over a new connection or an
 * already open one, and a list of firm code and name pairs. The queries come from FirmaSorgulari
 * and are converted with MssqlCevir.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// A struct holding only static methods and no instance state.
    /// </summary>
    public struct FirmaData
    {
        /// <summary>
        /// Firmayı getirir
        /// </summary>
        public static Firma GetFirma(SqlBaglantiBilgileri BaglantiBilgileri,string DBName, int firmano)
        {
            // This overload opens its own connection, delegates to the open-connection overload,
            // then closes the connection.
            Firma firma = new Firma();
            SqlDB sqldb = new SqlDB();
            sqldb.ConnectionOpen(BaglantiBilgileri, DBName);

            firma = GetFirma(sqldb.Connection, firmano);

            sqldb.ConnectionClose();
            return firma;
        }
        /// <summary>
        /// Only the first row is read: column 0 is parsed from text into the firm number and column
        /// 1 is the title. With no rows, a new Firma with default values is returned.
        /// </summary>
        public static Firma GetFirma(SqlConnection openedconnection, int firmano)
        {
            string commandText = FirmaSorgulari.Firma().MssqlCevir();
            Firma firma = new Firma();
            using (SqlCommand Command = openedconnection.CreateCommand())
            {
                Command.CommandText = commandText;
                Command.Parameters.AddWithValue("@fir_sirano", firmano);

                SqlDataReader Reader = Command.ExecuteReader();
                if (Reader.HasRows)
                {
                    Reader.Read();

                    firma.fir_sirano = int.Parse(Reader[0].ToString());
                    firma.fir_unvan = Reader[1].ToString();
                }

                Reader.Close();
            }
            return firma;
        }
        /// <summary>
        /// Each row becomes a GenelListe whose Kodu is the integer firm number as text. An
        /// exception is reported to SenkronTelemetri, and the rows added before it are still
        /// returned.
        /// </summary>
        public static List<GenelListe> GetFirmaGenelList(SqlConnection openedconnection)
        {
            List<GenelListe> FirmaList = new List<GenelListe>();
            try
            {
                using (var command = openedconnection.CreateCommand())
                {
                    command.CommandText = FirmaSorgulari.Liste().MssqlCevir();

                    SqlDataReader Reader = command.ExecuteReader();
                    while (Reader.Read())
                    {
                        GenelListe Firma = new GenelListe();
                        Firma.Kodu = SQL.GetSafeInt32(Reader, 0).ToString();
                        Firma.Ismi = SQL.GetSafeString(Reader, 1);

                        FirmaList.Add(Firma);
                    }
                    Reader.Close();
                }
            }
            catch (Exception ex)
            {
                SenkronTelemetri.Hata("GetFirmaGenelList", ex);
            }
            return FirmaList;
        }

    }
}
