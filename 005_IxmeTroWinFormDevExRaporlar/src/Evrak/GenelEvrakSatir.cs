/*
 * Holds the rows of a line-based document entry and the file format that saves them. Each
 * GenelEvrakSatir carries both the document header fields and one item, so header data repeats on
 * every row. The Get… methods compute the row's money totals from miktar and birimfiyat, each
 * building on the earlier ones up to GetEvrakYekun, which is the only one that needs the tax
 * definition list. GenelEvrakSatirBaslik keeps the rows in a BindingList for editing and turns
 * them into UTF-8 JSON bytes and back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Newtonsoft.Json;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.Vergiler;

namespace IxmeTro
{
    /// <summary>
    /// Satır bazlı genel evrak girişinin bir satırı: evrak başlığı (tip, seri/sıra, cari, depolar …)
    /// ve tek kalem (stok/hizmet/masraf kodu, miktar, birim fiyat). Aynı tip, seri, sıra ve
    /// normal/iade değerini taşıyan satırlar aktarımda tek evrak olur.
    /// </summary>
    public class GenelEvrakSatir
    {
        public int KayitID { get; set; }
        /// <summary>
        /// Rows start marked for transfer.
        /// </summary>
        public bool Aktar { get; set; } = true;
        public enum_GenelEvrakAktarimDurumu AktarimDurumu { get; set; }
        public int DBCno { get; set; }

        public enum_GenelEvrakTipleri evraktipi { get; set; }
        public enum_cha_normal_Iade normaliade { get; set; }
        public enum_cha_ticaret_turu ticaretturu { get; set; }
        public enum_KapamaSekli kapamasekli { get; set; }
        public string kapamahesapkodu { get; set; } = "";
        public string evraknoseri { get; set; } = "";
        public int evraknosira { get; set; }
        /// <summary>
        /// Dates default to the day the row object is created; a JSON load that lacks the key keeps
        /// that default.
        /// </summary>
        public DateTime evraktarih { get; set; } = DateTime.Today;
        public string belgeno { get; set; } = "";
        public DateTime belgetarih { get; set; } = DateTime.Today;
        public DateTime sevkteslimtarihi { get; set; } = DateTime.Today;
        public int sevkadresno { get; set; }

        /// <summary>
        /// Reference fields start as empty instances instead of null, so their members can be read
        /// on a new row without null checks.
        /// </summary>
        public Cari cari { get; set; } = new Cari();
        public int odemeplani { get; set; }
        public FiyatListesi fiyatlistesi { get; set; } = new FiyatListesi();
        public int dovizcinsi { get; set; }
        /// <summary>
        /// The rate starts at 1 rather than 0 for a row created without a rate.
        /// </summary>
        public Kur kur { get; set; } = new Kur { dov_fiyat = 1 };
        public Depo kaynakdepo { get; set; } = new Depo();
        public Depo hedefdepo { get; set; } = new Depo();
        public Proje proje { get; set; } = new Proje();
        public SorumlulukMerkezi sorumlulukmerkezi { get; set; } = new SorumlulukMerkezi();
        public string temsilcikodu { get; set; } = "";
        public Firma firma { get; set; } = new Firma();
        public Sube sube { get; set; } = new Sube();

        public string aciklama1 { get; set; } = "";
        public string aciklama2 { get; set; } = "";
        public string aciklama3 { get; set; } = "";
        public string aciklama4 { get; set; } = "";
        public string aciklama5 { get; set; } = "";
        public string aciklama6 { get; set; } = "";
        public string aciklama7 { get; set; } = "";
        public string aciklama8 { get; set; } = "";
        public string aciklama9 { get; set; } = "";
        public string aciklama10 { get; set; } = "";
        public string degistirspecialalan1 { get; set; } = "";
        public string degistirspecialalan2 { get; set; } = "";
        public string degistirspecialalan3 { get; set; } = "";
        public bool siparis_cagrilabilir { get; set; }
        public int siparis_onaylayan_kullanici_no { get; set; }

        public enum_SatirCinsi satircinsi { get; set; }
        public string stokhizmetkodu { get; set; } = "";
        /// <summary>
        /// Starts as an empty instance so the total methods can read its prices without a null
        /// check.
        /// </summary>
        public FiyatTanimlamasi birimfiyat { get; set; } = new FiyatTanimlamasi();
        /// <summary>
        /// Position of the row's tax definition in the list passed to GetEvrakKdvToplam; a value
        /// outside that list gives KDV 0.
        /// </summary>
        public int vergi_pntr { get; set; }
        public double miktar { get; set; }
        public double miktar2 { get; set; }
        public string faturaaciklama { get; set; } = "";
        public bool fiyat_fark_mi { get; set; }
        public string stokpartikodu { get; set; } = "";
        public int stoklotno { get; set; }

        public string kriter_string1 { get; set; } = "";
        public string kriter_string2 { get; set; } = "";
        public string kriter_string3 { get; set; } = "";
        public string kriter_string4 { get; set; } = "";
        public string kriter_string5 { get; set; } = "";
        public double kriter_double1 { get; set; }
        public double kriter_double2 { get; set; }
        public double kriter_double3 { get; set; }
        public double kriter_double4 { get; set; }
        public double kriter_double5 { get; set; }
        public bool kriter_bool1 { get; set; }
        public bool kriter_bool2 { get; set; }
        public bool kriter_bool3 { get; set; }
        public bool kriter_bool4 { get; set; }
        public bool kriter_bool5 { get; set; }

        /// <summary>Satırın brüt tutarı: miktar × brüt birim fiyat.</summary>
        public double GetEvrakAraToplam() => miktar * birimfiyat.FiyatBrut;

        /// <summary>Altı iskontonun satırdaki toplamı.</summary>
        public double GetEvrakIskontoToplam() => miktar * (birimfiyat.FiyatBrut - (birimfiyat.FiyatNetMasrafli - birimfiyat.MasrafTutariToplam));

        /// <summary>Dört masrafın satırdaki toplamı.</summary>
        public double GetEvrakMasrafToplam() => miktar * birimfiyat.MasrafTutariToplam;

        /// <summary>ÖTV: yüzde ise net masraflı tutarın yüzdesi, tutar ise birim başına tutar × miktar.</summary>
        public double GetEvrakOtvToplam() => birimfiyat.OtvUygulamaSekli == enum_YuzdeTutar.Yuzde
            ? miktar * birimfiyat.FiyatNetMasrafli * birimfiyat.OtvYuzdeVeyaTutar / 100
            : miktar * birimfiyat.OtvYuzdeVeyaTutar;

        /// <summary>KDV: iskonto düşülmüş, masraf ve ÖTV eklenmiş tutarın satırın vergi oranıyla çarpımı.</summary>
        public double GetEvrakKdvToplam(List<VergiTanimi> vergitanimlari)
        {
            // Oranı bilinmeyen satırın (tanım listesi boş ya da işaretçi listede yok) KDV'si 0 gösterilir.
            if (vergitanimlari == null || vergi_pntr < 0 || vergi_pntr >= vergitanimlari.Count) return 0;
            // The KDV base is the discounted net plus expenses plus ÖTV. Example: miktar 10,
            // FiyatBrut 100, FiyatNetMasrafli 95, MasrafTutariToplam 5 gives ara toplam 1000,
            // iskonto 10 × (100 − 90) = 100, masraf 50, ÖTV 0, so the base is 950.
            double matrah = GetEvrakAraToplam() - GetEvrakIskontoToplam() + GetEvrakMasrafToplam() + GetEvrakOtvToplam();
            // With a 20 % rate from VergiTanimiSecici.YuzdeBul the example gives 950 × 20 / 100 =
            // 190.
            return matrah * VergiTanimiSecici.YuzdeBul(vergitanimlari, vergi_pntr) / 100;
        }

        /// <summary>
        /// The KDV base plus KDV itself, so the example row totals 950 + 190 = 1140; with a null
        /// list or an out-of-range vergi_pntr it is just the base.
        /// </summary>
        public double GetEvrakYekun(List<VergiTanimi> vergitanimlari) =>
            GetEvrakAraToplam() - GetEvrakIskontoToplam() + GetEvrakMasrafToplam() + GetEvrakOtvToplam() + GetEvrakKdvToplam(vergitanimlari);
    }

    /// <summary>
    /// Çalışma dosyasının (.fge) içeriği: satır listesi. Dosyaya yazılan bayt dizisi, sürüm
    /// numarası ve satırların JSON'u olarak <see cref="WriteToByteArray"/> ile üretilir.
    /// </summary>
    public class GenelEvrakSatirBaslik
    {
        /// <summary>
        /// A BindingList so a grid bound to it sees rows added or removed; only this list is saved.
        /// </summary>
        public BindingList<GenelEvrakSatir> _satirlar { get; set; } = new BindingList<GenelEvrakSatir>();

        /// <summary>
        /// Private envelope that fixes the JSON shape: a Surum number next to the row array.
        /// </summary>
        private class Kayit
        {
            public int Surum { get; set; }
            public List<GenelEvrakSatir> Satirlar { get; set; } = new List<GenelEvrakSatir>();
        }

        public static byte[] WriteToByteArray(GenelEvrakSatirBaslik baslik, int surum)
        {
            // The rows are copied into a plain List for the envelope; the row objects themselves
            // are shared, not cloned.
            var kayit = new Kayit { Surum = surum, Satirlar = new List<GenelEvrakSatir>(baslik._satirlar) };
            // Serialized with Newtonsoft.Json default settings and encoded as UTF-8.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(kayit));
        }

        public static GenelEvrakSatirBaslik ReadFromByteArray(byte[] veri)
        {
            // A JSON null deserializes to null and is replaced by an empty envelope, giving an
            // empty list; malformed text makes JsonConvert throw to the caller. Surum is read here
            // but not checked.
            var kayit = JsonConvert.DeserializeObject<Kayit>(Encoding.UTF8.GetString(veri)) ?? new Kayit();
            var baslik = new GenelEvrakSatirBaslik();
            // Rows are added one by one because Kayit holds a List and _satirlar is a BindingList.
            foreach (var s in kayit.Satirlar) baslik._satirlar.Add(s);
            return baslik;
        }
    }
}
