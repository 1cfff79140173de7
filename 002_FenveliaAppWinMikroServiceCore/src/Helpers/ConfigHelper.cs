/*
 * Reads settings from XML files in the data folder beside the application: SQL connection details,
 * company-to-database mappings and synchronization database names. Paths are rebuilt from
 * AppContext.BaseDirectory on every call, so nothing is cached and edits to the files are seen on
 * the next call. The lookup methods log failures and return an empty string, while GetFirmalar
 * logs and rethrows.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Fenvelia.App.Win.MikroService.Core.Helpers
{
    public static class ConfigHelper
    {
        private static string BasePath => AppContext.BaseDirectory;

        public static SqlBaglantiBilgileri GetBaglantiBilgileri()
        {
            string path = Path.Combine(BasePath, "data", "sqlbaglantibilgileri.xml");



            return new SqlBaglantiBilgileri(path);
        }

        public static string GetMikroDbName(string firmaid)
        {
            string result = "";

            try
            {
                string path = Path.Combine(BasePath, "data", "servisbilgileri.xml");

                using var stream = File.OpenRead(path);
                var doc = XDocument.Load(stream);

                // Attribute comparison is exact and case-sensitive; a missing id attribute casts
                // to null and never matches, and the first matching Firma wins.
                var firma = doc.Descendants("Firma")
                    .Where(x => (string)x.Attribute("id") == firmaid)
                    .FirstOrDefault();

                if (firma != null)
                    result = (string)firma.Attribute("MikroDbName") ?? "";
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
            }

            return result;
        }

        public static string GetFirmalar()
        {
            string result = "";

            try
            {
                string path = Path.Combine(BasePath, "data", "servisbilgileri.xml");

                XmlDocument doc = new XmlDocument();
                doc.Load(path);

                XmlNodeList firmalar = doc.GetElementsByTagName("Firma");

                // Builds a flat comma list alternating id and MikroDbName, e.g. two firms give
                // "1,DB1,2,DB2"; a Firma lacking either attribute throws and the whole call fails.
                for (int i = 0; i < firmalar.Count; i++)
                {
                    if (i != 0)
                        result += ",";

                    result += firmalar[i].Attributes["id"].Value;
                    result += "," + firmalar[i].Attributes["MikroDbName"].Value;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
                throw;
            }

            return result;
        }
        public static string GetMSSqlSenkronMikroDbName(string veritabaniid, string key)
        {
            string result = "";

            try
            {
                string path = Path.Combine(BasePath, "data", "mssqlsenkronizasyonbilgileri.xml");

                using var stream = File.OpenRead(path);
                var doc = XDocument.Load(stream);

                // Both id and Key must match exactly; a missing MikroDbName attribute yields an
                // empty string, not null.
                var firma = doc.Descendants("Veritabani")
                    .Where(x => (string)x.Attribute("id") == veritabaniid)
                    .Where(x => (string)x.Attribute("Key") == key)
                    .FirstOrDefault();

                if (firma != null)
                    result = (string)firma.Attribute("MikroDbName") ?? "";
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
            }

            return result;
        }
    }
}
