/*
 * Holds one stock card's fields together with the line-entry state it carries while being added to
 * a document, and turns that state into converted quantities and a tax amount. MiktarCevir and
 * KdvTutariToplamNet read the unit pointer, tax pointer, price and quantity from ekleme_bilgileri,
 * so that state must be filled in before they are called. The whole object round-trips through a
 * fixed binary layout. WriteToBinaryWriter writes the card fields, variant slots, screen flags and
 * cost, then hands off to StokEklemeBilgileri.Yaz. ReadFromBinaryReader reads the same fields in
 * the same order, ending with StokEklemeBilgileri.Oku.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Stok kartı (Mikro STOKLAR satırı) ve evraka eklenirken taşıdığı <see cref="ekleme_bilgileri"/>.
/// Birim katsayısı Mikro kuralındadır: pozitif k için 1 ana birim = k alt birim, negatif k için
/// 1 alt birim = |k| ana birim.
/// </summary>
public class Stok
{
    /// <summary>
    /// String card fields start as "" rather than null. The writer also turns any null set later
    /// into "", so a copy read back never holds null here.
    /// </summary>
    public string sto_kod { get; set; } = "";
    public string sto_isim { get; set; } = "";
    public string sto_kisa_ismi { get; set; } = "";
    public string sto_yabanci_isim { get; set; } = "";
    public string sto_anagrup_kod { get; set; } = "";
    public string sto_altgrup_kod { get; set; } = "";
    public string sto_kategori_kodu { get; set; } = "";
    public string sto_marka_kodu { get; set; } = "";
    public string sto_model_kodu { get; set; } = "";
    public string sto_reyon_kodu { get; set; } = "";
    public string sto_sektor_kodu { get; set; } = "";
    public string sto_sezon_kodu { get; set; } = "";
    public string sto_uretici_kodu { get; set; } = "";
    public string sto_ambalaj_kodu { get; set; } = "";
    public string sto_beden_kodu { get; set; } = "";
    public string sto_renk_kodu { get; set; } = "";
    public string sto_yer_kod { get; set; } = "";
    public string sto_sat_cari_kod { get; set; } = "";
    public string sto_birim1_ad { get; set; } = "";
    public string sto_birim2_ad { get; set; } = "";
    public string sto_birim3_ad { get; set; } = "";
    public string sto_birim4_ad { get; set; } = "";
    public int sto_cins { get; set; }
    public int sto_doviz_cinsi { get; set; }
    public int sto_detay_takip { get; set; }
    public int sto_toptan_vergi_yeni { get; set; }
    public int sto_perakende_vergi_yeni { get; set; }
    public bool sto_bedenli_takip { get; set; }
    public bool sto_renkDetayli { get; set; }
    public double sto_standartmaliyet { get; set; }
    /// <summary>
    /// Unit coefficients follow the sign rule in the class summary. Only units 2–4 take part in
    /// MiktarCevir, because BirimKatsayisi answers 1 for pointer 1.
    /// </summary>
    public double sto_birim1_katsayi { get; set; }
    public double sto_birim1_agirlik { get; set; }
    public double sto_birim1_en { get; set; }
    public double sto_birim1_boy { get; set; }
    public double sto_birim1_yukseklik { get; set; }
    public double sto_birim1_dara { get; set; }
    public double sto_birim2_katsayi { get; set; }
    public double sto_birim2_agirlik { get; set; }
    public double sto_birim2_en { get; set; }
    public double sto_birim2_boy { get; set; }
    public double sto_birim2_yukseklik { get; set; }
    public double sto_birim2_dara { get; set; }
    public double sto_birim3_katsayi { get; set; }
    public double sto_birim3_agirlik { get; set; }
    public double sto_birim3_en { get; set; }
    public double sto_birim3_boy { get; set; }
    public double sto_birim3_yukseklik { get; set; }
    public double sto_birim3_dara { get; set; }
    public double sto_birim4_katsayi { get; set; }
    public double sto_birim4_agirlik { get; set; }
    public double sto_birim4_en { get; set; }
    public double sto_birim4_boy { get; set; }
    public double sto_birim4_yukseklik { get; set; }
    public double sto_birim4_dara { get; set; }

    /// <summary>Varyant boyutlarının (hat) kodları, slot 0..4; boş slot o boyutun olmadığını gösterir.</summary>
    public string[] VaryantBoyutlari { get; set; } = new string[5];

    /// <summary>
    /// MiktarCevir, KdvTutariToplamNet and GiderKoduOnDegeriniUygula read or change this. If it is
    /// null, the serializer writes a fresh default instance in its place.
    /// </summary>
    public StokEklemeBilgileri ekleme_bilgileri { get; set; } = new StokEklemeBilgileri();

    /// <summary>Ekleme ekranında fiyatların gösterileceği kuruş hanesi.</summary>
    public int KurusHaneSayisi { get; set; } = 2;
    public bool IsMerkeziGoster { get; set; }
    public bool IsMerkeziOnDegerAtanmaliMi { get; set; }
    public bool SatirDepoGoster { get; set; }
    public bool SatirDepoOnDegerAtanmaliMi { get; set; }
    public bool StokEklemeKarlilikYuzdesiGoster { get; set; }
    public double MiktarGirisiValue { get; set; }

    /// <summary>Kârlılık hesabı için bulunan birim maliyet.</summary>
    public double Maliyet { get; private set; }
    /// <summary>
    /// Set only through MaliyetAyarla or when read back from binary. True therefore means a cost
    /// was explicitly supplied, even if that cost is 0.
    /// </summary>
    public bool MaliyetBulundu { get; private set; }

    public void MaliyetAyarla(double maliyet)
    {
        Maliyet = maliyet;
        MaliyetBulundu = true;
    }

    /// <summary>
    /// Satırın gider kodu boşsa ön değeri yazar: iş emri kodu varsa o, yoksa varsayılan gider kodu.
    /// Girilmiş bir gider koduna dokunulmaz.
    /// </summary>
    public void GiderKoduOnDegeriniUygula(enum_GenelEvrakTipleri evrakTipi, string isEmriKodu, string varsayilanGiderKodu)
    {
        // Any non-blank code already on the line wins; a whitespace-only code counts as empty and
        // gets overwritten.
        if (!string.IsNullOrWhiteSpace(ekleme_bilgileri.sth_isemri_gider_kodu)) return;
        // ?? binds tighter than ?:, so a null default matters only when the work-order code is
        // blank. Example: isEmriKodu "IE1" gives "IE1"; isEmriKodu " " with a null default gives
        // "".
        ekleme_bilgileri.sth_isemri_gider_kodu = !string.IsNullOrWhiteSpace(isEmriKodu) ? isEmriKodu : varsayilanGiderKodu ?? "";
    }

    /// <summary>Satır biriminin (sth_birim_pntr) katsayısı; 1. birim ve tanımsız birim için 1.</summary>
    private double BirimKatsayisi(int birimPntr) => birimPntr switch
    {
        2 => sto_birim2_katsayi,
        3 => sto_birim3_katsayi,
        4 => sto_birim4_katsayi,
        _ => 1,
    };

    /// <summary>
    /// Ana birimdeki miktarı satırın birimine çevirir. Örnek: koli katsayısı -12 iken 24 adet = 2
    /// koli; katsayısı 1000 olan birimde 2 = 2000. Katsayı 0 ise miktar değişmez.
    /// </summary>
    public double MiktarCevir(double anaBirimMiktari)
    {
        // The pointer is taken from the line on every call, so changing sth_birim_pntr changes
        // later results. Pointers outside 2–4 give k = 1 and leave the quantity unchanged.
        double k = BirimKatsayisi(ekleme_bilgileri.sth_birim_pntr);
        // Without this guard a zero coefficient would fall into the multiply branch and turn every
        // quantity into 0.
        if (k == 0) return anaBirimMiktari;
        // Negative k divides by |k| and positive k multiplies. Example: pointer 2 with
        // sto_birim2_katsayi = -12 turns 24 into 24 / 12 = 2; pointer 3 with 1000 turns 2 into
        // 2000.
        return k < 0 ? anaBirimMiktari / -k : anaBirimMiktari * k;
    }

    /// <summary>Satırın (masraflı net fiyat × miktar) KDV tutarı; vergi göstergesi tanımlarda yoksa 0.</summary>
    public double KdvTutariToplamNet()
    {
        // Tax definitions come from the shared AppBase list, and vergi_pntr is used directly as an
        // index into it.
        var vergiler = AppBase._vergitanimlari;
        int p = ekleme_bilgileri.vergi_pntr;
        // A missing list, or a pointer outside 0..Count-1, gives 0 instead of an exception.
        if (vergiler == null || p < 0 || p >= vergiler.Count) return 0;
        // Multiplies the net price with expenses by the quantity and the percentage, then divides
        // by 100. Example: 50 × 3 at 20 gives 150 × 20 / 100 = 30. Miktar is used as stored, with
        // no unit conversion.
        return ekleme_bilgileri.BirimFiyat.FiyatNetMasrafli * ekleme_bilgileri.Miktar * vergiler[p].Yuzde / 100;
    }

    /// <summary>Slottaki varyant boyutu kodu; boş ya da aralık dışı slot için null.</summary>
    public string? VaryantBoyutKodu(int slot)
    {
        // A null array or an out-of-range slot gives null, the same answer as a blank slot, so
        // callers need only one check.
        if (VaryantBoyutlari == null || slot < 0 || slot >= VaryantBoyutlari.Length) return null;
        string kod = VaryantBoyutlari[slot];
        return string.IsNullOrWhiteSpace(kod) ? null : kod;
    }

    /// <summary>Dolu varyant boyutu kodları, slot sırasıyla.</summary>
    public IEnumerable<string> VaryantBoyutKodlari()
        => Enumerable.Range(0, VaryantBoyutlari?.Length ?? 0).Select(VaryantBoyutKodu).Where(k => k != null).Select(k => k!);

    /// <summary>
    /// True as soon as any slot holds a non-blank code; all-blank slots or a null array mean no
    /// variant tracking.
    /// </summary>
    public bool VaryantTakipliMi() => VaryantBoyutKodlari().Any();

    public static byte[] WriteToByteArray(Stok stok, int versiyon)
    {
        using (var ms = new MemoryStream())
        {
            var w = new BinaryWriter(ms);
            WriteToBinaryWriter(stok, w, versiyon);
            // Flushes before ToArray so that every byte the writer produced ends up in the
            // returned array.
            w.Flush();
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Expects bytes made by WriteToByteArray. A truncated array makes BinaryReader throw, and a
    /// different layout reads shifted fields.
    /// </summary>
    public static Stok ReadFromByteArray(byte[] veri)
    {
        using (var ms = new MemoryStream(veri))
            return ReadFromBinaryReader(new BinaryReader(ms));
    }

    /// <summary>Sürüm (en çok 1), kart alanları, varyant boyutları, ekran durumu ve ekleme bilgileri.</summary>
    public static void WriteToBinaryWriter(Stok s, BinaryWriter w, int versiyon)
    {
        // The stored version is capped at 1: 3 is written as 1, while 0 stays 0. The uncapped
        // versiyon still goes to StokEklemeBilgileri.Yaz.
        w.Write(versiyon < 1 ? versiyon : 1);
        // Strings, ints, bools and doubles are written in fixed groups. The reader depends on this
        // exact order and count, so a new field must be added at the same point on both sides.
        foreach (string x in new[] { s.sto_kod, s.sto_isim, s.sto_kisa_ismi, s.sto_yabanci_isim, s.sto_anagrup_kod, s.sto_altgrup_kod, s.sto_kategori_kodu, s.sto_marka_kodu, s.sto_model_kodu, s.sto_reyon_kodu, s.sto_sektor_kodu, s.sto_sezon_kodu, s.sto_uretici_kodu, s.sto_ambalaj_kodu, s.sto_beden_kodu, s.sto_renk_kodu, s.sto_yer_kod, s.sto_sat_cari_kod, s.sto_birim1_ad, s.sto_birim2_ad, s.sto_birim3_ad, s.sto_birim4_ad }) w.Write(x ?? "");
        foreach (int x in new[] { s.sto_cins, s.sto_doviz_cinsi, s.sto_detay_takip, s.sto_toptan_vergi_yeni, s.sto_perakende_vergi_yeni }) w.Write(x);
        w.Write(s.sto_bedenli_takip); w.Write(s.sto_renkDetayli);
        foreach (double x in new[] { s.sto_standartmaliyet, s.sto_birim1_katsayi, s.sto_birim1_agirlik, s.sto_birim1_en, s.sto_birim1_boy, s.sto_birim1_yukseklik, s.sto_birim1_dara, s.sto_birim2_katsayi, s.sto_birim2_agirlik, s.sto_birim2_en, s.sto_birim2_boy, s.sto_birim2_yukseklik, s.sto_birim2_dara, s.sto_birim3_katsayi, s.sto_birim3_agirlik, s.sto_birim3_en, s.sto_birim3_boy, s.sto_birim3_yukseklik, s.sto_birim3_dara, s.sto_birim4_katsayi, s.sto_birim4_agirlik, s.sto_birim4_en, s.sto_birim4_boy, s.sto_birim4_yukseklik, s.sto_birim4_dara }) w.Write(x);
        // Always writes five slots through VaryantBoyutKodu, so null, blank or missing slots (from
        // a shorter array) are written as "".
        for (int i = 0; i < 5; i++) w.Write(s.VaryantBoyutKodu(i) ?? "");
        w.Write(s.KurusHaneSayisi);
        // MaliyetBulundu is stored with the screen flags and Maliyet just after, so both
        // private-set values come back as they were.
        foreach (bool b in new[] { s.IsMerkeziGoster, s.IsMerkeziOnDegerAtanmaliMi, s.SatirDepoGoster, s.SatirDepoOnDegerAtanmaliMi, s.StokEklemeKarlilikYuzdesiGoster, s.MaliyetBulundu }) w.Write(b);
        w.Write(s.MiktarGirisiValue); w.Write(s.Maliyet);
        // A null ekleme_bilgileri is written as default line state, so the layout always ends with
        // a full line block.
        StokEklemeBilgileri.Yaz(s.ekleme_bilgileri ?? new StokEklemeBilgileri(), w, versiyon);
    }

    public static Stok ReadFromBinaryReader(BinaryReader r)
    {
        var s = new Stok();
        // The version number is read only to move past it; the fields below are read the same way
        // whatever value it held.
        r.ReadInt32();
        s.sto_kod = r.ReadString();
        s.sto_isim = r.ReadString();
        s.sto_kisa_ismi = r.ReadString();
        s.sto_yabanci_isim = r.ReadString();
        s.sto_anagrup_kod = r.ReadString();
        s.sto_altgrup_kod = r.ReadString();
        s.sto_kategori_kodu = r.ReadString();
        s.sto_marka_kodu = r.ReadString();
        s.sto_model_kodu = r.ReadString();
        s.sto_reyon_kodu = r.ReadString();
        s.sto_sektor_kodu = r.ReadString();
        s.sto_sezon_kodu = r.ReadString();
        s.sto_uretici_kodu = r.ReadString();
        s.sto_ambalaj_kodu = r.ReadString();
        s.sto_beden_kodu = r.ReadString();
        s.sto_renk_kodu = r.ReadString();
        s.sto_yer_kod = r.ReadString();
        s.sto_sat_cari_kod = r.ReadString();
        s.sto_birim1_ad = r.ReadString();
        s.sto_birim2_ad = r.ReadString();
        s.sto_birim3_ad = r.ReadString();
        s.sto_birim4_ad = r.ReadString();
        s.sto_cins = r.ReadInt32();
        s.sto_doviz_cinsi = r.ReadInt32();
        s.sto_detay_takip = r.ReadInt32();
        s.sto_toptan_vergi_yeni = r.ReadInt32();
        s.sto_perakende_vergi_yeni = r.ReadInt32();
        s.sto_bedenli_takip = r.ReadBoolean(); s.sto_renkDetayli = r.ReadBoolean();
        s.sto_standartmaliyet = r.ReadDouble();
        s.sto_birim1_katsayi = r.ReadDouble();
        s.sto_birim1_agirlik = r.ReadDouble();
        s.sto_birim1_en = r.ReadDouble();
        s.sto_birim1_boy = r.ReadDouble();
        s.sto_birim1_yukseklik = r.ReadDouble();
        s.sto_birim1_dara = r.ReadDouble();
        s.sto_birim2_katsayi = r.ReadDouble();
        s.sto_birim2_agirlik = r.ReadDouble();
        s.sto_birim2_en = r.ReadDouble();
        s.sto_birim2_boy = r.ReadDouble();
        s.sto_birim2_yukseklik = r.ReadDouble();
        s.sto_birim2_dara = r.ReadDouble();
        s.sto_birim3_katsayi = r.ReadDouble();
        s.sto_birim3_agirlik = r.ReadDouble();
        s.sto_birim3_en = r.ReadDouble();
        s.sto_birim3_boy = r.ReadDouble();
        s.sto_birim3_yukseklik = r.ReadDouble();
        s.sto_birim3_dara = r.ReadDouble();
        s.sto_birim4_katsayi = r.ReadDouble();
        s.sto_birim4_agirlik = r.ReadDouble();
        s.sto_birim4_en = r.ReadDouble();
        s.sto_birim4_boy = r.ReadDouble();
        s.sto_birim4_yukseklik = r.ReadDouble();
        s.sto_birim4_dara = r.ReadDouble();
        // Fills the five-element array created by the property initializer. Slots written as ""
        // come back as "", which VaryantBoyutKodu treats as empty.
        for (int i = 0; i < 5; i++) s.VaryantBoyutlari[i] = r.ReadString();
        s.KurusHaneSayisi = r.ReadInt32();
        s.IsMerkeziGoster = r.ReadBoolean(); s.IsMerkeziOnDegerAtanmaliMi = r.ReadBoolean(); s.SatirDepoGoster = r.ReadBoolean();
        s.SatirDepoOnDegerAtanmaliMi = r.ReadBoolean(); s.StokEklemeKarlilikYuzdesiGoster = r.ReadBoolean(); s.MaliyetBulundu = r.ReadBoolean();
        s.MiktarGirisiValue = r.ReadDouble(); s.Maliyet = r.ReadDouble();
        // Must come last, matching the writer, because StokEklemeBilgileri.Oku consumes the rest
        // of the block.
        s.ekleme_bilgileri = StokEklemeBilgileri.Oku(r);
        return s;
    }
}
