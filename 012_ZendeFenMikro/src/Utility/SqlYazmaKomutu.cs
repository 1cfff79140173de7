/*
 * Pairs an SQL text with named parameter values, kept in insertion order, and duplicate names are
 * not rejected.
 */
using System.Collections.Generic;

namespace ZendeFen.Mikro.Utility
{
    public class SqlYazmaKomutu
    {
        public string Sql { get; set; } = "";
        public List<KeyValuePair<string, object>> Parametreler { get; } = new();

        public void ParametreEkle(string ad, object deger)
        {
            Parametreler.Add(new KeyValuePair<string, object>(ad, deger));
        }
    }
}
