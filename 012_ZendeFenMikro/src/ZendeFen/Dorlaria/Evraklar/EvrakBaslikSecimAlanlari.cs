/*
 * Connects the document entry header's selection fields to the Evrak they edit. Each field is
 * picked by a selector: a depot area, an e-waybill party or a movement group number from 1 to 3.
 * UI code uses these helpers to check whether a field may change, to get its title, to build its
 * option list and to write the choice back. The caller passes in name lookups and the
 * responsibility centre lookup as delegates, so these helpers do no data access. Applying a
 * project can also replace the document's responsibility centre.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.HareketGruplari;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Dorlaria.Evraklar;

/// <summary>
/// Evrak giriş ekranındaki başlık seçim alanları (depo, e-irsaliye carileri, hareket grupları,
/// proje, sorumluluk merkezi, temsilci) için platformdan bağımsız yardımcılar.
/// </summary>
public static class EvrakBaslikSecimAlanlari
{
    /// <summary>
    /// An area outside the three known values throws ArgumentOutOfRangeException, as in
    /// DepoSecimBasligi and DepoUygula, so a new area needs a case in all three switches.
    /// </summary>
    public static bool DepoDegisebilir(Evrak e, EvrakDepoAlani alan) => alan switch
    {
        EvrakDepoAlani.Kaynak => e.KaynakDepoDegisebilir,
        EvrakDepoAlani.Nakliye => e.NakliyeDepoDegisebilir,
        EvrakDepoAlani.Hedef => e.HedefDepoDegisebilir,
        _ => throw new ArgumentOutOfRangeException(nameof(alan), alan, null),
    };

    public static string DepoSecimBasligi(EvrakDepoAlani alan) => alan switch
    {
        EvrakDepoAlani.Kaynak => DorlariaLocalizationResource.evrakgirisi_kaynak_depo_secimi,
        EvrakDepoAlani.Nakliye => DorlariaLocalizationResource.evrakgirisi_nakliye_depo_secimi,
        EvrakDepoAlani.Hedef => DorlariaLocalizationResource.evrakgirisi_hedef_depo_secimi,
        _ => throw new ArgumentOutOfRangeException(nameof(alan), alan, null),
    };

    public static void DepoUygula(Evrak e, EvrakDepoAlani alan, ZendeFen.Mikro.Depolar.Depo depo)
    {
        switch (alan)
        {
            // Only the source depot setter is called with an extra true argument; the transport
            // and target setters get the depot alone.
            case EvrakDepoAlani.Kaynak: e.SetKaynakDepo(depo, true); break;
            case EvrakDepoAlani.Nakliye: e.SetNakliyeDepo(depo); break;
            case EvrakDepoAlani.Hedef: e.SetHedefDepo(depo); break;
            default: throw new ArgumentOutOfRangeException(nameof(alan), alan, null);
        }
    }

    /// <summary>E-irsaliye cari alanını değiştirme hakkını veren parametrenin adı.</summary>
    public static string EirsaliyeCariHakParametresi(EirsaliyeCariAlani alan) => alan switch
    {
        EirsaliyeCariAlani.TasiyiciFirma => "HakDegistirebilmeTasiyiciFirmaKodu",
        EirsaliyeCariAlani.ZincirToptanci => "HakDegistirebilmeZincirToptanci",
        EirsaliyeCariAlani.ZincirBayi => "HakDegistirebilmeZincirBayi",
        _ => throw new ArgumentOutOfRangeException(nameof(alan), alan, null),
    };

    /// <summary>
    /// Reads the boolean of the parameter named by EirsaliyeCariHakParametresi, e.g. ZincirBayi
    /// reads "HakDegistirebilmeZincirBayi"; an unknown field throws before any parameter lookup.
    /// </summary>
    public static bool EirsaliyeCariYetkisi(Parametreler p, EirsaliyeCariAlani alan)
        => p._GetParametre(EirsaliyeCariHakParametresi(alan))._GetBoolean;

    /// <summary>
    /// Only the code is stored here; no name is resolved and the code is not checked.
    /// </summary>
    public static void EirsaliyeCariKoduYaz(Evrak e, EirsaliyeCariAlani alan, string kod)
    {
        switch (alan)
        {
            case EirsaliyeCariAlani.TasiyiciFirma: e.TasiyiciFirmaKodu = kod; break;
            case EirsaliyeCariAlani.ZincirToptanci: e.ZincirToptanciKodu = kod; break;
            case EirsaliyeCariAlani.ZincirBayi: e.ZincirBayiKodu = kod; break;
            default: throw new ArgumentOutOfRangeException(nameof(alan), alan, null);
        }
    }

    // --- Hareket grupları ---

    public static bool HareketGrubuDegistirebilir(Evrak e, int grupNo) => grupNo switch
    {
        1 => e.HareketGrupKodu1Degistirebilir,
        2 => e.HareketGrupKodu2Degistirebilir,
        _ => e.HareketGrupKodu3Degistirebilir,
    };

    /// <summary>
    /// Any number other than 1 or 2, including 0 or negatives, falls through to group 3, and the
    /// other group helpers behave the same way.
    /// </summary>
    public static string HareketGrubuKodu(Evrak e, int grupNo) => grupNo switch
    {
        1 => e.HareketGrupKodu1,
        2 => e.HareketGrupKodu2,
        _ => e.HareketGrupKodu3,
    };

    public static void HareketGrubuAdiYaz(Evrak e, int grupNo, string ad)
    {
        if (grupNo == 1) e.HareketGrupKodu1Adi = ad;
        else if (grupNo == 2) e.HareketGrupKodu2Adi = ad;
        else e.HareketGrupKodu3Adi = ad;
    }

    /// <summary>
    /// Kodu dolu olan her hareket grubunun adını çağıranın verdiği sorgu ile çözüp evraka yazar.
    /// </summary>
    public static async Task HareketGrupAdlariniCozAsync(
        Evrak e,
        Func<int, string, Task<string>> adCoz)
    {
        // Groups are handled in order 1, 2, 3, and each adCoz call is awaited before the next
        // starts, so lookups never overlap.
        for (int grupNo = 1; grupNo <= 3; grupNo++)
        {
            string kod = HareketGrubuKodu(e, grupNo);
            // A null or empty code skips the group and leaves its current name unchanged.
            if (string.IsNullOrEmpty(kod)) continue;
            HareketGrubuAdiYaz(e, grupNo, await adCoz(grupNo, kod));
        }
    }

    /// <summary>
    /// The group number is passed as the first format argument of the localized title.
    /// </summary>
    public static string HareketGrubuSecimBasligi(int grupNo)
        => string.Format(DorlariaLocalizationResource.evrakgirisi_hareket_grubu_secimi, grupNo);

    /// <summary>Evrak tipine ait aktif hareket grubu tanımı bulunmadığında gösterilecek mesaj.</summary>
    public static string HareketGrubuTanimYokMesaji(int grupNo)
        => string.Format(DorlariaLocalizationResource.evrakgirisi_hareket_grubu_tanimi_yok, grupNo);

    public static List<GenelListe> HareketGrubuSecenekleri(IEnumerable<HareketGrubu> tanimlar)
    {
        // The leading entry has an empty code and the localized "none" text; choosing it clears
        // the group through HareketGrubuUygula.
        List<GenelListe> secenekler = [new("", DorlariaLocalizationResource.genel_yok)];
        foreach (HareketGrubu g in tanimlar)
        {
            secenekler.Add(new GenelListe(g.Kod, g.GosterilecekAd));
        }

        return secenekler;
    }

    /// <summary>Seçilen kodu ve adı evraka yazar; kod boşsa ad da boşaltılır.</summary>
    public static void HareketGrubuUygula(Evrak e, int grupNo, string kod, string isim)
    {
        // When kod is exactly "" the name is blanked whatever isim holds, so a cleared group keeps
        // no stale name; a null kod does not match and keeps isim.
        HareketGrubuAdiYaz(e, grupNo, kod == "" ? "" : isim);
        if (grupNo == 1) e.HareketGrupKodu1 = kod;
        else if (grupNo == 2) e.HareketGrupKodu2 = kod;
        else e.HareketGrupKodu3 = kod;
    }

    // --- Proje ---

    public static bool ProjelerCariyeGore(Parametreler p)
        => p._GetParametre("ProjelerCariKodaGoreListelensin")._GetBoolean;

    /// <summary>
    /// Gösterilmeyecek proje kodlarını listeden çıkarır ve boş satırı ekler.
    /// </summary>
    public static List<GenelListe> ProjeSecenekleri(IEnumerable<GenelListe> kaynak, Parametreler p)
    {
        // The helper works on this new copy, not on the caller's sequence. The codes to hide come
        // from the "GosterilmeyecekProjeKodlari" string parameter.
        List<GenelListe> liste = new(kaynak);
        GenelListeSunumu.GizlenecekleriCikarVeBosSatirEkle(
            liste, p._GetParametre("GosterilmeyecekProjeKodlari")._GetString, DorlariaLocalizationResource.genel_yok);
        return liste;
    }

    /// <summary>Sorumluluk merkezi seçim listesi, proje listesi ile aynı kural.</summary>
    public static List<GenelListe> SorumlulukMerkeziSecenekleri(
        IEnumerable<GenelListe> kaynak, Parametreler p)
    {
        // Same steps as ProjeSecenekleri, but the hidden codes are read from the
        // "GosterilmeyecekSorumlulukMerkeziKodlari" parameter.
        List<GenelListe> liste = new(kaynak);
        GenelListeSunumu.GizlenecekleriCikarVeBosSatirEkle(
            liste, p._GetParametre("GosterilmeyecekSorumlulukMerkeziKodlari")._GetString, DorlariaLocalizationResource.genel_yok);
        return liste;
    }

    /// <summary>
    /// Projeyi atar; "ProjeDegisinceSorumlulukMerkeziniAta" parametresine göre projenin
    /// sorumluluk merkezini de evraka yazar.
    /// </summary>
    public static void ProjeUygula(
        Evrak e,
        Proje proje,
        Parametreler p,
        Func<string, SorumlulukMerkezi?> sorumlulukMerkeziGetir)
    {
        // The project is assigned before the rule runs, so it stays set even if the rule returns
        // null or throws.
        e.proje = proje;

        try
        {
            // Belirle decides from the parameter flag, the project and the caller's lookup; a null
            // result leaves the existing responsibility centre on the document.
            SorumlulukMerkezi? sorumlulukMerkezi = ProjeSorumlulukMerkeziKurali.Belirle(
                p._GetParametre("ProjeDegisinceSorumlulukMerkeziniAta")._GetBoolean,
                proje,
                sorumlulukMerkeziGetir);
            if (sorumlulukMerkezi == null)
            {
                return;
            }

            e.sorumlulukmerkezi = sorumlulukMerkezi;
        }
        catch (Exception ex)
        {
            // Any exception from the rule or lookup is written to the console and swallowed, so
            // the caller returns normally with only the project changed.
            Console.WriteLine(@"ProjeUygula (sorumluluk merkezi kurali): " + ex);
        }
    }

    public static bool ProjeOzelAlanlariGosterilir(Parametreler p)
        => p._GetParametre("ProjeOzelAlanlariniGoster")._GetBoolean;

    public static string[] ProjeOzelAlanDegerleri(bool goster, Proje? kaynak)
    {
        if (!goster)
        {
            // When the fields are hidden, three empty strings are returned so the display slots
            // are cleared rather than left with earlier values.
            return ["", "", ""];
        }

        // A null project or a null special field gives "" for that slot; the slots follow
        // pro_special1 to pro_special3 in order.
        return [kaynak?.pro_special1 ?? "", kaynak?.pro_special2 ?? "", kaynak?.pro_special3 ?? ""];
    }

    // --- Temsilci ---

    public static string TemsilciSuzgeci(Parametreler p)
        => p._GetParametre("GorebilecegiTemsilciler")._GetString;

    public static void TemsilciUygula(Evrak e, string kod)
    {
        // Only the code is set; the filter from TemsilciSuzgeci is not applied here.
        e.TemsilciKodu = kod;
    }
}
