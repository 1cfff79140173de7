using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// İstenen <see cref="MenuBasamak"/> için çözümlenmiş menü ağacı.
    /// </summary>
    public sealed class MenuAgaci
    {
        /// <summary>
        /// A null node list becomes an empty array, so Dugumler is never null.
        /// </summary>
        public MenuAgaci(MenuBasamak istenenBasamak, IReadOnlyList<MenuDugumu> dugumler)
        {
            IstenenBasamak = istenenBasamak;
            Dugumler = dugumler ?? System.Array.Empty<MenuDugumu>();
        }

        /// <summary>Bu ağacın oluşturulduğu istenen basamak.</summary>
        public MenuBasamak IstenenBasamak { get; }

        /// <summary>Bu ağacın üst düzey düğümleri.</summary>
        public IReadOnlyList<MenuDugumu> Dugumler { get; }

        /// <summary>
        /// Tüm üst düzey düğümler Grup ve bunların çocukları yalnızca Oge yaprakları
        /// ise true; boş bir ağaç için de true.
        /// </summary>
        public bool KlasikMi => Dugumler.All(d => d.Tur == MenuDugumTuru.Grup &&
                                                  d.Cocuklar.All(c => c.OgeMi));

        /// <summary>
        /// Her menü yaprağını, yürüyüş sırasıyla (üst düzey düğümden alta) verir.
        /// </summary>
        public IEnumerable<MenuDugumu> Ogeler()
        {
            // The walk is lazy and depth-first in the order the nodes were added. It is re-run on
            // each enumeration, and groups with no leaves yield nothing.
            foreach (MenuDugumu d in Dugumler)
                foreach (MenuDugumu o in OgeleriDolas(d))
                    yield return o;
        }

        static IEnumerable<MenuDugumu> OgeleriDolas(MenuDugumu d)
        {
            // Recursion stops at Oge nodes, so a leaf's children are never visited.
            if (d.OgeMi)
                yield return d;
            else
                foreach (MenuDugumu c in d.Cocuklar)
                    foreach (MenuDugumu o in OgeleriDolas(c))
                        yield return o;
        }
    }
}
