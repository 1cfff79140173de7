using System;
using System.Globalization;

namespace ZendeFen.Mikro.ParametreTanimlari
{
    /// <summary>
    /// One row of _FENVELIA_PARAMETRELER. The value is always kept as text; the typed _Get* and
    /// _Set* members read and write that text ("1"/"0" for flags, invariant digits for numbers).
    /// </summary>
    public class Parametre
    {
        public Parametre()
        {
        }

        public Parametre(string program, string user, string anaGrubu, string altGrubu, int id, string adi, string degeri)
        {
            ParametreProgram = program ?? "";
            ParametreUser = user ?? "";
            ParametreAnaGrubu = anaGrubu ?? "";
            ParametreAltGrubu = altGrubu ?? "";
            ParametreID = id;
            ParametreAdi = adi ?? "";
            ParametreDegeri = degeri ?? "";
        }

        /// <summary>Row key of the old integer-keyed table; 0 when the row is not read from it.</summary>
        public int EskiID { get; set; }

        /// <summary>Row key of the uniqueidentifier-keyed table; null when the row is not read from it.</summary>
        public Guid? IDGuid { get; set; }

        public string ParametreProgram { get; set; } = "";
        public string ParametreUser { get; set; } = "";
        public string ParametreAnaGrubu { get; set; } = "";
        public string ParametreAltGrubu { get; set; } = "";
        public int ParametreID { get; set; }
        public string ParametreAdi { get; set; } = "";
        public string ParametreDegeri { get; set; } = "";

        /// <summary>The value as last read from or written to the database.</summary>
        public string ParametreDBDegeri { get; set; } = "";

        public string _GetString => ParametreDegeri ?? "";

        public string _SetString
        {
            set => ParametreDegeri = value ?? "";
        }

        /// <summary>0 when the text is not a whole number.</summary>
        public int _GetInt
        {
            get
            {
                int sonuc;
                return int.TryParse((ParametreDegeri ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out sonuc) ? sonuc : 0;
            }
        }

        public int _SetInt
        {
            set => ParametreDegeri = value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>"1" and "true" (any case) are true; everything else is false.</summary>
        public bool _GetBoolean
        {
            get
            {
                string d = (ParametreDegeri ?? "").Trim();
                return d == "1" || string.Equals(d, "true", StringComparison.OrdinalIgnoreCase);
            }
        }

        public bool _SetBoolean
        {
            set => ParametreDegeri = value ? "1" : "0";
        }

        /// <summary>Reads a dot or a comma as the decimal mark; 0 when the text is not a number.</summary>
        public double _GetDouble
        {
            get
            {
                double sonuc;
                string d = (ParametreDegeri ?? "").Trim().Replace(',', '.');
                return double.TryParse(d, NumberStyles.Float, CultureInfo.InvariantCulture, out sonuc) ? sonuc : 0;
            }
        }

        public double _SetDouble
        {
            set => ParametreDegeri = value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>Invariant "yyyy-MM-dd HH:mm:ss" text; default(DateTime) when the text is not a date.</summary>
        public DateTime _GetDateTime
        {
            get
            {
                DateTime sonuc;
                return DateTime.TryParse((ParametreDegeri ?? "").Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out sonuc) ? sonuc : default;
            }
        }

        public DateTime _SetDateTime
        {
            set => ParametreDegeri = value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
