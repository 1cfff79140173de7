/*
 * Carries the data prepared for printing a document, set only at construction through init
 * accessors; each property left unset keeps an empty default instance rather than null.
 */
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Vergiler;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.Data.Sql
{
    public sealed class EvrakYazdirmaHazirligi
    {
        public bool Hazir { get; init; }
        public EvrakYazdirmaCevabi Cevap { get; init; } = new EvrakYazdirmaCevabi();
        public AgYaziciIsi Is { get; init; } = new AgYaziciIsi();
        public int Port { get; init; }
        public string Ip { get; init; } = "";
        public Parametreler Parametreler { get; init; } = new Parametreler();
        /// <summary>
        /// Evrak is built with its own new Parametreler, not the instance held in the Parametreler
        /// property, so the two start as separate objects.
        /// </summary>
        public Evrak Evrak { get; init; } = new Evrak(new Parametreler());
        public GenelEvrak Genel { get; init; } = new GenelEvrak();
        public YaziciAyarlari Ayarlar { get; init; } = new YaziciAyarlari("");
        public string Sablon { get; init; } = "";
        public List<string> Metin { get; init; } = new List<string>();
        public List<VergiTanimi> Vergiler { get; init; } = new List<VergiTanimi>();
        public DovizCinsiTanimlari Dovizler { get; init; } = new DovizCinsiTanimlari();
    }
}
