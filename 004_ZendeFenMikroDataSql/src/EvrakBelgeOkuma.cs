using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.StokHareket;
using System;
using System.IO;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Evrakı EvrakData.GetEvrak ile okur. Kalemi olmadığında genel eşleniği
    /// üzerinden bir defa yeniden sorgular.
    /// </summary>
    public static class EvrakBelgeOkuma
    {
        public const string KapatmaDosyasi = "data/evrak_cins_yedegi_kapali.txt";

        /// <summary>
        /// The file is checked on every call, so creating or deleting it under the base directory
        /// switches the retry without a restart.
        /// </summary>
        public static bool YedekAcik => !File.Exists(Path.Combine(AppContext.BaseDirectory, KapatmaDosyasi));

        /// <summary>
        /// Yeniden sorgu için kullanılacak sipariş / stok hareket cinsini önerir; öneri yoksa null döner.
        /// </summary>
        public static (enum_sip_cins SipCins, enum_sth_cins SthCins)? Yedek(
            enum_GenelEvrakTipleri tip, enum_sip_cins sipCins, enum_sth_cins sthCins, bool teklif)
        {
            // Only non-teklif ALINANSIPARIS or VERILENSIPARIS reads with ST_IRSALIYE get a
            // fallback (ALINIRSALIYE); sthCins stays as given.
            if (!teklif && sipCins == enum_sip_cins.ST_IRSALIYE)
            {
                if (tip == enum_GenelEvrakTipleri.ALINANSIPARIS || tip == enum_GenelEvrakTipleri.VERILENSIPARIS)
                    return (enum_sip_cins.ALINIRSALIYE, sthCins);
            }

            if (sthCins == enum_sth_cins.ST_ACIKLAMA)
            {
                if (tip == enum_GenelEvrakTipleri.ALINANIRSALIYE || tip == enum_GenelEvrakTipleri.IADEEDILENIRSALIYE)
                    return (sipCins, enum_sth_cins.ALIS_IRSALIYE);
            }

            return null;
        }

        /// <summary>
        /// Evrakı okur; kalemsiz gelirse ve yedek açıksa önerilen cinsle bir defa daha okur. Sadece okuma yapar.
        /// </summary>
        public static Evrak Oku(
            Parametreler kullaniciParametreleri,
            SqlConnection baglanti,
            string seri,
            int sira,
            enum_GenelEvrakTipleri tip,
            int alternatifDoviz,
            enum_sip_cins sipCins,
            enum_sth_cins sthCins,
            bool teklif)
        {
            var birincil = EvrakData.GetEvrak(kullaniciParametreleri, baglanti, seri, sira, tip, alternatifDoviz, sipCins, sthCins, teklif);

            var yedek = Yedek(tip, sipCins, sthCins, teklif);
            // The retry runs only when a fallback exists, the first read has no lines and the
            // switch-off file is absent.
            if (!yedek.HasValue || birincil.GetKalemSayisi() != 0 || !YedekAcik)
                return birincil;

            var yedekEvrak = EvrakData.GetEvrak(kullaniciParametreleri, baglanti, seri, sira, tip, alternatifDoviz, yedek.Value.SipCins, yedek.Value.SthCins, teklif);
            // There are at most two reads. If the retry also has no lines, the first result is
            // returned.
            return yedekEvrak.GetKalemSayisi() == 0 ? birincil : yedekEvrak;
        }
    }
}
