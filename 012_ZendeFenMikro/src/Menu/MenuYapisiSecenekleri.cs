using System.Collections.Generic;
using System.Globalization;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// Choices of the main-menu structure parameters (MenuYapisiMobil, MenuYapisiWeb): the stored
    /// value is the <see cref="MenuBasamak"/> number as text; an empty or unknown value is Otomatik.
    /// </summary>
    public static class MenuYapisiSecenekleri
    {
        public sealed class Secenek
        {
            public Secenek(MenuBasamak deger, string etiket)
            {
                Deger = deger;
                Etiket = etiket;
            }

            public MenuBasamak Deger { get; }
            public string Etiket { get; }
        }

        public static IReadOnlyList<Secenek> Secenekler { get; } = new[]
        {
            new Secenek(MenuBasamak.Otomatik, "0 — Otomatik (önerilen)"),
            new Secenek(MenuBasamak.Tek, "1 — Tek basamak"),
            new Secenek(MenuBasamak.Iki, "2 — İki basamak"),
            new Secenek(MenuBasamak.Uc, "3 — Üç basamak"),
        };

        /// <summary>The label of a stored value.</summary>
        public static string DegerdenMetin(string deger)
        {
            if (int.TryParse((deger ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int sayi))
                foreach (Secenek s in Secenekler)
                    if ((int)s.Deger == sayi) return s.Etiket;
            return Secenekler[0].Etiket;
        }

        /// <summary>The stored value of a label; Otomatik ("0") for an unknown label.</summary>
        public static string MetindenDeger(string metin)
        {
            foreach (Secenek s in Secenekler)
                if (s.Etiket == metin) return ((int)s.Deger).ToString(CultureInfo.InvariantCulture);
            return "0";
        }
    }
}
