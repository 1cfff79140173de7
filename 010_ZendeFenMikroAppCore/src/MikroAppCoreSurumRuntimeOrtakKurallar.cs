/*
 * Finds the minimum-sale price definition for a stock line and builds a rule-violation message
 * from it. It also holds two switches, each read through a host-supplied delegate, and runs a
 * block either unguarded or with its exceptions caught and reported, depending on one of them.
 * MinimumSatisFiyatiOkuyucu reads the price-list number from the parameters, loads that list and
 * the stock card, and then asks the price service for a matching definition.
 */
using System;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public static class MinimumSatisFiyatiOkuyucu
{
    /// <summary>
    /// Returns null when the configured price list is missing or the stock card cannot be loaded.
    /// Otherwise it returns whatever the price service finds for the card's tax, unit, customer
    /// discount code, source depot and payment plan.
    /// </summary>
    public static async Task<ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatTanimlamasi> BulAsync(
        ZendeFen.Mikro.Evraklar.Evrak evrak, string stokKodu, int vergiPntr, int birimPntr,
        ZendeFen.Mikro.ParametreTanimlari.Parametreler p,
        ZendeFen.Mikro.Stoklar.Stok kart = null)
    {
        ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatListesi liste = await IxmeTroDataServices.FiyatListesi.GetirAsync(
            p._GetParametre("StokSatisMinimumFiyatFiyatListesiNo")._GetInt);
        if (liste == null) return null;
        // ??= loads the card only when the caller passed none, so a caller that already holds the
        // Stok avoids a second fetch.
        kart ??= await IxmeTroDataServices.Stok.GetirAsync(stokKodu, evrak.GetToptanPerakende());
        if (kart == null) return null;
        return await IxmeTroDataServices.Fiyat.FiyatListesindenBulAsync(
            kart, vergiPntr, liste.sfl_sirano, liste.sfl_kdvdahil, birimPntr,
            evrak.cari.cari_satis_isk_kod, evrak.KaynakDepo.dep_no, evrak.OdemePlani,
            AppBase._vergitanimlari);
    }

    public static async Task<string> SatirIhlaliAsync(
        ZendeFen.Mikro.Evraklar.Evrak evrak, ZendeFen.Mikro.Stoklar.Stok stok,
        ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
    {
        // A null result means no message: either the rule does not apply to this document type or
        // the line has no stock code, and then no price lookup is made.
        if (!ZendeFen.Mikro.Evraklar.MinimumSatisFiyatiKurali.Denetlenmeli(evrak.evraktipi, p)
            || string.IsNullOrEmpty(stok.sto_kod)) return null;
        ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatTanimlamasi tanim = await BulAsync(
            evrak, stok.sto_kod, stok.ekleme_bilgileri.vergi_pntr,
            stok.ekleme_bilgileri.sth_birim_pntr, p, stok);
        // Passes the line's net price including expenses and the found definition, which may be
        // null, to IhlalMesaji; its string is the result.
        return ZendeFen.Mikro.Evraklar.MinimumSatisFiyatiKurali.IhlalMesaji(
            stok.sto_kod, stok.ekleme_bilgileri.BirimFiyat.FiyatNetMasrafli,
            tanim, stok.ekleme_bilgileri.vergi_pntr, AppBase._vergitanimlari, p);
    }
}

public static class KismenKarsilamaBirimDurum
{
    public const string KapatmaBayragi = "kismen_karsilama_birim_kapat";

    /// <summary>
    /// Static and settable by any caller, so the decision is shared process-wide until it is
    /// reassigned.
    /// </summary>
    public static Func<bool> KarariOku;

    public static bool Acik
    {
        get
        {
            // An unset delegate or any exception it throws both give true.
            try { return KarariOku?.Invoke() ?? true; }
            catch (Exception) { return true; }
        }
    }
}

public static class KayitPromosyonIstisnasiDurum
{
    public const string KapatmaBayragi = "kayit_promosyon_istisnasi_kapat";

    public static Func<bool> KarariOku;

    public static bool Acik
    {
        get
        {
            try { return KarariOku?.Invoke() ?? true; }
            catch (Exception) { return true; }
        }
    }

    /// <summary>
    /// Returns true when the block completes and false when an exception was caught and reported.
    /// </summary>
    public static async Task<bool> BlokuKosAsync(Func<Task> blok, Func<Exception, Task> hataBildir)
    {
        // With Acik false the block runs unguarded, so its exception propagates to the caller.
        if (!Acik)
        {
            await blok();
            return true;
        }

        try
        {
            await blok();
            return true;
        }
        catch (Exception ex)
        {
            // A failure inside the reporter is swallowed so the method still returns false.
            try { await hataBildir(ex); } catch (Exception) { }
            return false;
        }
    }
}
