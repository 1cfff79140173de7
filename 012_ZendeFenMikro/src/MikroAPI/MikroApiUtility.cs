/*
 * Prefixes the password with the local date as year-MM-dd and a space, then passes the result to
 * GenelUtility.MakeMD5, so the output changes whenever the local day changes.
 */
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.MikroAPI
{
    public static class MikroApiUtility
    {
        public static string SifreHashle(string Sifre)
        {
            return GenelUtility.MakeMD5(System.DateTime.Now.Year + "-" + System.DateTime.Now.Month.ToString("d2") + "-" + System.DateTime.Now.Day.ToString("d2") + " " + Sifre);
        }
    }
}
