/*
 * Applies and withdraws a promotion on the document's lines, using results already stored on
 * AppBase._PromosyonTanimlari. PromosyonUygulaAsync first withdraws the same code. It then edits
 * discount slots of priced lines through IskontoEkle, which logs every (line, slot, amount)
 * change, and appends free lines built by BedelsizKopya or AddUrun and stamped by BedelsizYap. The
 * log is kept per code in _uygulananPromosyonlar; PromosyonIptalEt subtracts it back, drops the
 * lines carrying the code and renumbers. Lines are handled as object, so the helpers switch on
 * SIPARISLER and STOK_HAREKETLERI and ignore or zero anything else.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Promosyonun evrağa uygulanması ve iptali. Uygulama, uygunluk denetiminin
/// (<see cref="AppBase._PromosyonTanimlari"/> üzerine yazdığı) sonuçlarını kullanır: seçili
/// iskontoları siler, evrak bazlı yüzdesel ve tutar iskontolarını yazar, satır bazlı ve evrak bazlı
/// bedelsiz ürünleri promosyon koduyla (mf_promosyon_kodu) ve tam iskontolu satır olarak ekler.
/// İptal bu satırları kaldırır ve iskonto değişikliklerini geri alır.
/// </summary>
public partial class Evrak
{
    /// <summary>Uygulanan promosyonların satır iskontolarına yaptığı değişiklikler (satır, iskonto no 1..6, eklenen tutar).</summary>
    private readonly Dictionary<string, List<(object Satir, int No, double Fark)>> _uygulananPromosyonlar = new(StringComparer.Ordinal);

    /// <summary>Evrakta uygulanmış bir promosyon ya da promosyonlu (bedelsiz) satır var mı.</summary>
    public bool IsPromosyonUygulanmis()
        => _uygulananPromosyonlar.Count > 0
           || _siparisler.Any(s => !string.IsNullOrEmpty(s.mf_promosyon_kodu))
           || _stokHareketleri.Any(h => !string.IsNullOrEmpty(h.mf_promosyon_kodu));

    /// <summary>
    /// Koda uyan, uygun promosyonu evrağa uygular; aynı promosyon önce iptal edilir. Uygun olmayan
    /// ya da tanımlı olmayan promosyonda evrak değişmez.
    /// </summary>
    public Task PromosyonUygulaAsync(string promosyonKodu)
    {
        // Only the first definition whose code is exactly equal is used.
        var p = AppBase._PromosyonTanimlari?.FirstOrDefault(x => x.promosyon_kodu == promosyonKodu);
        if (p == null || !p.promosyon_uygun) return Task.CompletedTask;
        // Withdrawing first makes a repeated call replace the previous application rather than
        // stack on it: its free lines go and its logged discount changes are subtracted before new
        // ones are recorded.
        PromosyonIptalEt(promosyonKodu);

        // Every discount change made below is logged here and stored under the code at the end, so
        // PromosyonIptalEt can subtract exactly these amounts.
        var degisiklikler = new List<(object Satir, int No, double Fark)>();
        IList satirlar = PromosyonSatirlari();
        // Snapshot of the priced lines, taken before any free line is added, so free lines
        // appended later never get discount or tax changes.
        var fiyatli = satirlar.Cast<object>().Where(s => !BedelsizMi(s)).ToList();

        // A slot is cleared by adding minus its current value: a slot holding 5 gets a logged
        // change of -5 and ends at 0, and withdrawal later adds the 5 back.
        bool[] sil = { p.iskonto_1_sil, p.iskonto_2_sil, p.iskonto_3_sil, p.iskonto_4_sil, p.iskonto_5_sil, p.iskonto_6_sil };
        foreach (var s in fiyatli)
            for (int no = 1; no <= 6; no++)
                if (sil[no - 1]) IskontoEkle(s, no, -Iskonto(s, no), degisiklikler);

        if (p.evrak_bazli_yuzdesel_iskonto_uygula && p.evrak_bazli_yuzdesel_iskonto_yuzdesi > 0)
        {
            // Positions from every satisfied condition, merged; they are indexes into satirlar as
            // the eligibility check saw it, which is why the loop below walks by index.
            var sartliSiralar = new HashSet<int>(p.evrak_bazli_sartlar.Where(x => x.sart_uygun).SelectMany(x => x.uygun_indexler));
            int no = IskontoNo(p.evrak_bazli_yuzdesel_iskonto_alani);
            for (int i = 0; i < satirlar.Count; i++)
            {
                var s = satirlar[i];
                if (BedelsizMi(s)) continue;
                // When only lines meeting the condition qualify, positions missing from
                // sartliSiralar are skipped; otherwise every priced line is discounted.
                if (p.evrak_bazli_yuzdesel_iskonto_uygulama_alani == enum_promosyon_evrak_bazli_yuzdesel_iskonto_uygulama_sekli.sartisaglayansatirlar
                    && !sartliSiralar.Contains(i)) continue;
                // The percentage is taken from the current net after earlier discounts and
                // deletions; for example, net 200 at 10 percent adds 20 to the chosen slot.
                IskontoEkle(s, no, NetTutar(s) * p.evrak_bazli_yuzdesel_iskonto_yuzdesi / 100, degisiklikler);
            }
        }

        if (p.evrak_bazli_tutar_iskontosu_uygula && p.evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari > 0)
        {
            // The amount is shared out by each line's net amount.
            double toplamNet = fiyatli.Sum(NetTutar);
            int no = IskontoNo(p.evrak_bazli_tutar_iskontosu_alani);
            // With no positive net total nothing is spread, which also avoids dividing by zero;
            // for example, 30 over nets of 100 and 200 gives 10 and 20.
            if (toplamNet > 0)
                foreach (var s in fiyatli)
                    IskontoEkle(s, no, p.evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari * NetTutar(s) / toplamNet, degisiklikler);
        }

        // Only satisfied conditions add free lines; the quantity list and the source-position list
        // are paired by index and read only up to the shorter one.
        foreach (var sart in p.satir_bazli_bedelsiz_urunler.Where(x => x.sart_uygun))
            for (int i = 0; i < sart.uygun_bedelsiz_miktarlar.Count && i < sart.uygun_indexler_bedelsiz_urun_indexi.Count; i++)
            {
                int kaynak = sart.uygun_indexler_bedelsiz_urun_indexi[i];
                // Positions outside the list and non-positive quantities are skipped silently.
                if (kaynak < 0 || kaynak >= satirlar.Count || sart.uygun_bedelsiz_miktarlar[i] <= 0) continue;
                // Appending at the end leaves earlier positions unchanged, so later source indexes
                // in the same loop still point at the original lines.
                satirlar.Add(BedelsizKopya(satirlar[kaynak], sart.uygun_bedelsiz_miktarlar[i], promosyonKodu));
            }

        var kodlar = p.evrak_bazli_bedelsiz_urun_stok_kodu_listesi;
        var miktarlar = p.evrak_bazli_bedelsiz_urun_miktar_listesi;
        if (kodlar.Count > 0)
        {
            // Stock records are fetched once for the distinct codes; a null result becomes an
            // empty map, and every code is then skipped.
            Dictionary<string, Stok> stoklar = EvrakVeri.Okuyucu.GetStoklarToplu(kodlar.Distinct().ToList(), GetToptanPerakende()) ?? new Dictionary<string, Stok>();
            for (int i = 0; i < kodlar.Count && i < miktarlar.Count; i++)
            {
                // Codes and quantities are paired by position up to the shorter list; codes with
                // no record and non-positive quantities are skipped.
                if (miktarlar[i] <= 0 || !stoklar.TryGetValue(kodlar[i], out Stok stok) || stok == null) continue;
                // The free item goes through the normal AddUrun path with unit pointer 1 and the
                // tax pointer for the wholesale or retail mode; this overwrites ekleme_bilgileri
                // on the fetched Stok.
                stok.ekleme_bilgileri = new StokEklemeBilgileri
                {
                    Miktar = miktarlar[i],
                    sth_birim_pntr = 1,
                    vergi_pntr = GetToptanPerakende() == enum_toptan_perakende.Perakende ? stok.sto_perakende_vergi_yeni : stok.sto_toptan_vergi_yeni,
                };
                IList hedef = Satirlar();
                int once = hedef.Count;
                // AddUrun can report success without adding a row when it merges into an existing
                // line, so the row count is compared and such a case is left unmarked.
                if (AddUrun(stok, KaynakDepo) != enum_evrak_siparis_ekleme_sonuc.UrunEklendi || hedef.Count == once) continue;
                // The newly added row is the last one in the list, and only that row is made free.
                BedelsizYap(hedef[hedef.Count - 1], promosyonKodu);
            }
        }

        // Only the priced lines, whose discounts may have changed, are re-taxed; free lines
        // already carry zero tax.
        foreach (var s in fiyatli) VergiYenile(s);
        Numarala();
        // The log replaces any earlier entry for this code and is stored even when empty, so
        // IsPromosyonUygulanmis then reports true; a null code is stored under the empty string.
        _uygulananPromosyonlar[promosyonKodu ?? ""] = degisiklikler;
        return Task.CompletedTask;
    }

    /// <summary>Promosyonun bedelsiz satırlarını kaldırır ve iskonto değişikliklerini geri alır.</summary>
    public void PromosyonIptalEt(string promosyonKodu)
    {
        // A null code becomes the empty string, which the removals below never match.
        promosyonKodu ??= "";
        _siparisler.RemoveAll(s => s.mf_promosyon_kodu == promosyonKodu && promosyonKodu != "");
        _stokHareketleri.RemoveAll(h => h.mf_promosyon_kodu == promosyonKodu && promosyonKodu != "");
        if (_uygulananPromosyonlar.TryGetValue(promosyonKodu, out var degisiklikler))
        {
            // Reversal subtracts each logged amount from the slot's current value, so edits made
            // after application are kept: a slot set from 5 to 0, then manually raised to 2, ends
            // at 7.
            foreach (var (satir, no, fark) in degisiklikler) IskontoYaz(satir, no, Iskonto(satir, no) - fark);
            // Each affected line is re-taxed once, however many of its slots changed.
            foreach (var satir in degisiklikler.Select(d => d.Satir).Distinct()) VergiYenile(satir);
            _uygulananPromosyonlar.Remove(promosyonKodu);
        }
        Numarala();
    }

    /// <summary>Uygunluk denetiminin satır sıraları: alınan/verilen siparişte sipariş satırları, diğerlerinde stok hareketleri.</summary>
    private IList PromosyonSatirlari()
        => evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || evraktipi == enum_GenelEvrakTipleri.VerilenSiparis
            ? _siparisler
            : _stokHareketleri;

    /// <summary>Alandaki 1..6 iskonto numarası; başka değer birinci iskonto.</summary>
    private static int IskontoNo(int alan) => alan >= 1 && alan <= 6 ? alan : 1;

    /// <summary>Tutarın tamamı birinci iskontoya eşit satır bedelsizdir.</summary>
    private static bool BedelsizMi(object s) => s switch
    {
        SIPARISLER x => !string.IsNullOrEmpty(x.mf_promosyon_kodu) || x.sip_tutar == x.sip_iskonto_1,
        STOK_HAREKETLERI h => !string.IsNullOrEmpty(h.mf_promosyon_kodu) || h.sth_tutar == h.sth_iskonto1,
        _ => true,
    };

    /// <summary>
    /// Net after all six discounts, before costs; other types give 0, which keeps them out of the
    /// amount share.
    /// </summary>
    private static double NetTutar(object s) => s switch
    {
        SIPARISLER x => x.sip_tutar - x.sip_iskonto_1 - x.sip_iskonto_2 - x.sip_iskonto_3 - x.sip_iskonto_4 - x.sip_iskonto_5 - x.sip_iskonto_6,
        STOK_HAREKETLERI h => h.sth_tutar - h.sth_iskonto1 - h.sth_iskonto2 - h.sth_iskonto3 - h.sth_iskonto4 - h.sth_iskonto5 - h.sth_iskonto6,
        _ => 0,
    };

    /// <summary>
    /// Slot numbers other than 1 to 5 read slot 6; objects of other types read 0.
    /// </summary>
    private static double Iskonto(object s, int no) => s switch
    {
        SIPARISLER x => no switch { 1 => x.sip_iskonto_1, 2 => x.sip_iskonto_2, 3 => x.sip_iskonto_3, 4 => x.sip_iskonto_4, 5 => x.sip_iskonto_5, _ => x.sip_iskonto_6 },
        STOK_HAREKETLERI h => no switch { 1 => h.sth_iskonto1, 2 => h.sth_iskonto2, 3 => h.sth_iskonto3, 4 => h.sth_iskonto4, 5 => h.sth_iskonto5, _ => h.sth_iskonto6 },
        _ => 0,
    };

    /// <summary>
    /// Uses the same slot mapping as Iskonto, so any number outside 1 to 5 writes slot 6; objects
    /// of other types are left untouched.
    /// </summary>
    private static void IskontoYaz(object s, int no, double deger)
    {
        if (s is SIPARISLER x)
            switch (no) { case 1: x.sip_iskonto_1 = deger; break; case 2: x.sip_iskonto_2 = deger; break; case 3: x.sip_iskonto_3 = deger; break;
                          case 4: x.sip_iskonto_4 = deger; break; case 5: x.sip_iskonto_5 = deger; break; default: x.sip_iskonto_6 = deger; break; }
        else if (s is STOK_HAREKETLERI h)
            switch (no) { case 1: h.sth_iskonto1 = deger; break; case 2: h.sth_iskonto2 = deger; break; case 3: h.sth_iskonto3 = deger; break;
                          case 4: h.sth_iskonto4 = deger; break; case 5: h.sth_iskonto5 = deger; break; default: h.sth_iskonto6 = deger; break; }
    }

    private static void IskontoEkle(object s, int no, double fark, List<(object, int, double)> degisiklikler)
    {
        // Zero changes are neither written nor logged, so the log holds only real edits.
        if (fark == 0) return;
        IskontoYaz(s, no, Iskonto(s, no) + fark);
        // The line is logged by reference, not by position, so later renumbering does not affect
        // reversal.
        degisiklikler.Add((s, no, fark));
    }

    /// <summary>Satırın KDV'si net tutar (masraflar dahil) üzerinden yeniden.</summary>
    private void VergiYenile(object s)
    {
        // Tax is the net plus the four costs, times the pointer's rate; for example, net 90 with
        // costs of 10 at 20 percent gives 20, and lines flagged tax-free get 0.
        if (s is SIPARISLER x)
            x.sip_vergi = x.sip_vergisiz_fl ? 0 : (NetTutar(x) + x.sip_masraf_1 + x.sip_masraf_2 + x.sip_masraf_3 + x.sip_masraf_4) * VergiYuzdesi(x.sip_vergi_pntr) / 100;
        else if (s is STOK_HAREKETLERI h)
            h.sth_vergi = h.sth_vergisiz_fl ? 0 : (NetTutar(h) + h.sth_masraf1 + h.sth_masraf2 + h.sth_masraf3 + h.sth_masraf4) * VergiYuzdesi(h.sth_vergi_pntr) / 100;
    }

    /// <summary>Kaynak satırın kopyası: verilen miktarda, kaynağın brüt birim fiyatıyla ve tutarı kadar birinci iskontoyla.</summary>
    private static object BedelsizKopya(object kaynak, double miktar, string promosyonKodu)
    {
        // The source is copied by writing it to a memory stream and reading it back, giving a
        // separate object with all the serialized fields.
        using var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, Encoding.UTF8, leaveOpen: true))
        {
            if (kaynak is SIPARISLER s) SIPARISLER.WriteToBinaryWriter(s, w, Versiyon);
            else STOK_HAREKETLERI.WriteToBinaryWriter((STOK_HAREKETLERI)kaynak, w, Versiyon);
        }
        // Disposing the writer has flushed it, and leaveOpen kept the stream usable, so rewinding
        // lets the reader start at the first written byte.
        ms.Position = 0;
        using var r = new BinaryReader(ms, Encoding.UTF8);
        if (kaynak is SIPARISLER ks)
        {
            var x = SIPARISLER.ReadFromBinaryReader(r);
            // A new Guid keeps the copy distinct from its source.
            x.sip_Guid = Guid.NewGuid();
            // The price is the source's gross per unit: tutar 50 over 5 units gives 10, so 2 free
            // units make tutar 20; a source with zero quantity gives 0.
            x.sip_tutar = (ks.sip_miktar == 0 ? 0 : ks.sip_tutar / ks.sip_miktar) * miktar;
            x.sip_miktar = miktar;
            // The other discounts and the costs are cleared so that, after BedelsizYap, the net is
            // exactly 0.
            x.sip_iskonto_2 = x.sip_iskonto_3 = x.sip_iskonto_4 = x.sip_iskonto_5 = x.sip_iskonto_6 = 0;
            x.sip_masraf_1 = x.sip_masraf_2 = x.sip_masraf_3 = x.sip_masraf_4 = 0;
            BedelsizYap(x, promosyonKodu);
            return x;
        }
        var kh = (STOK_HAREKETLERI)kaynak;
        var h = STOK_HAREKETLERI.ReadFromBinaryReader(r);
        h.sth_Guid = Guid.NewGuid();
        h.sth_tutar = (kh.sth_miktar == 0 ? 0 : kh.sth_tutar / kh.sth_miktar) * miktar;
        h.sth_miktar = miktar;
        h.sth_iskonto2 = h.sth_iskonto3 = h.sth_iskonto4 = h.sth_iskonto5 = h.sth_iskonto6 = 0;
        h.sth_masraf1 = h.sth_masraf2 = h.sth_masraf3 = h.sth_masraf4 = 0;
        // Extra tax amounts copied from the source are cleared on stock lines as well.
        h.sth_otvtutari = h.sth_oivtutari = h.sth_masraf_vergi = 0;
        BedelsizYap(h, promosyonKodu);
        return h;
    }

    /// <summary>Satırı promosyonun bedelsiz satırı yapar: tutarın tamamı birinci iskonto, KDV yok.</summary>
    private static void BedelsizYap(object satir, string promosyonKodu)
    {
        if (satir is SIPARISLER x)
        {
            x.mf_promosyon_kodu = promosyonKodu ?? "";
            // Setting the first discount to the full amount makes the net 0, and the code lets
            // BedelsizMi and PromosyonIptalEt recognise the line.
            x.sip_iskonto_1 = x.sip_tutar;
            x.sip_vergi = 0;
        }
        else if (satir is STOK_HAREKETLERI h)
        {
            h.mf_promosyon_kodu = promosyonKodu ?? "";
            h.sth_iskonto1 = h.sth_tutar;
            h.sth_vergi = 0;
        }
    }
}
