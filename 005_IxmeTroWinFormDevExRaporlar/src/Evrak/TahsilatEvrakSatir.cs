/*
 * Holds the rows of a line-based collection-receipt entry and the file format that saves them.
 * Like the general document row, each TahsilatEvrakSatir repeats the receipt header and adds one
 * collection item, whose satir_ fields describe the payment, its due date and, for cheques and
 * notes, the instrument's bank and debtor details. The class has no behaviour of its own.
 * TahsilatEvrakSatirBaslik keeps the rows in a BindingList for editing and converts them to and
 * from UTF-8 JSON bytes carrying a version number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Newtonsoft.Json;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Subeler;

namespace IxmeTro
{
    /// <summary>
    /// Satır bazlı tahsilat girişinin bir satırı: makbuz başlığı (seri/sıra, tarih, belge, cari, döviz/kur,
    /// proje, sorumluluk merkezi, firma/şube) ve tek tahsilat kalemi (cinsi, kasa/banka kodu, tutar, vade,
    /// çek/senet bilgileri). Aynı seri, sıra ve cinsi grubunu taşıyan satırlar aktarımda tek makbuz olur.
    /// </summary>
    public class TahsilatEvrakSatir
    {
        public int KayitID { get; set; }
        /// <summary>
        /// Rows start marked for transfer.
        /// </summary>
        public bool Aktar { get; set; } = true;
        public enum_GenelEvrakAktarimDurumu AktarimDurumu { get; set; }
        public int DBCno { get; set; }
        public int mikrouserno { get; set; }

        public string evraknoseri { get; set; } = "";
        public int evraknosira { get; set; }
        /// <summary>
        /// Dates default to the day the row object is created; a JSON load that lacks the key keeps
        /// that default.
        /// </summary>
        public DateTime evraktarih { get; set; } = DateTime.Today;
        public string belgeno { get; set; } = "";
        public DateTime belgetarih { get; set; } = DateTime.Today;

        public Cari cari { get; set; } = new Cari();
        public int dovizcinsi { get; set; }
        /// <summary>
        /// Both rates start at 1 rather than 0 for a row created without a rate.
        /// </summary>
        public Kur kur { get; set; } = new Kur { dov_fiyat = 1 };
        /// <summary>
        /// The second currency and its rate are kept apart from dovizcinsi and kur; nothing in this
        /// class ties them together.
        /// </summary>
        public int alternatifdovizcinsi { get; set; }
        public Kur alternatifdovizkuru { get; set; } = new Kur { dov_fiyat = 1 };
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

        public enum_tahsilat_cinsi satir_cinsi { get; set; }
        public string satir_kasa_banka_kodu { get; set; } = "";
        /// <summary>
        /// The amount of this one line; nothing here checks its sign or ties it to the currency
        /// fields.
        /// </summary>
        public double satir_tutar { get; set; }
        public DateTime satir_vadesi { get; set; } = DateTime.Today;
        public string satir_aciklama { get; set; } = "";
        public string satir_referans { get; set; } = "";
        /// <summary>
        /// A line-level responsibility centre, separate from the header value in sorumlulukmerkezi;
        /// both start as empty instances.
        /// </summary>
        public SorumlulukMerkezi satir_sorumlulukmerkezi { get; set; } = new SorumlulukMerkezi();
        /// <summary>
        /// The satir_sck… fields are plain strings that start empty, and nothing here requires them
        /// to be filled for any satir_cinsi.
        /// </summary>
        public string satir_sck_banka_adres1 { get; set; } = "";
        public string satir_sck_sube_adres2 { get; set; } = "";
        public string satir_sck_bankano { get; set; } = "";
        public string satir_sck_borclu { get; set; } = "";
        public string satir_sck_hesapno_sehir { get; set; } = "";
        public string satir_sck_no { get; set; } = "";
        public string satir_sck_vdaire_no { get; set; } = "";
        public string satir_Sck_TCMB_Banka_kodu { get; set; } = "";
        public string satir_Sck_TCMB_Sube_kodu { get; set; } = "";
        public string satir_Sck_TCMB_il_kodu { get; set; } = "";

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
    }

    /// <summary>
    /// Tahsilat çalışma dosyasının içeriği: satır listesi. Dosyaya yazılan bayt dizisi, sürüm numarası ve
    /// satırların JSON'u olarak <see cref="WriteToByteArray"/> ile üretilir.
    /// </summary>
    public class TahsilatEvrakSatirBaslik
    {
        /// <summary>
        /// A BindingList so a bound grid sees row changes; only this list is saved.
        /// </summary>
        public BindingList<TahsilatEvrakSatir> _satirlar { get; set; } = new BindingList<TahsilatEvrakSatir>();

        private class Kayit
        {
            public int Surum { get; set; }
            public List<TahsilatEvrakSatir> Satirlar { get; set; } = new List<TahsilatEvrakSatir>();
        }

        public static byte[] WriteToByteArray(TahsilatEvrakSatirBaslik baslik, int surum)
        {
            // The rows are copied into the envelope's List; the row objects are shared, not
            // cloned.
            var kayit = new Kayit { Surum = surum, Satirlar = new List<TahsilatEvrakSatir>(baslik._satirlar) };
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(kayit));
        }

        public static TahsilatEvrakSatirBaslik ReadFromByteArray(byte[] veri)
        {
            // A JSON null gives an empty envelope and so an empty list; malformed text throws from
            // JsonConvert. Surum is not checked on read.
            var kayit = JsonConvert.DeserializeObject<Kayit>(Encoding.UTF8.GetString(veri)) ?? new Kayit();
            var baslik = new TahsilatEvrakSatirBaslik();
            // Rows go one by one into the new BindingList.
            foreach (var s in kayit.Satirlar) baslik._satirlar.Add(s);
            return baslik;
        }
    }
}
