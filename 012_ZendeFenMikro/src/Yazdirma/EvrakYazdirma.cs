using System.Collections.Generic;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Evrak yazdırma isteği (api/EvrakYazdir gövdesi): evrak tipi adı, seri/sıra, konsinye
    /// siparişte sipariş cinsi, verilen teklif mi, şablon adı (boşsa varsayılan) ve yazıcı kapatmaları.
    /// </summary>
    public sealed class EvrakYazdirmaIstegi
    {
        /// <summary>enum_GenelEvrakTipleri member name.</summary>
        public string EvrakTipi { get; set; } = "";
        public string EvrakSeri { get; set; } = "";
        public int EvrakSira { get; set; }
        public string SiparisCinsi { get; set; } = "";
        public bool Teklif { get; set; }
        public string SablonAdi { get; set; } = "";
        public bool EscPosKapali { get; set; }
        public bool KodSayfasiKapali { get; set; }
        public bool FontKapali { get; set; }
    }

    /// <summary>
    /// Evrak yazdırma cevabı. Hata bir kod (ör. "evrak_bulunamadi"), Ayrinti açıklamasıdır;
    /// geçersiz şablonda Sablonlar geçerli şablon adlarıdır.
    /// </summary>
    public sealed class EvrakYazdirmaCevabi
    {
        public bool Basarili { get; set; }
        public string Hata { get; set; } = "";
        public string Ayrinti { get; set; } = "";
        public List<string> Sablonlar { get; set; } = new List<string>();

        /// <summary>"EscPos" ya da "NoktaVuruslu".</summary>
        public string Kip { get; set; } = "";
        public bool AsciiyeDusuldu { get; set; }
        public int TextEncoder { get; set; }
        public int Satir { get; set; }
        public int Bayt { get; set; }
    }
}
