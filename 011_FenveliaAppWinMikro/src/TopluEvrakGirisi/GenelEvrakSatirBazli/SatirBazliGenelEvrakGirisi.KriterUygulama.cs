/*
 * Rewrites one imported general-document line by running the form's list of user-defined rules
 * over it, one rule after another. For each rule, KriterVeriKontrolu tests two groups of field
 * conditions. Each group is folded by its own conjunction, and a third conjunction joins the two
 * group results. A rule that matches then walks its change list. VeriDegistir builds a candidate
 * with KriterAdayYeniDegerBul, lets KriterGercekYeniDegerBul combine it with the field's current
 * text, and parses the result back into the field. OzelIslem runs a fixed operation such as
 * swapping the quantities, showing a message or deleting the line. Every call shares
 * _uygulanacak_kriterler, _mikrouygulamabilgileri and Db.Connection, so all lines are judged by
 * the same rules and lookups.
 */
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;
using IxmeTro;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Utility;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;
using System;
using System.Data;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
    {
    public partial class SatirBazliGenelEvrakGirisi:DevExpress.XtraEditors.XtraForm
        {


        #region KriterleriUygula
        /// <summary>
        /// Applies every active rule to one imported line and returns it. Changes are made in place
        /// on the object passed in, so the caller's reference already sees them. Deletion is the
        /// one exception: it is signalled only by a null return.
        /// </summary>
        private IxmeTro.GenelEvrakSatir KriterleriUygula(IxmeTro.GenelEvrakSatir satir)
            {
            // The fiyatlistesi and cari_kod changes query through Db.Connection, so the shared
            // connection is opened before any rule runs. The other lookups receive the connection
            // details and firm database name instead.
            if(Db.Connection.State != System.Data.ConnectionState.Open)
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName);

            // Rules run in the order of _uygulanacak_kriterler, and each one works on the same
            // line object. A rule can therefore match or miss because of a value an earlier rule
            // wrote, and reordering the list can change the outcome.
            foreach (GenelEvrakKriter _kriter in _uygulanacak_kriterler)
                {

                // Once a rule has deleted the line by setting satir to null, the remaining rules
                // are still iterated, but this check skips them. Null is then what the method
                // returns.
                if (satir != null)
                    {
                    // Declared inside the loop, so each rule starts again from true and the
                    // decision made for one rule never carries over to the next.
                    bool _kriter_uygulanacakmi = true;
                    // Every condition in the group is evaluated before combining, even once the
                    // outcome is already decided. So KriterVeriKontrolu runs once per entry for
                    // each rule, whatever the conjunction.
                    System.Collections.Generic.List<bool> _aramabilgisi1 = new System.Collections.Generic.List<bool>();
                    // One bool is added per entry of arama_alan1, in list order. The switch below
                    // only asks whether any entry is false (Ve) or true (Veya), so reordering the
                    // entries never changes the group result, only the order in which
                    // KriterVeriKontrolu is called.
                    foreach (AlanOperatorDeger _ornek1 in _kriter.arama_alan1)
                        {
                        // Each entry names a field, an operator and a value, and
                        // KriterVeriKontrolu tests it against the line as it stands now, after all
                        // changes made by earlier rules.
                        _aramabilgisi1.Add(KriterVeriKontrolu(satir,_ornek1.aranacak_alan,_ornek1.kullanilan_operator,_ornek1.aranacak_deger));
                        }

                    // The second group gets its own list so that each group can use a different
                    // conjunction. For example, group 1 can require all of its conditions by Ve
                    // while group 2 needs only one of its conditions by Veya.
                    System.Collections.Generic.List<bool> _aramabilgisi2 = new System.Collections.Generic.List<bool>();
                    // Both groups are collected before any change of this rule runs, so neither
                    // group sees the values this same rule is about to write.
                    foreach (AlanOperatorDeger _ornek1 in _kriter.arama_alan2)
                        {
                        // Each entry adds exactly one bool, so _aramabilgisi2.Count equals the
                        // number of conditions configured in arama_alan2, and a count of 0 means
                        // the group has no conditions at all.
                        _aramabilgisi2.Add(KriterVeriKontrolu(satir,_ornek1.aranacak_alan,_ornek1.kullanilan_operator,_ornek1.aranacak_deger));
                        }

                    // Every branch of the following switch assigns _sonuc_aramaalan1, so this
                    // initial true never reaches the combination step. It only gives the variable
                    // a definite value.
                    bool _sonuc_aramaalan1 = true;
                    // Ve needs every result true, and Veya needs at least one; any other
                    // conjunction value gives false for a non-empty group. Example: results [true,
                    // false, true] give false under Ve and true under Veya.
                    switch (_kriter.arama_alan1_baglac)
                        {
                        // Ve case for group 1: the group matches only if no recorded result is
                        // false. Example: [true, true] stays true, and [true, true, false] turns
                        // false at the third entry.
                        case enum_Baglac.Ve:
                            // The value must start at true because the loop can only lower it.
                            // Starting from false would make every non-empty Ve group fail,
                            // whatever its results.
                            _sonuc_aramaalan1 = true;
                            // The break inside this loop exits only the foreach. The case's own
                            // break after the loop is what leaves the switch.
                            foreach (bool ab in _aramabilgisi1)
                                {
                                if (ab == false)
                                    {
                                    // The first false already decides a Ve group, so no later
                                    // entry is examined. All the conditions were evaluated earlier
                                    // anyway, so stopping here changes nothing but the loop
                                    // length.
                                    _sonuc_aramaalan1 = false;
                                    break;
                                    }
                                }
                            // Ends the Ve case. C# does not allow a non-empty case to fall through
                            // into the next one, so this break cannot be removed.
                            break;

                        // Veya case for group 1: the group matches as soon as one recorded result
                        // is true. Example: [false, false, true] becomes true on the third entry,
                        // while [false, false] stays false.
                        case enum_Baglac.Veya:
                            // The value must start at false because the loop can only raise it.
                            // Starting from true would make every Veya group match regardless of
                            // its conditions.
                            _sonuc_aramaalan1 = false;
                            foreach (bool ab in _aramabilgisi1)
                                {
                                if (ab == true)
                                    {
                                    // The first true decides a Veya group, so the loop stops here
                                    // and the remaining results are not inspected.
                                    _sonuc_aramaalan1 = true;
                                    break;
                                    }
                                }
                            break;
                        // Catches any enum_Baglac value that is neither Ve nor Veya. This includes
                        // an integer cast to the enum that matches no named member.
                        default:
                            _sonuc_aramaalan1 = false;
                            break;
                        }
                    // An empty condition group counts as matched. This override is applied after
                    // the switch, so it also wins for Veya, whose loop would leave false on an
                    // empty list, and for an unknown conjunction. A rule with both groups empty
                    // therefore applies to every line when the groups are joined by Ve or Veya.
                    if (_aramabilgisi1.Count == 0) _sonuc_aramaalan1 = true;


                    // Like _sonuc_aramaalan1, this starting value is always replaced by one of the
                    // switch branches below before it is used.
                    bool _sonuc_aramaalan2 = true;

                    // Same combination rule as for the first group. Ve means all true, Veya means
                    // any true, and any other value means false.
                    switch (_kriter.arama_alan2_baglac)
                        {
                        // Ve for group 2, a copy of the group 1 loop over _aramabilgisi2. The two
                        // blocks are separate code, so editing one leaves the other with its old
                        // behaviour.
                        case enum_Baglac.Ve:
                            // Starts at true for the same reason as group 1: the loop can only
                            // turn a Ve result false.
                            _sonuc_aramaalan2 = true;
                            foreach (bool ab in _aramabilgisi2)
                                {
                                // Example: group 2 results [true, false] reach the false on the
                                // second entry, and the group fails under Ve.
                                if (ab == false)
                                    {
                                    _sonuc_aramaalan2 = false;
                                    break;
                                    }
                                }
                            break;

                        // Veya for group 2. One true result in _aramabilgisi2 is enough, and an
                        // all-false list leaves the group at false.
                        case enum_Baglac.Veya:
                            // Starts at false because the Veya loop can only raise it to true.
                            _sonuc_aramaalan2 = false;
                            foreach (bool ab in _aramabilgisi2)
                                {
                                // Example: group 2 results [false, true] become true on the second
                                // entry, and the loop stops there.
                                if (ab == true)
                                    {
                                    _sonuc_aramaalan2 = true;
                                    break;
                                    }
                                }
                            break;
                        // Any conjunction other than Ve or Veya makes a non-empty group 2 fail. An
                        // empty group is still turned back to true by the check that follows the
                        // switch.
                        default:
                            _sonuc_aramaalan2 = false;
                            break;
                        }
                    // Same empty-group rule as for the first group: no conditions means matched,
                    // whatever arama_alan2_baglac holds.
                    if (_aramabilgisi2.Count == 0) _sonuc_aramaalan2 = true;

                    // Only Ve and Veya are handled here. Any other value of
                    // arama_alan1_alan2_baglac leaves _kriter_uygulanacakmi at the true it was
                    // given above, so the rule's changes run whatever the two group results are.
                    switch (_kriter.arama_alan1_alan2_baglac)
                        {
                        // Ve between the groups: the rule applies only when both group results are
                        // true. Example: group 1 true and group 2 false gives false, so none of
                        // this rule's changes run for this line.
                        case enum_Baglac.Ve:
                            if (_sonuc_aramaalan1 && _sonuc_aramaalan2)
                                {
                                // Both groups matched, which includes any group that was empty and
                                // so counted as matched.
                                _kriter_uygulanacakmi = true;
                                }
                            else
                                {
                                // At least one group failed. Setting false here overrides the true
                                // the variable was declared with, so the change loop below is
                                // skipped.
                                _kriter_uygulanacakmi = false;
                                }
                            break;

                        // Veya between the groups: either group result is enough. Example: group 1
                        // false and group 2 true still applies the rule.
                        case enum_Baglac.Veya:
                            if (_sonuc_aramaalan1 || _sonuc_aramaalan2)
                                {
                                _kriter_uygulanacakmi = true;
                                }
                            else
                                {
                                // Only reached when both groups failed. Because an empty group
                                // counts as true, this happens only when both groups have
                                // conditions and both groups evaluate to false.
                                _kriter_uygulanacakmi = false;
                                }
                            break;
                        }

                    // Example: group 1 matched and group 2 empty (so true). Joined by Ve, this
                    // makes the rule apply; joined by Veya, one matched group is enough.
                    if (_kriter_uygulanacakmi)
                        {
                        // Changes run in list order against the live satir object. The rule's
                        // conditions are not checked again between changes, so a change that makes
                        // the line stop matching does not stop the changes after it.
                        foreach (var _degistirilecek_alan in _kriter.degistirilecek_alanlar)
                            {
                            // The same guard inside one rule. After a SatiriSil change, the rest
                            // of this rule's changes are skipped, even though the foreach keeps
                            // going.
                            if (satir != null)
                                {
                                // Defaults to true, so a change with no extra check always runs
                                // once its rule has matched.
                                bool kosul_varmi = true;
                                // The extra check is made per change and sees the line as already
                                // altered by the changes before it in this rule. The rule's own
                                // search groups were evaluated only once, before any change. When
                                // ek_kontrol_yap is false, the change always runs for a matched
                                // rule.
                                if (_degistirilecek_alan.ek_kontrol_yap)
                                    {
                                    // The extra check uses the change entry's own aranacak_alan,
                                    // kullanilan_operator and aranacak_deger. These have the same
                                    // shape as a search condition but are separate from the rule's
                                    // two groups. Example: a rule matching every line can still
                                    // limit one of its changes to lines whose quantity passes this
                                    // test.
                                    kosul_varmi = KriterVeriKontrolu(satir,_degistirilecek_alan.aranacak_alan,_degistirilecek_alan.kullanilan_operator,_degistirilecek_alan.aranacak_deger);
                                    }

                                // When the extra check fails, only this change is skipped. The
                                // foreach moves on and the rule's later changes are still
                                // considered.
                                if (kosul_varmi)
                                    {
                                    // The changes of one rule run in list order, and a later
                                    // change reads the values written by earlier ones. A change to
                                    // miktar followed by a swap, for instance, moves the new value
                                    // into miktar2.
                                    switch (_degistirilecek_alan.yapilacak_islem)
                                        {
                                        // VeriDegistir rewrites the one field of the line that
                                        // degistirilecek_alan names. Any other field keeps its
                                        // value unless another change or rule touches it.
                                        case enum_YapilacakIslem.VeriDegistir:
                                            // The empty starting value is replaced straight away
                                            // by the result of KriterAdayYeniDegerBul, before any
                                            // case reads it.
                                            string islem_deger_ozel_degeri = "";
                                            // The candidate value is computed once, from
                                            // deger_tipi and ozel_deger. KriterGercekYeniDegerBul
                                            // then combines it with islem_tipi and the field's
                                            // current value written as text. Every case below
                                            // follows this pattern: read the current value, turn
                                            // it into a string, get the final text, and parse it
                                            // back into the field's type.
                                            islem_deger_ozel_degeri = KriterAdayYeniDegerBul(satir,
                                                                         _degistirilecek_alan.deger_tipi,
                                                                         _degistirilecek_alan.ozel_deger);
                                            // Only the field switch is inside this try.
                                            // KriterAdayYeniDegerBul above runs before it, so an
                                            // exception thrown while building the candidate is not
                                            // caught here and leaves the method.
                                            try
                                                {
                                                // Each case first reads the field's current value,
                                                // because KriterGercekYeniDegerBul needs it as text.
                                                // A degistirilecek_alan value that has no case here
                                                // matches nothing, and the line is left unchanged.
                                                switch (_degistirilecek_alan.degistirilecek_alan)
                                                    {
                                                    // Example: the current KayitID 12 goes in as "12". A
                                                    // final text of "15" stores 15, and a final text of
                                                    // "15a" stores 0.
                                                    case enum_KriterDegistirmeAlanlari.KayitID:
                                                        int mevcut_kayit_id = satir.KayitID;
                                                        // The 0 preset and the failure value of int.TryParse
                                                        // agree. Either way, a bad result leaves 0 in
                                                        // KayitID.
                                                        int tmpkid = 0;
                                                        // int.TryParse sets the out value to 0 when the text
                                                        // is not a whole number, so a bad result writes 0
                                                        // into KayitID rather than keeping the old id. The
                                                        // same holds for every int field below.
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,mevcut_kayit_id.ToString()),out tmpkid);
                                                        satir.KayitID = tmpkid;
                                                        break;

                                                    // Enum fields travel through text in both
                                                    // directions. ToString gives the member name, or the
                                                    // number for a value with no named member, and
                                                    // ParseEnum turns the final text back into
                                                    // enum_GenelEvrakTipleri.
                                                    case enum_KriterDegistirmeAlanlari.evraktipi:
                                                        var mevcut_evraktipi = satir.evraktipi;
                                                        // The current value goes in as the enum member's
                                                        // name. If ParseEnum throws on text that names no
                                                        // member, the catch at the end of this switch drops
                                                        // the change and the old value stays.
                                                        satir.evraktipi = IxmeTro.Utility.GenelUtilityWin.ParseEnum<ZendeFen.Mikro.Evraklar.enum_GenelEvrakTipleri>(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_evraktipi.ToString()));
                                                        break;

                                                    // Same enum round trip as evraktipi, with
                                                    // enum_cha_normal_Iade as the target type. A
                                                    // rejected name goes to the outer catch, and
                                                    // normaliade keeps its old value.
                                                    case enum_KriterDegistirmeAlanlari.normaliade:
                                                        var mevcut_normaliade = satir.normaliade;
                                                        satir.normaliade = IxmeTro.Utility.GenelUtilityWin.ParseEnum<ZendeFen.Mikro.CariHesapHareket.enum_cha_normal_Iade>(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_normaliade.ToString()));
                                                        break;

                                                    // Same enum round trip for the closing method,
                                                    // parsed into enum_KapamaSekli. The current member
                                                    // name is what the operation sees as the existing
                                                    // value.
                                                    case enum_KriterDegistirmeAlanlari.kapamasekli:
                                                        var mevcut_kapamasekli = satir.kapamasekli;
                                                        satir.kapamasekli = IxmeTro.Utility.GenelUtilityWin.ParseEnum<ZendeFen.Mikro.Evraklar.enum_KapamaSekli>(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kapamasekli.ToString()));
                                                        break;

                                                    // Same enum round trip for the trade type, parsed
                                                    // into enum_cha_ticaret_turu.
                                                    case enum_KriterDegistirmeAlanlari.ticaretturu:
                                                        var mevcut_ticaretturu = satir.ticaretturu;
                                                        satir.ticaretturu = IxmeTro.Utility.GenelUtilityWin.ParseEnum<ZendeFen.Mikro.CariHesapHareket.enum_cha_ticaret_turu>(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_ticaretturu.ToString()));
                                                        break;

                                                    // The evraktarih local is only the out target, and
                                                    // TryParse overwrites it whatever the text. The
                                                    // separate mevcut_evraktarih copy is what supplies
                                                    // the fallback.
                                                    case enum_KriterDegistirmeAlanlari.evraktarih:
                                                        var mevcut_evraktarih = satir.evraktarih;
                                                        DateTime evraktarih = satir.evraktarih;
                                                        // DateTime.TryParse writes the out variable even
                                                        // when it fails, so text that is not a date puts
                                                        // the old date back. ToString and TryParse both use
                                                        // the current culture, so an unchanged date
                                                        // round-trips, but only to whole seconds: the
                                                        // default format drops fractions of a second.
                                                        if (!DateTime.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_evraktarih.ToString()),out evraktarih))
                                                            evraktarih = mevcut_evraktarih;
                                                        satir.evraktarih = evraktarih;
                                                        break;

                                                    // The document series is plain text. The result of
                                                    // KriterGercekYeniDegerBul is stored as it comes
                                                    // back, with no trimming, length check or lookup.
                                                    case enum_KriterDegistirmeAlanlari.evraknoseri:
                                                        var mevcut_evraknoseri = satir.evraknoseri;
                                                        // String fields take the final text as is. There is
                                                        // no parsing, so no fallback value is involved; the
                                                        // same goes for the other text fields below.
                                                        satir.evraknoseri = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_evraknoseri);
                                                        break;

                                                    // The document sequence number makes the same int
                                                    // round trip as KayitID, so a result that is not a
                                                    // whole number resets it to 0. A value that is too
                                                    // large for int also gives 0.
                                                    case enum_KriterDegistirmeAlanlari.evraknosira:
                                                        int mevcut_evraknosira = satir.evraknosira;
                                                        int tmp_evraknosira = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_evraknosira.ToString()),out tmp_evraknosira);
                                                        satir.evraknosira = tmp_evraknosira;
                                                        break;

                                                    // The document number is stored as text directly. No
                                                    // other field is recalculated from it.
                                                    case enum_KriterDegistirmeAlanlari.belgeno:
                                                        var mevcut_belgeno = satir.belgeno;
                                                        satir.belgeno = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                     mevcut_belgeno);
                                                        break;

                                                    // The document date uses the same pattern as
                                                    // evraktarih: its own local as the out target, and
                                                    // the mevcut_ copy as the fallback.
                                                    case enum_KriterDegistirmeAlanlari.belgetarih:
                                                        var mevcut_belgetarih = satir.belgetarih;
                                                        DateTime belgetarih = satir.belgetarih;
                                                        // Parsed like evraktarih. A failed parse keeps the
                                                        // old date, and fractions of a second are lost on
                                                        // the way through text.
                                                        if (!DateTime.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_belgetarih.ToString()),out belgetarih))
                                                            belgetarih = mevcut_belgetarih;
                                                        satir.belgetarih = belgetarih;
                                                        break;

                                                    // The payment plan is held as a plain int. Only the
                                                    // number changes, and a failed parse writes 0.
                                                    case enum_KriterDegistirmeAlanlari.odemeplani:
                                                        int mevcut_odemeplani = satir.odemeplani;
                                                        int tmp_odemeplani = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_odemeplani.ToString()),out tmp_odemeplani);
                                                        satir.odemeplani = tmp_odemeplani;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.fiyatlistesi:
                                                        // Only the list's sfl_sirano is exposed to the
                                                        // operation. The whole price list object is then
                                                        // reloaded by number through Db.Connection, so a
                                                        // failed parse looks up list 0.
                                                        int mevcut_fiyatlistesi = satir.fiyatlistesi.sfl_sirano;
                                                        int tmp_fiyatlistesi = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_fiyatlistesi.ToString()),out tmp_fiyatlistesi);
                                                        // Example: the current list 3 goes in as "3". A
                                                        // final text of "5" loads list 5, and whatever
                                                        // GetFiyatListesi returns replaces
                                                        // satir.fiyatlistesi as a whole.
                                                        satir.fiyatlistesi = ZendeFen.Mikro.Data.Sql.FiyatListesiData.GetFiyatListesi(Db.Connection,tmp_fiyatlistesi);
                                                        break;

                                                    // The currency kind is a plain int here. Changing it
                                                    // does not touch satir.kur, so the rate is not
                                                    // reloaded to match the new currency.
                                                    case enum_KriterDegistirmeAlanlari.dovizcinsi:
                                                        int mevcut_dovizcinsi = satir.dovizcinsi;
                                                        int tmp_dovizcinsi = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_dovizcinsi.ToString()),out tmp_dovizcinsi);
                                                        satir.dovizcinsi = tmp_dovizcinsi;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kur:
                                                        // The rate is read from satir.kur.dov_fiyat, so a
                                                        // line whose kur is null throws here, and the outer
                                                        // catch drops the change.
                                                        double mevcut_kur = satir.kur.dov_fiyat;
                                                        double tmp_kur = 1;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kur.ToString()),out tmp_kur);
                                                        // A new Kur replaces the line's previous object, and
                                                        // only dov_fiyat is then set. Anything else the old
                                                        // Kur carried is not copied over. TryParse
                                                        // overwrites the preset 1, so a result that is not a
                                                        // number stores a rate of 0.
                                                        satir.kur = new ZendeFen.Mikro.Kurlar.Kur();
                                                        // Example: a current rate of 1.25 goes in as "1.25",
                                                        // or as "1,25" under a comma culture. A final text
                                                        // of "1.30" in the same culture gives a fresh Kur
                                                        // with dov_fiyat 1.3.
                                                        satir.kur.dov_fiyat = tmp_kur;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kaynakdepo:
                                                        int mevcut_kaynakdepo = satir.kaynakdepo.dep_no;
                                                        int tmp_kaynakdepo = 0;
                                                        // Example: the current source warehouse 1 goes in as
                                                        // "1". A final text of "2" makes GetDepo load
                                                        // warehouse 2, using the connection details and the
                                                        // firm database name.
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kaynakdepo.ToString()),out tmp_kaynakdepo);
                                                        // The warehouse object is replaced by a fresh lookup
                                                        // of the parsed number, and a failed parse asks for
                                                        // warehouse 0. Reading satir.kaynakdepo.dep_no needs
                                                        // a non-null kaynakdepo; a null one throws, and the
                                                        // catch skips this change.
                                                        satir.kaynakdepo = ZendeFen.Mikro.Data.Sql.DepoData.GetDepo(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName,tmp_kaynakdepo);
                                                        break;
                                                    case enum_KriterDegistirmeAlanlari.hedefdepo:
                                                        int mevcut_hedefdepo = satir.hedefdepo.dep_no;
                                                        int tmp_hedefdepo = 0;
                                                        // Example: the target warehouse 4 goes in as "4". A
                                                        // final text of "x" parses to 0, so GetDepo is asked
                                                        // for warehouse 0.
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_hedefdepo.ToString()),out tmp_hedefdepo);
                                                        // Same as kaynakdepo. The target warehouse is
                                                        // reloaded by number, and a null hedefdepo makes the
                                                        // catch skip the change.
                                                        satir.hedefdepo = ZendeFen.Mikro.Data.Sql.DepoData.GetDepo(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName,tmp_hedefdepo);
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.proje:
                                                        // Reading pro_kodu needs a non-null satir.proje. A
                                                        // line without a project throws here, and the outer
                                                        // catch skips this change.
                                                        string mevcut_proje = satir.proje.pro_kodu;

                                                        string tmp_proje_kodu = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_proje);
                                                        // The project code is passed through as text without
                                                        // any parsing, and the whole project record is
                                                        // reloaded by that code.
                                                        satir.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName,tmp_proje_kodu);
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.sorumlulukmerkezi:

                                                        // Reading som_kod needs a non-null
                                                        // satir.sorumlulukmerkezi. A null one sends this
                                                        // change to the outer catch.
                                                        var mevcut_sorumlulukmerkezi = satir.sorumlulukmerkezi.som_kod;
                                                        string tmp_som_kod = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_sorumlulukmerkezi);
                                                        // Like proje, the responsibility centre is reloaded
                                                        // by its code, and reading som_kod needs a non-null
                                                        // sorumlulukmerkezi.
                                                        satir.sorumlulukmerkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName,tmp_som_kod);
                                                        break;

                                                    // The representative code is stored as text only. No
                                                    // representative record is loaded, unlike the
                                                    // warehouse, project and responsibility centre
                                                    // cases.
                                                    case enum_KriterDegistirmeAlanlari.temsilcikodu:
                                                        string mevcut_temsilcikodu = satir.temsilcikodu;
                                                        satir.temsilcikodu = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_temsilcikodu
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.firma:
                                                        // Reading fir_sirano needs a non-null satir.firma. A
                                                        // null firm throws, and the catch keeps the old
                                                        // reference.
                                                        int mevcut_firma = satir.firma.fir_sirano;
                                                        int tmp_firma = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_firma.ToString()),out tmp_firma);
                                                        // The firm record is reloaded by the parsed number;
                                                        // a failed parse asks for firm 0.
                                                        satir.firma = ZendeFen.Mikro.Data.Sql.FirmaData.GetFirma(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName,tmp_firma);
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.sube:
                                                        // Reading Sube_no needs a non-null satir.sube.
                                                        // Without one, this change is dropped by the outer
                                                        // catch.
                                                        int mevcut_sube = satir.sube.Sube_no;
                                                        int tmp_sube = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_sube.ToString()),out tmp_sube);
                                                        // The branch record is reloaded by the parsed
                                                        // number; a failed parse asks for branch 0.
                                                        satir.sube = ZendeFen.Mikro.Data.Sql.SubeData.GetSube(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName,tmp_sube);
                                                        break;

                                                    // The delivery date uses the same pattern as the
                                                    // other date fields. The out local is overwritten,
                                                    // and the mevcut_ copy restores the old date when
                                                    // the parse fails.
                                                    case enum_KriterDegistirmeAlanlari.sevkteslimtarihi:
                                                        var mevcut_sevkteslimtarihi = satir.sevkteslimtarihi;
                                                        DateTime sevkteslimtarihi = satir.sevkteslimtarihi;
                                                        // Parsed like evraktarih. A failed parse keeps the
                                                        // previous delivery date.
                                                        if (!DateTime.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_sevkteslimtarihi.ToString()),out sevkteslimtarihi))
                                                            sevkteslimtarihi = mevcut_sevkteslimtarihi;
                                                        satir.sevkteslimtarihi = sevkteslimtarihi;
                                                        break;

                                                    // The delivery address number is a plain int. A
                                                    // result that is not a whole number stores 0.
                                                    case enum_KriterDegistirmeAlanlari.sevkadresno:
                                                        int mevcut_sevkadresno = satir.sevkadresno;
                                                        int tmp_sevkadresno = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_sevkadresno.ToString()),out tmp_sevkadresno);
                                                        satir.sevkadresno = tmp_sevkadresno;
                                                        break;

                                                    // The closing account code is stored as text only.
                                                    // Unlike cari_kod, no account record is loaded for
                                                    // it.
                                                    case enum_KriterDegistirmeAlanlari.kapamahesapkodu:
                                                        string mevcut_kapamahesapkodu = satir.kapamahesapkodu;
                                                        satir.kapamahesapkodu = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kapamahesapkodu
                                                                                             );
                                                        break;

                                                    // The invoice description is stored directly from
                                                    // the final text.
                                                    case enum_KriterDegistirmeAlanlari.faturaaciklama:
                                                        string mevcut_faturaaciklama = satir.faturaaciklama;
                                                        satir.faturaaciklama = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_faturaaciklama
                                                                                             );
                                                        break;

                                                    // The fields aciklama1 to aciklama10 each have their
                                                    // own case with the same text pattern. Each case
                                                    // writes only its own numbered field, and the
                                                    // current text is passed as the existing value.
                                                    case enum_KriterDegistirmeAlanlari.aciklama1:
                                                        string mevcut_aciklama1 = satir.aciklama1;
                                                        satir.aciklama1 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama1
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama2:
                                                        string mevcut_aciklama2 = satir.aciklama2;
                                                        satir.aciklama2 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama2
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama3:
                                                        string mevcut_aciklama3 = satir.aciklama3;
                                                        satir.aciklama3 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama3
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama4:
                                                        string mevcut_aciklama4 = satir.aciklama4;
                                                        satir.aciklama4 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama4
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama5:
                                                        string mevcut_aciklama5 = satir.aciklama5;
                                                        satir.aciklama5 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama5
                                                                                             );
                                                        break;

                                                    // The middle description fields behave exactly like
                                                    // aciklama1. They have no parsing and no lookup, so
                                                    // no fallback value is involved.
                                                    case enum_KriterDegistirmeAlanlari.aciklama6:
                                                        string mevcut_aciklama6 = satir.aciklama6;
                                                        satir.aciklama6 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama6
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama7:
                                                        string mevcut_aciklama7 = satir.aciklama7;
                                                        satir.aciklama7 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama7
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama8:
                                                        string mevcut_aciklama8 = satir.aciklama8;
                                                        satir.aciklama8 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama8
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.aciklama9:
                                                        string mevcut_aciklama9 = satir.aciklama9;
                                                        satir.aciklama9 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama9
                                                                                             );
                                                        break;

                                                    // The last of the ten description cases. Any further
                                                    // description field would need its own case here to
                                                    // become changeable.
                                                    case enum_KriterDegistirmeAlanlari.aciklama10:
                                                        string mevcut_aciklama10 = satir.aciklama10;
                                                        satir.aciklama10 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_aciklama10
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.satircinsi:
                                                        var mevcut_satircinsi = satir.satircinsi;
                                                        // Parsed like evraktipi: the name goes out through
                                                        // ToString, and a name that ParseEnum rejects makes
                                                        // the catch drop the change.
                                                        satir.satircinsi = IxmeTro.Utility.GenelUtilityWin.ParseEnum<ZendeFen.Mikro.Evraklar.enum_SatirCinsi>(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_satircinsi.ToString()));
                                                        break;

                                                    // The quantity is read as a double and written back
                                                    // as a double. The line's price and discount fields
                                                    // are not recalculated from the new value.
                                                    case enum_KriterDegistirmeAlanlari.miktar:
                                                        double mevcut_miktar = satir.miktar;
                                                        double tmp_miktar = 1;
                                                        // TryParse overwrites the preset 1, so a result that
                                                        // is not a number sets miktar to 0. Both ToString
                                                        // and TryParse use the current culture, so an
                                                        // unchanged quantity such as 2.5 round-trips whether
                                                        // the culture writes "2.5" or "2,5".
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_miktar.ToString()),out tmp_miktar);
                                                        satir.miktar = tmp_miktar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.miktar2:
                                                        double mevcut_miktar2 = satir.miktar2;
                                                        double tmp_miktar2 = 1;
                                                        // Same as miktar: a non-numeric result stores 0 in
                                                        // miktar2.
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_miktar2.ToString()),out tmp_miktar2);
                                                        satir.miktar2 = tmp_miktar2;
                                                        break;

                                                    // The tax pointer is a plain int on the line. It is
                                                    // separate from birimfiyat.OtvVergiPntr, which has
                                                    // its own case further down.
                                                    case enum_KriterDegistirmeAlanlari.vergi_pntr:
                                                        int mevcut_vergi_pntr = satir.vergi_pntr;
                                                        int tmp_vergipntr = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_vergi_pntr.ToString()),out tmp_vergipntr);
                                                        // A failed parse stores 0 as the tax pointer,
                                                        // replacing the old one.
                                                        satir.vergi_pntr = tmp_vergipntr;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.fiyat_fark_mi:
                                                        var mevcut_fiyat_fark_mi = satir.fiyat_fark_mi;
                                                        // TryParse assigns its out value on every path, so
                                                        // this false preset is replaced whatever the text
                                                        // is.
                                                        bool tmp_fiyat_fark_mi = false;
                                                        // bool.TryParse accepts "True" or "False" in any
                                                        // letter case, which matches what bool.ToString
                                                        // produces, so an unchanged flag survives. Anything
                                                        // else, such as "1" or "yes", stores false.
                                                        bool.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_fiyat_fark_mi.ToString()),out tmp_fiyat_fark_mi);
                                                        satir.fiyat_fark_mi = tmp_fiyat_fark_mi;
                                                        break;

                                                    // The fields kriter_string1 to kriter_string5 are
                                                    // free text slots on the line. Each case stores the
                                                    // final text directly into its own slot, and a later
                                                    // rule can test the new value through
                                                    // KriterVeriKontrolu.
                                                    case enum_KriterDegistirmeAlanlari.kriter_string1:
                                                        var mevcut_kriter_string1 = satir.kriter_string1;

                                                        satir.kriter_string1 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_string1
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_string2:
                                                        var mevcut_kriter_string2 = satir.kriter_string2;

                                                        satir.kriter_string2 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_string2
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_string3:
                                                        var mevcut_kriter_string3 = satir.kriter_string3;

                                                        satir.kriter_string3 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_string3
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_string4:
                                                        var mevcut_kriter_string4 = satir.kriter_string4;

                                                        satir.kriter_string4 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_string4
                                                                                             );
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_string5:
                                                        var mevcut_kriter_string5 = satir.kriter_string5;

                                                        satir.kriter_string5 = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_string5
                                                                                             );
                                                        break;

                                                    // Example: a current value of 10 goes in as "10". A
                                                    // final text of "12.5" in a culture that uses a dot
                                                    // for decimals stores 12.5, while "abc" stores 0.
                                                    case enum_KriterDegistirmeAlanlari.kriter_double1:
                                                        double mevcut_kriter_double1 = satir.kriter_double1;
                                                        double tmp_kriter_double1 = 0;
                                                        // A result that is not a number stores 0 in the
                                                        // double field; the same holds for kriter_double2 to
                                                        // kriter_double5.
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_double1.ToString()),out tmp_kriter_double1);
                                                        satir.kriter_double1 = tmp_kriter_double1;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_double2:
                                                        double mevcut_kriter_double2 = satir.kriter_double2;
                                                        double tmp_kriter_double2 = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_double2.ToString()),out tmp_kriter_double2);
                                                        satir.kriter_double2 = tmp_kriter_double2;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_double3:
                                                        double mevcut_kriter_double3 = satir.kriter_double3;
                                                        double tmp_kriter_double3 = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_double3.ToString()),out tmp_kriter_double3);
                                                        satir.kriter_double3 = tmp_kriter_double3;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_double4:
                                                        double mevcut_kriter_double4 = satir.kriter_double4;
                                                        double tmp_kriter_double4 = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_double4.ToString()),out tmp_kriter_double4);
                                                        satir.kriter_double4 = tmp_kriter_double4;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_double5:
                                                        double mevcut_kriter_double5 = satir.kriter_double5;
                                                        double tmp_kriter_double5 = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_double5.ToString()),out tmp_kriter_double5);
                                                        satir.kriter_double5 = tmp_kriter_double5;
                                                        break;

                                                    // The flags kriter_bool1 to kriter_bool5 each go out
                                                    // as "True" or "False" and come back through
                                                    // bool.TryParse into their own field only.
                                                    case enum_KriterDegistirmeAlanlari.kriter_bool1:
                                                        var mevcut_kriter_bool1 = satir.kriter_bool1;
                                                        bool tmp_kriter_bool1 = false;
                                                        // Same bool rule as fiyat_fark_mi: text other than
                                                        // "True"/"False" in any case stores false.
                                                        bool.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_bool1.ToString()),out tmp_kriter_bool1);
                                                        satir.kriter_bool1 = tmp_kriter_bool1;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_bool2:
                                                        var mevcut_kriter_bool2 = satir.kriter_bool2;
                                                        bool tmp_kriter_bool2 = false;
                                                        bool.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_bool2.ToString()),out tmp_kriter_bool2);
                                                        satir.kriter_bool2 = tmp_kriter_bool2;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_bool3:
                                                        var mevcut_kriter_bool3 = satir.kriter_bool3;
                                                        bool tmp_kriter_bool3 = false;
                                                        bool.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_bool3.ToString()),out tmp_kriter_bool3);
                                                        satir.kriter_bool3 = tmp_kriter_bool3;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_bool4:
                                                        var mevcut_kriter_bool4 = satir.kriter_bool4;
                                                        bool tmp_kriter_bool4 = false;
                                                        bool.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_bool4.ToString()),out tmp_kriter_bool4);
                                                        satir.kriter_bool4 = tmp_kriter_bool4;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.kriter_bool5:
                                                        var mevcut_kriter_bool5 = satir.kriter_bool5;
                                                        bool tmp_kriter_bool5 = false;
                                                        bool.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_kriter_bool5.ToString()),out tmp_kriter_bool5);
                                                        satir.kriter_bool5 = tmp_kriter_bool5;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_brut_fiyat:
                                                        double mevcut_brut_fiyat = satir.birimfiyat.FiyatBrut;
                                                        // The preset here is 0, while miktar uses 1. Because
                                                        // TryParse overwrites the out value, a failed parse
                                                        // stores 0 in both cases.
                                                        double tmp_brut_fiyat = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_brut_fiyat.ToString()),out tmp_brut_fiyat);
                                                        // Only the gross price is written. birimfiyat itself
                                                        // is not replaced, so the discount and ÖTV fields on
                                                        // it keep their values, and reading FiyatBrut needs
                                                        // a non-null birimfiyat.
                                                        satir.birimfiyat.FiyatBrut = tmp_brut_fiyat;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto1_uygulama_sekli:
                                                        // Reading this member needs a non-null
                                                        // satir.birimfiyat, as every birimfiyat case does. A
                                                        // null price object sends the change to the outer
                                                        // catch.
                                                        int mevcut_Iskonto_1_UygulamaSekli = satir.birimfiyat.Iskonto_1_UygulamaSekli;
                                                        int tmp_Iskonto_1_UygulamaSekli = 0;
                                                        // The discount application method is held as an int
                                                        // here and parsed like the other int fields, so a
                                                        // failed parse writes 0. Discounts 2 to 6 follow the
                                                        // same rule.
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_1_UygulamaSekli.ToString()),out tmp_Iskonto_1_UygulamaSekli);
                                                        satir.birimfiyat.Iskonto_1_UygulamaSekli = tmp_Iskonto_1_UygulamaSekli;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto1_yuzdeveyatutar:
                                                        double mevcut_Iskonto_1_YuzdeVeyaMiktar = satir.birimfiyat.Iskonto_1_YuzdeVeyaMiktar;
                                                        double tmp_Iskonto_1_YuzdeVeyaMiktar = 0;
                                                        // Percentage or amount for discount 1. A non-numeric
                                                        // result stores 0, which the other discount
                                                        // percentages also get on a failed parse.
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_1_YuzdeVeyaMiktar.ToString()),out tmp_Iskonto_1_YuzdeVeyaMiktar);
                                                        satir.birimfiyat.Iskonto_1_YuzdeVeyaMiktar = tmp_Iskonto_1_YuzdeVeyaMiktar;
                                                        break;

                                                    // Each of the discount slots 1 to 6 has an
                                                    // application-method case and a percentage-or-amount
                                                    // case. Each case touches only the matching numbered
                                                    // member of birimfiyat.
                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto2_uygulama_sekli:
                                                        int mevcut_Iskonto_2_UygulamaSekli = satir.birimfiyat.Iskonto_2_UygulamaSekli;
                                                        int tmp_Iskonto_2_UygulamaSekli = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_2_UygulamaSekli.ToString()),out tmp_Iskonto_2_UygulamaSekli);
                                                        satir.birimfiyat.Iskonto_2_UygulamaSekli = tmp_Iskonto_2_UygulamaSekli;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto2_yuzdeveyatutar:
                                                        double mevcut_Iskonto_2_YuzdeVeyaMiktar = satir.birimfiyat.Iskonto_2_YuzdeVeyaMiktar;
                                                        double tmp_Iskonto_2_YuzdeVeyaMiktar = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_2_YuzdeVeyaMiktar.ToString()),out tmp_Iskonto_2_YuzdeVeyaMiktar);
                                                        satir.birimfiyat.Iskonto_2_YuzdeVeyaMiktar = tmp_Iskonto_2_YuzdeVeyaMiktar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto3_uygulama_sekli:
                                                        int mevcut_Iskonto_3_UygulamaSekli = satir.birimfiyat.Iskonto_3_UygulamaSekli;
                                                        int tmp_Iskonto_3_UygulamaSekli = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_3_UygulamaSekli.ToString()),out tmp_Iskonto_3_UygulamaSekli);
                                                        satir.birimfiyat.Iskonto_3_UygulamaSekli = tmp_Iskonto_3_UygulamaSekli;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto3_yuzdeveyatutar:
                                                        double mevcut_Iskonto_3_YuzdeVeyaMiktar = satir.birimfiyat.Iskonto_3_YuzdeVeyaMiktar;
                                                        double tmp_Iskonto_3_YuzdeVeyaMiktar = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_3_YuzdeVeyaMiktar.ToString()),out tmp_Iskonto_3_YuzdeVeyaMiktar);
                                                        satir.birimfiyat.Iskonto_3_YuzdeVeyaMiktar = tmp_Iskonto_3_YuzdeVeyaMiktar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto4_uygulama_sekli:
                                                        int mevcut_Iskonto_4_UygulamaSekli = satir.birimfiyat.Iskonto_4_UygulamaSekli;
                                                        int tmp_Iskonto_4_UygulamaSekli = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_4_UygulamaSekli.ToString()),out tmp_Iskonto_4_UygulamaSekli);
                                                        satir.birimfiyat.Iskonto_4_UygulamaSekli = tmp_Iskonto_4_UygulamaSekli;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto4_yuzdeveyatutar:
                                                        double mevcut_Iskonto_4_YuzdeVeyaMiktar = satir.birimfiyat.Iskonto_4_YuzdeVeyaMiktar;
                                                        double tmp_Iskonto_4_YuzdeVeyaMiktar = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_4_YuzdeVeyaMiktar.ToString()),out tmp_Iskonto_4_YuzdeVeyaMiktar);
                                                        satir.birimfiyat.Iskonto_4_YuzdeVeyaMiktar = tmp_Iskonto_4_YuzdeVeyaMiktar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto5_uygulama_sekli:
                                                        int mevcut_Iskonto_5_UygulamaSekli = satir.birimfiyat.Iskonto_5_UygulamaSekli;
                                                        int tmp_Iskonto_5_UygulamaSekli = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_5_UygulamaSekli.ToString()),out tmp_Iskonto_5_UygulamaSekli);
                                                        satir.birimfiyat.Iskonto_5_UygulamaSekli = tmp_Iskonto_5_UygulamaSekli;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto5_yuzdeveyatutar:
                                                        double mevcut_Iskonto_5_YuzdeVeyaMiktar = satir.birimfiyat.Iskonto_5_YuzdeVeyaMiktar;
                                                        double tmp_Iskonto_5_YuzdeVeyaMiktar = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_5_YuzdeVeyaMiktar.ToString()),out tmp_Iskonto_5_YuzdeVeyaMiktar);
                                                        satir.birimfiyat.Iskonto_5_YuzdeVeyaMiktar = tmp_Iskonto_5_YuzdeVeyaMiktar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto6_uygulama_sekli:
                                                        int mevcut_Iskonto_6_UygulamaSekli = satir.birimfiyat.Iskonto_6_UygulamaSekli;
                                                        int tmp_Iskonto_6_UygulamaSekli = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_6_UygulamaSekli.ToString()),out tmp_Iskonto_6_UygulamaSekli);
                                                        satir.birimfiyat.Iskonto_6_UygulamaSekli = tmp_Iskonto_6_UygulamaSekli;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_iskonto6_yuzdeveyatutar:
                                                        double mevcut_Iskonto_6_YuzdeVeyaMiktar = satir.birimfiyat.Iskonto_6_YuzdeVeyaMiktar;
                                                        double tmp_Iskonto_6_YuzdeVeyaMiktar = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Iskonto_6_YuzdeVeyaMiktar.ToString()),out tmp_Iskonto_6_YuzdeVeyaMiktar);
                                                        satir.birimfiyat.Iskonto_6_YuzdeVeyaMiktar = tmp_Iskonto_6_YuzdeVeyaMiktar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_otv_uygulama_sekli:
                                                        // Reading satir.birimfiyat.OtvUygulamaSekli lies
                                                        // outside the inner try. A null birimfiyat therefore
                                                        // still goes to the outer catch, while only a failed
                                                        // enum parse is swallowed by the inner one.
                                                        enum_YuzdeTutar mevcut_OtvUygulamaSekli = satir.birimfiyat.OtvUygulamaSekli;
                                                        // The current method is passed as the
                                                        // enum_YuzdeTutar member name from ToString. A final
                                                        // text naming another member switches the ÖTV
                                                        // method.
                                                        string tmp_OtvUygulamaSekli_str = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_OtvUygulamaSekli.ToString());
                                                        try
                                                        {
                                                            // This case has its own try with an empty catch, so
                                                            // text that does not name an enum_YayzdeTutar member
                                                            // leaves OtvUygulamaSekli unchanged, and control
                                                            // reaches the break normally.
                                                            satir.birimfiyat.OtvUygulamaSekli = IxmeTro.Utility.GenelUtilityWin.ParseEnum<enum_YuzdeTutar>(tmp_OtvUygulamaSekli_str);
                                                        }
                                                        catch
                                                        {
                                                        }

                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_otv_yuzdeveyatutar:
                                                        double mevcut_OtvYuzdeVeyaTutar = satir.birimfiyat.OtvYuzdeVeyaTutar;
                                                        double tmp_OtvYuzdeVeyaTutar = 0;
                                                        double.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_OtvYuzdeVeyaTutar.ToString()),out tmp_OtvYuzdeVeyaTutar);
                                                        // A non-numeric result stores 0 as the ÖTV rate or
                                                        // amount.
                                                        satir.birimfiyat.OtvYuzdeVeyaTutar = tmp_OtvYuzdeVeyaTutar;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.birimfiyat_otv_vergipntr:
                                                        // Like the other birimfiyat members, this read needs
                                                        // a non-null price object.
                                                        int mevcut_OtvVergiPntr = satir.birimfiyat.OtvVergiPntr;
                                                        int tmp_OtvVergiPntr = 0;
                                                        int.TryParse(KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_OtvVergiPntr.ToString()),out tmp_OtvVergiPntr);
                                                        // A failed parse stores 0 as the ÖTV tax pointer.
                                                        satir.birimfiyat.OtvVergiPntr = tmp_OtvVergiPntr;
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.cari_kod:
                                                        string mevcut_Cari_kod = satir.cari.cari_kod;
                                                        // Example: the current code "120.01" goes in as
                                                        // text. If the operation yields "120.02", the record
                                                        // that GetCariByCariKod returns for "120.02"
                                                        // replaces satir.cari.
                                                        string tmp_Cari_kod = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_Cari_kod);
                                                        // Changing the account code reloads the whole cari
                                                        // record by code through Db.Connection, replacing
                                                        // satir.cari with whatever GetCariByCariKod returns.
                                                        // Reading satir.cari.cari_kod needs a non-null cari.
                                                        satir.cari = ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariKod(Db.Connection, tmp_Cari_kod,false,"");
                                                        break;

                                                    case enum_KriterDegistirmeAlanlari.stokhizmetkodu:
                                                        string mevcut_stokhizmetkodu = satir.stokhizmetkodu;
                                                        // Unlike cari_kod, only the code text changes here;
                                                        // no stock or service record is looked up, and no
                                                        // other field is updated to match.
                                                        satir.stokhizmetkodu = KriterGercekYeniDegerBul(
                                                                                     _degistirilecek_alan.islem_tipi,
                                                                                     islem_deger_ozel_degeri,
                                                                                             mevcut_stokhizmetkodu
                                                                                             );
                                                        break;
                                                    }
                                                }
                                            catch
                                                {
                                                // Any exception thrown while working out or storing
                                                // the new value ends up here. That includes a failed
                                                // ParseEnum, a failed record lookup, or a
                                                // NullReferenceException from reading a member of a
                                                // null field such as satir.kaynakdepo.dep_no. This
                                                // break leaves the switch on yapilacak_islem, not
                                                // the foreach, so only the current change is
                                                // dropped. In every case the assignment comes last,
                                                // so the field keeps the value it had, and the next
                                                // entry of degistirilecek_alanlar still runs.
                                                break;
                                                }

                                            // Reached when the field switch finishes without an
                                            // exception. The catch leaves the switch through its
                                            // own break.
                                            break;

                                        // This branch is outside the try used for field changes,
                                        // so an exception while resolving a parameter or running
                                        // the operation leaves this method instead of just
                                        // skipping the change. All ten parameters are resolved
                                        // before the switch, even for operations that use none of
                                        // them.
                                        case enum_YapilacakIslem.OzelIslem:
                                            // Each parameter is resolved with the same candidate
                                            // logic as a VeriDegistir value, from its own
                                            // deger_tipi and ozel_deger pair. It is resolved
                                            // against the line as it stands at this change, so it
                                            // reflects earlier changes and earlier rules.
                                            string string_parametre1 = KriterAdayYeniDegerBul(satir,
                                               _degistirilecek_alan.ozel_islem_parametre1_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre1_ozel_deger);
                                            string string_parametre2 = KriterAdayYeniDegerBul(satir,
                                                       _degistirilecek_alan.ozel_islem_parametre2_deger_tipi,
                                                   _degistirilecek_alan.ozel_islem_parametre2_ozel_deger);
                                            string string_parametre3 = KriterAdayYeniDegerBul(satir,
                                                _degistirilecek_alan.ozel_islem_parametre3_deger_tipi,
                                                _degistirilecek_alan.ozel_islem_parametre3_ozel_deger);
                                            string string_parametre4 = KriterAdayYeniDegerBul(satir,
                                                   _degistirilecek_alan.ozel_islem_parametre4_deger_tipi,
                                                _degistirilecek_alan.ozel_islem_parametre4_ozel_deger);
                                            string string_parametre5 = KriterAdayYeniDegerBul(satir,
                                              _degistirilecek_alan.ozel_islem_parametre5_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre5_ozel_deger);
                                            string string_parametre6 = KriterAdayYeniDegerBul(satir,
                                               _degistirilecek_alan.ozel_islem_parametre6_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre6_ozel_deger);
                                            string string_parametre7 = KriterAdayYeniDegerBul(satir,
                                              _degistirilecek_alan.ozel_islem_parametre7_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre7_ozel_deger);
                                            string string_parametre8 = KriterAdayYeniDegerBul(satir,
                                              _degistirilecek_alan.ozel_islem_parametre8_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre8_ozel_deger);
                                            string string_parametre9 = KriterAdayYeniDegerBul(satir,
                                              _degistirilecek_alan.ozel_islem_parametre9_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre9_ozel_deger);
                                            string string_parametre10 = KriterAdayYeniDegerBul(satir,
                                              _degistirilecek_alan.ozel_islem_parametre10_deger_tipi,
                                              _degistirilecek_alan.ozel_islem_parametre10_ozel_deger);

                                            // Every operation here works on satir directly and
                                            // never goes through KriterGercekYeniDegerBul, so
                                            // islem_tipi plays no part in OzelIslem changes.
                                            switch (_degistirilecek_alan.ozel_islem_tipi)
                                                {
                                                case enum_OzelIslem.SqldenVeriCekveBelirtilenAlanaYaz:


                                                    break;

                                                case enum_OzelIslem.Miktar1Miktar2YerDegistir:
                                                    // Both values are read before either is written.
                                                    // Example: miktar 5 and miktar2 2 become miktar 2
                                                    // and miktar2 5. Two swaps in the same pass restore
                                                    // the original values.
                                                    double tmp_1 = satir.miktar;
                                                    // Without the copy in tmp_1, miktar2 would receive
                                                    // the miktar that had just been overwritten, and
                                                    // both fields would end up holding the old miktar2.
                                                    double tmp_2 = satir.miktar2;
                                                    satir.miktar = tmp_2;
                                                    satir.miktar2 = tmp_1;
                                                    break;

                                                case enum_OzelIslem.UyariMesajiVer:
                                                    // The first parameter is the message template, and
                                                    // parameters 2 to 6 fill [mesaj1] to [mesaj5];
                                                    // parameters 7 to 10 are not used. Example: template
                                                    // "Stok [mesaj1], miktar [mesaj2]" with "A01" and
                                                    // "0" gives "Stok A01, miktar 0". The replacements
                                                    // are chained in order, so text in parameter 2 that
                                                    // contains "[mesaj2]" is itself replaced by
                                                    // parameter 3. MessageBox.Show is modal, so
                                                    // processing waits for the user once per matching
                                                    // line.
                                                    System.Windows.Forms.MessageBox.Show(string_parametre1.Replace("[mesaj1]",string_parametre2)
                                                                        .Replace("[mesaj2]",string_parametre3)
                                                                        .Replace("[mesaj3]",string_parametre4)
                                                                        .Replace("[mesaj4]",string_parametre5)
                                                                        .Replace("[mesaj5]",string_parametre6));
                                                    break;

                                                case enum_OzelIslem.SatiriAktarilmayacakOlarakIsaretle:
                                                    // The line is kept, and later rules still match
                                                    // against it and may change its fields. Only the
                                                    // Aktar flag is cleared, and no change handled in
                                                    // this method sets it back to true.
                                                    satir.Aktar = false;
                                                    break;

                                                case enum_OzelIslem.SatiriSil:
                                                    // Only the local reference is cleared; the object is
                                                    // not removed from any collection here. The caller
                                                    // learns of the deletion solely from the null return
                                                    // value, and the null checks above stop any further
                                                    // change or rule from touching the line.
                                                    satir = null;

                                                    // After this break and the one that follows, the
                                                    // loop over changes continues. The null guard then
                                                    // skips each remaining entry, and the outer guard
                                                    // skips each remaining rule.
                                                    break;
                                                    }
                                            // Leaves the OzelIslem case of the switch on
                                            // yapilacak_islem, and control moves to the next entry
                                            // of degistirilecek_alanlar.
                                            break;
                                        }
                                        }
                                }
                            }
                        }
                    }
                }//foreach
            // The same object that came in, possibly modified, or null when a rule deleted the
            // line. A null input comes back null after the connection check, with no rule applied.
            return satir;
            }
        #endregion
        }
    }
