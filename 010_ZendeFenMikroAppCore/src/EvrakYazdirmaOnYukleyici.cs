/*
 * Gathers, ahead of printing, the lookup data that a document's print template reads: stock cards,
 * projects, responsibility centres, definition names, colours, sizes, services, accounts, the
 * representative, costs, barcodes and multicodes. Each result is stored in the document's
 * YazdirmaOnYuklemesi. DoldurAsync drives the whole run. KodKumeleri first collects distinct
 * stock, project and centre codes from the movement lines, the stock cards are then loaded in
 * bulk, and those cards supply the codes for definition names, colours and sizes.
 * MaliyetleriDoldurAsync can be called on its own to fetch only the costs still missing from that
 * store. Failures are reported to SenkronTelemetri instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Yazdırma/e-fatura şablonunun okuduğu derinlik alanlarını Mikro'dan toplu getirip
    /// <see cref="EvrakYazdirmaOnYuklemesi"/> içine doldurur (alan alan N+1 sorgu yerine).
    /// Hataya dayanıklı: tek bir toplayıcı hatası yazdırmayı patlatmaz; hata telemetriye yazılır.
    /// </summary>
    public static class EvrakYazdirmaOnYukleyici
    {
        /// <summary>
        /// Evrağı önceden doldurur. <b>Sıra önemli:</b> stok kartları önce yüklenir —
        /// tanım adları (marka, üretici, grup, sektör, model, reyon) ile renk/beden
        /// bu kartlara bağlı olduğundan onlar da ardından doldurulur.
        /// </summary>
        public static async Task DoldurAsync(Evrak evrak, CancellationToken ct = default)
        {
            // The outer try means a failure anywhere in steps 1–6 skips every later step,
            // including step 7, and is logged under a single key. Cancellation exceptions are
            // caught here as well, so the method returns without throwing.
            try
            {
                var oy = evrak?.YazdirmaOnYuklemesi;
                // A null document or a document with no preload store has nothing to fill, so the
                // method returns quietly.
                if (oy == null)
                    return;
                // The code sets are materialized lists, so the stock list can be counted cheaply
                // and is reused by the bulk card fetch and by all three step-7 loops.
                var k = KodKumeleri(evrak);

                // ── 1. TABANLAR ───────────────────────────────────────────
                Dictionary<string, Stok>? kartlar = null;
                var stokKodlari = k.Stoklar;
                if (stokKodlari.Count > 0)
                {
                    // All stock cards come from one bulk call, with the retail/wholesale flag
                    // taken from the document's trade type. With no stock codes, kartlar stays
                    // null, and steps 2 and 3 then have nothing to work from.
                    kartlar = await IxmeTroDataServices.Stok.GetirTopluAsync(stokKodlari, ToptanPerakende(evrak), ct).ConfigureAwait(false);
                    if (kartlar != null)
                        foreach (var (stokKodu, stok) in kartlar)
                            oy.StokEkle(stokKodu, stok);
                }

                // Projects and centres are fetched one code per call. Their codes were already
                // deduplicated case-insensitively, so "P01" and "p01" cause only one call.
                foreach (var projeKodu in k.Projeler)
                {
                    var proje = await IxmeTroDataServices.Proje.GetirAsync(projeKodu, ct).ConfigureAwait(false);
                    if (proje != null)
                        oy.ProjeEkle(projeKodu, proje);
                }

                foreach (var merkezKodu in k.Merkezler)
                {
                    var merkez = await IxmeTroDataServices.SorumlulukMerkezi.GetirAsync(merkezKodu, ct).ConfigureAwait(false);
                    if (merkez != null)
                        oy.SorumlulukMerkeziEkle(merkezKodu, merkez);
                }

                // ── 2. TANIM LOOKUP'LARI İÇİN ADAY TANIM KODLARI (grup/sektör/marka/üretici/model/reyon)
                if (kartlar != null)
                    await TanimAdlariniDoldurAsync(oy, kartlar.Values, ct).ConfigureAwait(false);

                // ── 3. RENK / BEDEN tanım listeleri ───────────────────────
                var renkKodlari = kartlar != null
                    ? Kodlar(kartlar.Values.Where(s => s != null).Select(k => k.sto_renk_kodu))
                    : new List<string>();
                // Colour and size codes come only from cards that were actually returned. A stock
                // code that has no card therefore contributes no colour or size lookup.
                foreach (var kodu in renkKodlari)
                {
                    var renk = await IxmeTroDataServices.RenkBeden.RenkGetirAsync(kodu, ct).ConfigureAwait(false);
                    if (renk != null)
                        oy.RenkEkle(kodu, renk);
                }

                var bedenKodlari = kartlar != null
                    ? Kodlar(kartlar.Values.Where(s => s != null).Select(k => k.sto_beden_kodu))
                    : new List<string>();
                // Sizes follow the same pattern as colours. A code whose fetch returns null is
                // simply not stored.
                foreach (var kodu in bedenKodlari)
                {
                    var beden = await IxmeTroDataServices.RenkBeden.BedenGetirAsync(kodu, ct).ConfigureAwait(false);
                    if (beden != null)
                        oy.BedenEkle(kodu, beden);
                }

                // ── 4. HİZMET SATIRLARI (hizmet adı / kasa) ───────────────
                var hizmetKodlari = Kodlar(evrak.GetHizmetHareketleri().Select(h => h.cha_kasa_hizkod));
                // Service codes come from cha_kasa_hizkod on the service lines. Kodlar drops blank
                // codes and merges case variants before this loop.
                foreach (var kodu in hizmetKodlari)
                {
                    var hizmet = await IxmeTroDataServices.Hizmet.GetirAsync(kodu, ct).ConfigureAwait(false);
                    if (hizmet != null)
                        oy.HizmetEkle(kodu, hizmet);
                }

                // ── 5. CARİLER (irsaliye toptancı/bayi/taşıyıcı firma → cari adları) ──
                // Yalnız kodu dolu gelen cari kartları ön yüklemeye eklenir.
                var firmaKodlari = Kodlar(new[]
                {
                    evrak.GetEIrsaliyeDetaylari()?.eir_tasiyici_firma_kodu,
                    evrak.GetEIrsaliyeDetaylari()?.eir_toptanci_firma_kodu,
                    evrak.GetEIrsaliyeDetaylari()?.eir_bayi_firma_kodu,
                });
                // The three e-waybill firm codes form one sequence, and a missing e-waybill detail
                // yields nulls that Kodlar drops. The loop therefore runs zero to three times, and
                // a code shared by two roles is fetched only once.
                foreach (var kodu in firmaKodlari)
                {
                    var cari = await IxmeTroDataServices.CariHesap.GetByKodWithFiyatAsync(kodu, false, "", ct).ConfigureAwait(false);
                    if (cari != null && !string.IsNullOrEmpty(cari.cari_kod))
                        oy.CariEkle(kodu, cari);
                }

                // ── 6. TEMSİLCİ ───────────────────────────────────────────
                foreach (var kodu in Kodlar(new[] { evrak.TemsilciKodu }))
                {
                    // The representative code also passes through Kodlar, so a null or blank code
                    // skips the call entirely.
                    var temsilci = await IxmeTroDataServices.CariPersonel.TemsilciGetirAsync(kodu, ct).ConfigureAwait(false);
                    if (temsilci != null)
                        oy.TemsilciEkle(kodu, temsilci);
                }

                // ── 7. MALİYET + BARKOD/MULTİKOD ──────────────────────────
                // Her adım ayrı korunur; birinin hatası diğerlerini durdurmaz.
                await GuvenliAdim("maliyet", async () =>
                {
                    // With no stock codes, no cost request is sent at all.
                    if (stokKodlari.Count == 0)
                        return;
                    // The calculation mode is read from the user parameter. Costs are stored under
                    // both the stock code and this mode, which is how MaliyetleriDoldurAsync later
                    // tells which costs are already present.
                    int hesaplamaSekli = AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt;
                    var sonuc = await IxmeTroDataServices.StokMaliyeti.GetirAsync(
                        new StokMaliyetIstegi { StokKodlari = stokKodlari, HesaplamaSekli = hesaplamaSekli }, ct).ConfigureAwait(false);
                    // Each requested stock code gets an entry containing whatever Bul returns for
                    // it.
                    if (sonuc != null)
                        foreach (var stokKodu in stokKodlari)
                            oy.MaliyetEkle(stokKodu, hesaplamaSekli, sonuc.Bul(stokKodu));
                }).ConfigureAwait(false);
                await GuvenliAdim("barkod", async () =>
                {
                    // Barcodes are fetched one stock code at a time. An exception on one code ends
                    // the rest of this barcode loop, but GuvenliAdim still lets the multicode step
                    // run.
                    foreach (var kodu in stokKodlari)
                    {
                        var barkodlar = await IxmeTroDataServices.Barkod.StokBarkodlariGetirAsync(kodu, ct).ConfigureAwait(false);
                        if (barkodlar != null)
                            oy.BarkodlarEkle(kodu, barkodlar);
                    }
                }).ConfigureAwait(false);
                await GuvenliAdim("multikod", async () =>
                {
                    // Multicodes are keyed by the document's account code plus the stock code.
                    // With no account code, the step is skipped.
                    var cariKodu = evrak.cari?.cari_kod ?? "";
                    if (string.IsNullOrEmpty(cariKodu))
                        return;
                    foreach (var kodu in stokKodlari)
                    {
                        var multiKod = await IxmeTroDataServices.MultiKod.GetirAsync(cariKodu, kodu, ct).ConfigureAwait(false);
                        if (multiKod != null)
                            oy.MultiKodEkle(cariKodu, kodu, multiKod);
                    }
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Only failures that escape GuvenliAdim reach this point; the partially filled
                // store is kept as it stands.
                SenkronTelemetri.Hata("evrak_yazdirma_onyukleme", ex);
            }
        }

        /// <summary>
        /// Evrağın sipariş ve stok hareketlerindeki stok kodlarından, ön yüklemede henüz
        /// maliyeti bulunmayanların maliyetini kullanıcının hesaplama şekliyle getirip yazar.
        /// Eksik yoksa ya da maliyetler yazıldıysa true, aksi halde false döner.
        /// </summary>
        public static async Task<bool> MaliyetleriDoldurAsync(Evrak evrak, CancellationToken ct = default)
        {
            // Unlike DoldurAsync, a missing store is reported to the caller as false.
            var oy = evrak?.YazdirmaOnYuklemesi;
            if (oy == null)
                return false;
            try
            {
                // The same user parameter as in step 7 is read here, so the MaliyetVarMi lookups
                // use the same mode key that DoldurAsync wrote.
                int hesaplamaSekli = AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt;
                // Only order and stock-movement lines are considered, and deduplication here is
                // ordinal and case-sensitive. For example, "A1" and "a1" are checked and requested
                // separately.
                var eksik = evrak.GetSiparisler().Select(s => s.sip_stok_kod)
                    .Concat(evrak.GetStokHareketleri().Select(h => h.sth_stok_kod))
                    .Where(k => !string.IsNullOrEmpty(k))
                    .Distinct(StringComparer.Ordinal)
                    .Where(k => !oy.MaliyetVarMi(k, hesaplamaSekli))
                    .ToList();
                if (eksik.Count == 0)
                {
                    // Tüm maliyetler zaten yüklü: iş tamamlanmış sayılır.
                    return true;
                }
                var sonuc = await IxmeTroDataServices.StokMaliyeti.GetirAsync(
                    new StokMaliyetIstegi { StokKodlari = eksik, HesaplamaSekli = hesaplamaSekli }, ct).ConfigureAwait(false);
                // A null result writes nothing and reports failure, so a later call will try the
                // same codes again.
                if (sonuc == null)
                    return false;
                foreach (var stokKodu in eksik)
                    oy.MaliyetEkle(stokKodu, hesaplamaSekli, sonuc.Bul(stokKodu));
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions, including cancellation, are logged and turned into a false result.
                SenkronTelemetri.Hata("evrak_maliyet_onyukleme", ex);
                return false;
            }
        }

        /// <summary>
        /// Runs one optional step and logs any failure under the step name appended to the base
        /// key, for example "evrak_yazdirma_onyukleme_barkod". It then returns normally so the next
        /// step still runs.
        /// </summary>
        private static async Task GuvenliAdim(string ad, Func<Task> is_)
        {
            try { await is_().ConfigureAwait(false); } catch (Exception ex) { SenkronTelemetri.Hata("evrak_yazdirma_onyukleme_" + ad, ex); }
        }

        /// <summary>
        /// Stok kartlarında geçen tanım kodlarını (grup/sektör/marka/üretici/model/reyon) çözer
        /// ve bulunan adları oy'a yazar.
        /// </summary>
        private static async Task TanimAdlariniDoldurAsync(EvrakYazdirmaOnYuklemesi oy, IEnumerable<Stok> kartlar, CancellationToken ct)
        {
            // The set makes each (type, code, parent) triple get looked up only once across all
            // cards. Tuple equality compares the strings ordinally and case-sensitively.
            var adaylar = new HashSet<(enum_TanimTuru tur, string kod, string ustKod)>();
            foreach (var s in KartlarGuvenli(kartlar))
            {
                Ekle(adaylar, enum_TanimTuru.AnaGruplar, s.sto_anagrup_kod);
                // A subgroup carries its main group as the parent key, which is passed on to the
                // lookup. The same subgroup code under two different main groups therefore
                // produces two lookups.
                Ekle(adaylar, enum_TanimTuru.AltGrupKodu, s.sto_altgrup_kod, ustKod: s.sto_anagrup_kod);
                Ekle(adaylar, enum_TanimTuru.sectorKodu, s.sto_sektor_kodu);
                Ekle(adaylar, enum_TanimTuru.Marka, s.sto_marka_kodu);
                Ekle(adaylar, enum_TanimTuru.modelKodu, s.sto_model_kodu);
                Ekle(adaylar, enum_TanimTuru.Uretici, s.sto_uretici_kodu);
                Ekle(adaylar, enum_TanimTuru.Reyon, s.sto_reyon_kodu);
            }
            foreach (var (tur, kod, ustKod) in adaylar)
            {
                // An empty parent is sent as null, so every definition type except the subgroup is
                // looked up without a parent.
                var ad = await IxmeTroDataServices.TanimListesi.AdGetirVeyaBosAsync(tur, kod, string.IsNullOrEmpty(ustKod) ? null : ustKod, ct).ConfigureAwait(false);
                // Only non-empty names are stored, so unresolved codes simply have no entry.
                if (!string.IsNullOrEmpty(ad))
                    oy.TanimAdiEkle(tur, kod, ad, ustKod);
            }
        }

        /// <summary>Null kümeyi ve içindeki null kartları atlar; yalnız geçerli kartlar taranır.</summary>
        private static IEnumerable<Stok> KartlarGuvenli(IEnumerable<Stok> kartlar)
            => kartlar?.Where(s => s != null) ?? Enumerable.Empty<Stok>();

        private static void Ekle(HashSet<(enum_TanimTuru, string, string)> kume, enum_TanimTuru tur, string? kod, string ustKod = "")
        {
            // Null, empty and whitespace-only codes are skipped. A null parent is normalized to ""
            // so that equal triples compare equal in the set.
            if (!string.IsNullOrWhiteSpace(kod))
                kume.Add((tur, kod, ustKod ?? ""));
        }

        /// <summary>Şablonun okuduğu hareket satırlarından stok, proje ve sorumluluk merkezi kod kümeleri.</summary>
        public static KodKumesi KodKumeleri(Evrak? evrak)
        {
            // A null document yields three empty lists, so callers can read the counts without
            // checking for null.
            if (evrak == null)
                return new KodKumesi(new List<string>(), new List<string>(), new List<string>());
            // Stock codes from six kinds of line are merged into one list; for case variants, the
            // first spelling encountered is kept.
            var stoklar = Kodlar(new[]
            {
                evrak.GetStokHareketleri().Select(h => h.sth_stok_kod),
                evrak.GetSiparisler().Select(h => h.sip_stok_kod),
                evrak.GetDepolarArasiSiparisHareketleri().Select(h => h.ssip_stok_kod),
                evrak.GetIadeTalepleriHareketleri().Select(h => h.itlp_stok_kodu),
                evrak.GetSatinalmaTalepleriHareketleri().Select(h => h.stl_Stok_kodu),
                evrak.GetEtiketBasHareketleri().Select(h => h.Etkb_StokKodu),
            }).ToList();
            // Project codes also include service and collection lines, which do not contribute to
            // the stock set.
            var projeler = Kodlar(new[]
            {
                evrak.GetStokHareketleri().Select(h => h.sth_proje_kodu),
                evrak.GetSiparisler().Select(h => h.sip_projekodu),
                evrak.GetDepolarArasiSiparisHareketleri().Select(h => h.ssip_projekodu),
                evrak.GetIadeTalepleriHareketleri().Select(h => h.itlp_projekodu),
                evrak.GetHizmetHareketleri().Select(h => h.cha_projekodu),
                evrak.GetTahsilatHareketleri().Select(h => h.cha_projekodu),
            }).ToList();
            // Centre codes include both the account-side and stock-side centres, plus the counter
            // centres of service and collection lines.
            var merkezler = Kodlar(new[]
            {
                evrak.GetStokHareketleri().Select(h => h.sth_cari_srm_merkezi),
                evrak.GetStokHareketleri().Select(h => h.sth_stok_srm_merkezi),
                evrak.GetSiparisler().Select(h => h.sip_cari_sormerk),
                evrak.GetSiparisler().Select(h => h.sip_stok_sormerk),
                evrak.GetDepolarArasiSiparisHareketleri().Select(h => h.ssip_sormerkezi),
                evrak.GetIadeTalepleriHareketleri().Select(h => h.itlp_sor_merk_kodu),
                evrak.GetHizmetHareketleri().Select(h => h.cha_srmrkkodu),
                evrak.GetHizmetHareketleri().Select(h => h.cha_karsisrmrkkodu),
                evrak.GetTahsilatHareketleri().Select(h => h.cha_srmrkkodu),
                evrak.GetTahsilatHareketleri().Select(h => h.cha_karsisrmrkkodu),
            }).ToList();
            return new KodKumesi(stoklar, projeler, merkezler);
        }

        /// <summary>
        /// Null sequences are skipped, blank codes are dropped, and duplicates are removed
        /// case-insensitively while keeping the first spelling. The result is lazy, so it is
        /// re-evaluated each time it is enumerated unless the caller calls ToList.
        /// </summary>
        private static IEnumerable<string> Kodlar(params IEnumerable<string>[] diziler)
            => diziler.Where(d => d != null).SelectMany(d => d).Where(k => !string.IsNullOrWhiteSpace(k)).Distinct(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Only the Perakende trade type maps to retail; every other trade type is treated as
        /// wholesale.
        /// </summary>
        private static enum_toptan_perakende ToptanPerakende(Evrak evrak)
            => evrak.TicaretTuru == enum_cha_ticaret_turu.Perakende ? enum_toptan_perakende.Perakende : enum_toptan_perakende.Toptan;

        /// <summary>
        /// Holds the three deduplicated code lists that KodKumeleri produces and DoldurAsync
        /// consumes.
        /// </summary>
        public sealed record KodKumesi(List<string> Stoklar, List<string> Projeler, List<string> Merkezler);
    }
}
