using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Evrak yazdırma kuralları: okunacak evrakın cinsleri, yazdırma engelleri, şablon seçimi,
    /// ESC/POS ya da nokta vuruşlu çıktı seçimi, e-belge türü ve termal çıktının seçenekleri.
    /// </summary>
    public static class EvrakYazdirmaKurali
    {
        /// <summary>Bir şablon parametresinde birden çok şablon adını ayıran karakter.</summary>
        public const char SablonAyraci = ';';

        /// <summary>İstekteki sipariş cinsi adı (enum_sip_cins üyesi); boş ya da tanınmayan ad normal sipariştir.</summary>
        public static enum_sip_cins SiparisCinsi(string ad)
        {
            if (!string.IsNullOrWhiteSpace(ad)
                && Enum.TryParse(ad.Trim(), false, out enum_sip_cins cins)
                && Enum.IsDefined(typeof(enum_sip_cins), cins))
                return cins;
            return enum_sip_cins.NormalSiparis;
        }

        /// <summary>Evrak tipinin stok hareketi cinsi: depolar arası, konsinye ya da toptan.</summary>
        public static enum_sth_cins SthCins(enum_GenelEvrakTipleri tip)
        {
            switch (tip)
            {
                case enum_GenelEvrakTipleri.DepolarArasiSevk:
                case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi:
                    return enum_sth_cins.DepolarArasi;
                case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi:
                    return enum_sth_cins.Konsinye;
                default:
                    return enum_sth_cins.Toptan;
            }
        }

        /// <summary>
        /// Yazdırmayı engelleyen durum. Evrak tipi yalnız aktarılmış evrakların yazdırılmasına izin
        /// veriyorsa (sadece_aktarilmislar_yazdirilabilir) evrak Mikro'da kayıtlı ya da aktarılmış
        /// olmalıdır; e-fatura carisinin satış faturası, e-fatura açıkken bu carilere fatura
        /// kesilemiyorsa (EFaturaCarilerineFaturaKesilemez) yazdırılmaz.
        /// </summary>
        public static EvrakYazdirmaEngeli Engel(Evrak evrak, Parametreler p, bool mikrodaKayitli, bool eFaturaCarisi)
        {
            p ??= new Parametreler();
            if (evrak.sadece_aktarilmislar_yazdirilabilir && !mikrodaKayitli
                && evrak.aktarimdurumu != enum_EvrakAktarimDurumu.Aktarildi)
                return EvrakYazdirmaEngeli.SadeceAktarilan;
            if (evrak.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi && eFaturaCarisi
                && p._GetParametre("EFaturaAktif")._GetBoolean
                && p._GetParametre("EFaturaCarilerineFaturaKesilemez")._GetBoolean)
                return EvrakYazdirmaEngeli.EFatura;
            return EvrakYazdirmaEngeli.Yok;
        }

        /// <summary>
        /// Şablon parametresindeki şablon adları (<see cref="SablonAyraci"/> ile ayrılmış, kırpılmış,
        /// boşlar ve tekrarlar atılmış), yazıldığı sırayla.
        /// </summary>
        public static List<string> Sablonlar(string sablonadi)
        {
            var sonuc = new List<string>();
            foreach (var parca in (sablonadi ?? "").Split(SablonAyraci))
            {
                string ad = parca.Trim();
                if (ad.Length > 0 && !sonuc.Contains(ad, StringComparer.Ordinal))
                    sonuc.Add(ad);
            }
            return sonuc;
        }

        /// <summary>Parametrede birden çok şablon varsa yazdırmadan önce biri seçilmelidir.</summary>
        public static bool SecimGerekli(string sablonadi) => Sablonlar(sablonadi).Count > 1;

        /// <summary>
        /// Şablonun alanlarını yazıcının bastığı sıraya dizer: bölge (üst başlık, satır, alt başlık),
        /// satır, kolon; eşitlerde okunduğu sıra kalır. Üst üste binen alanlarda sonra basılan görünür.
        /// </summary>
        public static void AlanlariCihazSirasinaDiz(YaziciAyarlari ayarlar)
        {
            if (ayarlar?.alanlar == null) return;
            ayarlar.alanlar = ayarlar.alanlar
                .OrderBy(a => a._GetParametre("BasilacakAlan")._GetInt)
                .ThenBy(a => a._GetParametre("Satir")._GetInt)
                .ThenBy(a => a._GetParametre("Kolon")._GetInt)
                .ToList();
        }

        /// <summary>Kullanıcıda ESC/POS açık (YazdirmaEscPosKullan) ve istekte kapatılmamışsa.</summary>
        public static bool EscPosKullanilsin(Parametreler p, bool escPosKapali)
            => !escPosKapali && (p?._GetParametre("YazdirmaEscPosKullan")._GetBoolean ?? false);

        /// <summary>
        /// Evrakın e-belge türü: satış faturası e-fatura açıkken e-fatura carisine e-fatura, e-arşiv
        /// açıkken diğer carilere e-arşiv; satış irsaliyesi e-irsaliye açıkken e-irsaliye (her alıcıya
        /// ya da e-irsaliye carisine). Diğerleri e-belge değildir.
        /// </summary>
        public static EscPosEBelgeTipi EBelgeTipi(enum_GenelEvrakTipleri tip, Parametreler p, bool eFaturaCarisi, bool eIrsaliyeCarisi)
        {
            p ??= new Parametreler();
            if (tip == enum_GenelEvrakTipleri.SatisFaturasi)
            {
                if (eFaturaCarisi && p._GetParametre("EFaturaAktif")._GetBoolean) return EscPosEBelgeTipi.EFatura;
                if (!eFaturaCarisi && p._GetParametre("EvrakGirisiEArsivAktif")._GetBoolean) return EscPosEBelgeTipi.EArsiv;
            }
            if (tip == enum_GenelEvrakTipleri.SatisIrsaliyesi && p._GetParametre("EIrsaliyeAktif")._GetBoolean
                && (EIrsaliyeKurali.HerAliciyaEIrsaliye || eIrsaliyeCarisi))
                return EscPosEBelgeTipi.EIrsaliye;
            return EscPosEBelgeTipi.Yok;
        }

        /// <summary>
        /// Termal çıktı seçenekleri YazdirmaEscPos* parametrelerinden: kağıt genişliği (58 / 80 / 112,
        /// başka değer 80), metin kodlaması (YazdirmaTextEncoder, 0 ise 857), yazıcı dili, kod sayfası ve
        /// font (istekte kapatılmışsa gönderilmez), görsel komutu, kesme, logoların ve QR'ın basımı ve
        /// konumu, e-arşiv ibaresi; başlangıç komutları YazdirmaBaslangicHexKomutlari'dır.
        /// </summary>
        public static EscPosEvrakSecenekleri EscPosSecenekleri(Parametreler p, EscPosEBelgeTipi eTip, bool kodSayfasiKapali, bool fontKapali)
        {
            p ??= new Parametreler();
            int kagit = p._GetParametre("YazdirmaEscPosKagitGenisligi")._GetInt;
            int kodlama = p._GetParametre("YazdirmaTextEncoder")._GetInt;
            int dil = p._GetParametre("YazdirmaEscPosYaziciDili")._GetInt;
            int gorsel = p._GetParametre("YazdirmaEscPosGorselKomutu")._GetInt;
            return new EscPosEvrakSecenekleri
            {
                KagitGenisligiMm = kagit == 58 || kagit == 112 ? kagit : 80,
                TextEncoder = kodlama > 0 ? kodlama : 857,
                YaziciDili = Enum.IsDefined(typeof(EscPosYaziciDili), dil) ? (EscPosYaziciDili)dil : EscPosYaziciDili.EscPos,
                KodSayfasiNo = kodSayfasiKapali ? EscPosKodSayfasiSecenekleri.Gonderme : p._GetParametre("YazdirmaEscPosKodSayfasiNo")._GetInt,
                FontNo = fontKapali ? EscPosFontSecenekleri.Gonderme : p._GetParametre("YazdirmaEscPosFontNo")._GetInt,
                GorselKomutu = gorsel >= 0 && gorsel <= EscPosGorselKomutuSecenekleri.EscYildiz24 ? gorsel : EscPosGorselKomutuSecenekleri.GsV0Seritli,
                BaslangicHexKomutlari = p._GetParametre("YazdirmaBaslangicHexKomutlari")._GetString,
                Kesme = p._GetParametre("YazdirmaEscPosKesme")._GetBoolean,
                FirmaLogoBas = p._GetParametre("YazdirmaEscPosFirmaLogoBas")._GetBoolean,
                FirmaLogoAltta = p._GetParametre("YazdirmaEscPosFirmaLogoKonum")._GetBoolean,
                EBelgeLogoBas = p._GetParametre("YazdirmaEscPosLogoBas")._GetBoolean,
                EBelgeLogoAltta = p._GetParametre("YazdirmaEscPosEBelgeLogoKonum")._GetBoolean,
                QrAltta = p._GetParametre("YazdirmaEscPosQrKonum")._GetBoolean,
                EBelgeTipi = eTip,
                EArsivIbaresi = p._GetParametre("YazdirmaEscPosEArsivIbaresi")._GetString,
            };
        }

        /// <summary>
        /// QR kodun içeriği: yalnız e-belgede, QR açıkken (YazdirmaEscPosQrKod) ve ETTN varken; içerik
        /// seçimi (YazdirmaEscPosQrIcerik) açıksa GİB karekod JSON'u (yalnız o zaman üretilir), değilse
        /// ETTN. Basılmayacaksa boş.
        /// </summary>
        public static string QrVerisi(Parametreler p, EscPosEBelgeTipi eTip, string ettn, Func<string> gibKarekodJsonu)
        {
            p ??= new Parametreler();
            if (eTip == EscPosEBelgeTipi.Yok || string.IsNullOrWhiteSpace(ettn)
                || !p._GetParametre("YazdirmaEscPosQrKod")._GetBoolean)
                return "";
            if (p._GetParametre("YazdirmaEscPosQrIcerik")._GetBoolean)
                return gibKarekodJsonu?.Invoke() ?? "";
            return ettn.Trim();
        }
    }
}
