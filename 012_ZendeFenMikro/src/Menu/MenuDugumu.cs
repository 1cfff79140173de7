using System.Collections.Generic;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// Çözümlenmiş menü ağacının bir düğümü: Grup, AltGrup veya yaprak Oge
    /// (çalıştırılabilir menü girdisi).
    /// </summary>
    public sealed class MenuDugumu
    {
        /// <summary>
        /// One shared empty list, used both for null children and for every leaf, so leaves never
        /// allocate a list.
        /// </summary>
        static readonly IReadOnlyList<MenuDugumu> _bos = System.Array.Empty<MenuDugumu>();

        MenuDugumu(MenuDugumTuru tur, string etiket, string anahtar, string baslik,
                   string ikonAdi, string renkHex, string grupEtiketi,
                   CozumlenmisMenuOgesi oge, IReadOnlyList<MenuDugumu> cocuklar)
        {
            Tur = tur;
            // Null text is stored as "", so readers never need null checks on these properties.
            Etiket = etiket ?? "";
            Anahtar = anahtar ?? "";
            Baslik = baslik ?? "";
            IkonAdi = ikonAdi ?? "";
            RenkHex = renkHex ?? "";
            GrupEtiketi = grupEtiketi ?? "";
            Oge = oge ?? CozumlenmisMenuOgesi.Bos;
            Cocuklar = cocuklar ?? _bos;
        }

        /// <summary>Bir menü grubu düğümü oluşturur.</summary>
        public static MenuDugumu Grup(CozumlenmisMenuGrubu grup, IReadOnlyList<MenuDugumu> cocuklar)
        {
            // For a group node the key and the group label are both the group's own label.
            return new MenuDugumu(MenuDugumTuru.Grup, grup.Etiket, grup.Etiket, grup.Baslik,
                                  grup.IkonAdi, grup.RenkHex, grup.Etiket,
                                  CozumlenmisMenuOgesi.Bos, cocuklar);
        }

        /// <summary>
        /// Bir menü grubunun altındaki altgrup düğümünü oluşturur; renk ve grup
        /// etiketini üst gruptan alır.
        /// </summary>
        public static MenuDugumu AltGrup(CozumlenmisMenuAltGrubu alt, CozumlenmisMenuGrubu grup,
                                         IReadOnlyList<MenuDugumu> cocuklar)
        {
            // Sub-group keys are made unique by joining the group label and its own label, for
            // example "Satis" and "Iade" give "Satis/Iade". Colour comes from the parent group,
            // not from the sub-group.
            return new MenuDugumu(MenuDugumTuru.AltGrup, alt.Etiket, grup.Etiket + "/" + alt.Etiket,
                                  alt.Baslik, alt.IkonAdi, grup.RenkHex, grup.Etiket,
                                  CozumlenmisMenuOgesi.Bos, cocuklar);
        }

        /// <summary>Verilen üst grup bağlamıyla çözümlenmiş bir menü girdisi düğümü oluşturur.</summary>
        public static MenuDugumu OgeDugumu(CozumlenmisMenuOgesi oge, string baslik,
                                           CozumlenmisMenuGrubu grup)
        {
            // Leaf nodes always get the shared empty child list. The title is passed in separately
            // from the item, and colour and group label come from the enclosing group.
            return new MenuDugumu(MenuDugumTuru.Oge, oge.Etiket, oge.Etiket, baslik,
                                  oge.IkonAdi, grup.RenkHex, grup.Etiket, oge,
                                  _bos);
        }

        /// <summary>Bu düğümün rolü (grup, altgrup veya yaprak menü girdisi).</summary>
        public MenuDugumTuru Tur { get; }

        /// <summary>Düğümün etiketi.</summary>
        public string Etiket { get; }

        /// <summary>
        /// Bu düğümün anahtarı: grup ve girdi düğümlerinde etiket, altgrup düğümlerinde
        /// "GrupEtiketi/AltGrupEtiketi" yolu.
        /// </summary>
        public string Anahtar { get; }

        /// <summary>Gösterim başlığı.</summary>
        public string Baslik { get; }

        /// <summary>İkon dosya adı.</summary>
        public string IkonAdi { get; }

        /// <summary>Üst grubun renk değeri.</summary>
        public string RenkHex { get; }

        /// <summary>Ait olunan menü grubunun etiketi.</summary>
        public string GrupEtiketi { get; }

        /// <summary>
        /// Bu düğüm bir Oge düğümüyse çözümlenmiş çalıştırılabilir menü girdisini döndürür;
        /// aksi takdirde CozumlenmisMenuOgesi.Bos döndürür.
        /// </summary>
        public CozumlenmisMenuOgesi Oge { get; }

        /// <summary>Bu düğümün altındaki düğümler; yaprak düğümlerde boştur.</summary>
        public IReadOnlyList<MenuDugumu> Cocuklar { get; }

        /// <summary>Bu düğüm yaprak bir menü girdisi mi?</summary>
        public bool OgeMi => Tur == MenuDugumTuru.Oge;
    }
}
