/*
 * Holds a group's number, code and name. The parameterised constructor turns null strings into
 * empty strings.
 */
namespace ZendeFen.Mikro.HareketGruplari
{
    public class HareketGrubu
    {
        public int GrupNo { get; set; }
        public string Kod { get; set; }
        public string Isim { get; set; }

        public HareketGrubu()
        {
            GrupNo = 0;
            Kod = "";
            Isim = "";
        }

        public HareketGrubu(int grupNo, string kod, string isim)
        {
            GrupNo = grupNo;
            Kod = kod ?? "";
            Isim = isim ?? "";
        }

        public string GosterilecekAd
        {
            get
            {
                // Whitespace-only names fall back to the code. For example, Isim " " with Kod "A1"
                // gives "A1".
                if (!string.IsNullOrWhiteSpace(Isim)) return Isim;
                return Kod;
            }
        }
    }
}
