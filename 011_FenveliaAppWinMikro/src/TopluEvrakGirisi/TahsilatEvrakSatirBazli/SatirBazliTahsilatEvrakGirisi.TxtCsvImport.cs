/*
 * Builds collection document lines from a text or CSV file according to a saved import template,
 * and appends them to the form's grid. TxtCsvImport first reads every template setting, may run
 * the input through an XSL stylesheet into a temporary file, and loads the named criteria rules.
 * It then reads the file twice with the same line filter. The first pass queues customers,
 * projects and cost centres that the database lacks, and they are saved, either directly or after
 * asking the user. The second pass resolves header values and builds one line per detail row,
 * after which the rules rewrite each line and sequence numbers may be assigned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter;
using IxmeTro;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Subeler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Xsl;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : XtraForm
    {
        /// <summary>
        /// Imports one text file into collection lines in two passes. The first pass only collects
        /// customers, projects and cost centres that do not exist yet, so they can be created
        /// before any line refers to them. The second pass builds the lines. Criteria rules are
        /// then applied, and the lines are appended to the grid. Both passes must keep the same
        /// line filter; otherwise the records created in pass one will not match the lines built in
        /// pass two. Any exception inside the passes goes to the single catch below, which reports
        /// the line counter.
        /// </summary>
        private void TxtCsvImport(string DosyaAdi, string AktarimAyarlariAdi)
        {
            // Lines are collected here and reach the grid only after both passes and the rule
            // step. A failure halfway leaves this list holding only the lines finished before the
            // error.
            BindingList<IxmeTro.TahsilatEvrakSatir> satirlar = new BindingList<TahsilatEvrakSatir>();

            // The customer lookups below use Db.Connection directly, so it must be open first. The
            // project and cost-centre lookups open their own access from the connection details
            // instead.
            if (Db.Connection.State != ConnectionState.Open)
            {
                // The first-pass customer searches and the customer saves use Db.Connection
                // itself, so it is opened here with the connection details and company database
                // name held in _mikrouygulamabilgileri. An open connection is reused as it is. The
                // project, cost-centre, company and branch calls below receive the same two values
                // as arguments, so every lookup in both passes runs against the same company
                // database.
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }

            // Scratch start and length shared by many fields. Each field block sets both values
            // just before it reads, so no field depends on what an earlier block left here.
            int excel_ilk = 0;
            // excel_kactan holds the slice length. In delimited mode it never cuts anything.
            // Together with excel_ilk it only decides whether a field counts as mapped, because
            // the field number alone picks the value from aFields.
            int excel_kactan = 0;
            // Physical line counter. It starts at 0 and is reset before each pass. The error
            // message shows it, and auto record IDs use it.
            int sira = 0;
            // Declared outside the try so the numbering step at the end still sees the template
            // value after a caught error. If the error came before the template was read, it stays
            // false.
            bool otomatik_evrak_sira_no = false;

            // Always true here. It is only passed on to OtomatikEvrakSiraNoVer at the end.
            bool sadece_secilileri_aktar_makrosunda_ac = true;

            // Everything from reading the template to the end of pass two sits in this one try
            // block. Any exception, whether from a missing setting, a bad slice, a date that will
            // not parse or a failed save, abandons the rest of the block and goes to the single
            // catch at the end. That catch lets the user keep or drop what was built so far.
            try
            {
                // Every setting below comes from this one parameter set, read for the chosen
                // template name under the "TahsilatAktarim" / "TxtCsvAktarimSablon" keys. A key
                // name used further down must match the one stored by the template editor.
                Parametreler parametreler = ParametrelerDefault.TahsilatAktarimTxtCsvSablon(AktarimAyarlariAdi);
                // ParametreOku fills the parameter object it receives from the stored template, so
                // it must run before any _GetParametre call below. The template name is used
                // twice: once to build the set on the line above, and once as the key under which
                // the stored values are read.
                ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler, "TahsilatAktarim", "", "TxtCsvAktarimSablon", AktarimAyarlariAdi);

                // A comma-separated list of criteria names. The order of the list is the order in
                // which the rules are loaded into _uygulanacak_kriterler.
                string KriterOncelikListesi = parametreler._GetParametre("KriterListesi")._GetString;

                // Copied unchanged onto every line as DBCno.
                int dbc_no = parametreler._GetParametre("dbc_no")._GetInt;

                // When enabled, a line that does not start with this text is not a detail line.
                // This check comes before the header/detail check, which in that mode decides on
                // its own.
                string alinacak_satirlarin_baslangic_karakteri = parametreler._GetParametre("alinacak_satirlarin_baslangic_karakteri")._GetString;
                // The prefix test uses StartsWith on the raw line, before any trimming, so a line
                // with leading spaces fails it even when the prefix follows the spaces. For
                // example, with prefix 'D', the line 'D;100' is kept and the line ' D;100' is
                // dropped.
                bool alinacak_satirlarin_baslangic_karakteri_kullan = parametreler._GetParametre("alinacak_satirlarin_baslangic_karakteri_kullan")._GetBoolean;

                // Used as a count of leading lines to skip, because the counter starts at 0. For
                // example, 1 skips only the first physical line and 3 skips the first three. In
                // header/detail mode, a skipped line cannot be a header either.
                int bilgilerin_baslangic_satiri = parametreler._GetParametre("bilgilerin_baslangic_satiri")._GetInt;
                // The counter is compared with a strict less-than, so a value of 0 or below skips
                // nothing even when the flag is on. Both passes skip the same lines, because each
                // pass resets the counter to 0 before it reads.
                bool bilgilerin_baslangic_satiri_kullan = parametreler._GetParametre("bilgilerin_baslangic_satiri_kullan")._GetBoolean;

                // Only the first character of this text is used as the separator. It must be
                // non-empty when enabled, or ToCharArray()[0] throws. With a separator, each
                // "baslangic" value is a 1-based field number and the matching "uzunluk" is not
                // used for slicing.
                string ayrac_karakteri = parametreler._GetParametre("ayrac_karakteri")._GetString;
                // With this flag off, every field is cut by position from the raw line and aFields
                // stays null. With it on, every field is taken by number from the split line. One
                // template cannot mix the two layouts.
                bool ayrac_karakteri_kullan = parametreler._GetParametre("ayrac_karakteri_kullan")._GetBoolean;

                // In header/detail mode, header lines start with evrakbaslangickarakteri and carry
                // document and customer data. Detail lines start with satirbaslangickarakteri and
                // become collection lines. Without this mode, every kept line is both.
                bool evrakvedetaylarayrisatirlarda = parametreler._GetParametre("evrakvedetaylarayrisatirlarda")._GetBoolean;
                // The header marker is also tested with StartsWith on the raw line. In this mode a
                // header is recognised even when the line fails the prefix filter, because the
                // filter's result is overwritten before the header test runs.
                string evrakbaslangickarakteri = parametreler._GetParametre("evrakbaslangickarakteri")._GetString;
                // If both markers are the same text, a line starting with it is a header and a
                // detail line at once, and the detail line then uses the header values read from
                // itself. If the detail marker begins with the header marker, for example 'H' and
                // 'HD', every detail line also counts as a header.
                string satirbaslangickarakteri = parametreler._GetParametre("satirbaslangickarakteri")._GetString;

                // Company and branch numbers. Their records are loaded again on every header line
                // and copied onto each line.
                int firma_no = parametreler._GetParametre("firma_no")._GetInt;
                // Both numbers are fixed for the template and never read from the file. Every line
                // of an import therefore gets the same company and branch, even when the file
                // holds several documents.
                int sube_no = parametreler._GetParametre("sube_no")._GetInt;
                // Document date taken in fixed-width mode as three separate slices (year, month,
                // day), each a 1-based start plus a length. In delimited mode only the year field
                // number is used, and that whole field is parsed as a date.
                int evrak_tarihi_yil_baslangic = parametreler._GetParametre("evrak_tarihi_yil_baslangic")._GetInt;
                // Only a year length of exactly 2 adds 2000 in pass two. Any other length uses the
                // parsed number unchanged, so a 4-character '2025' gives 2025 and a 1-character
                // '5' gives the year 5.
                int evrak_tarihi_yil_uzunluk = parametreler._GetParametre("evrak_tarihi_yil_uzunluk")._GetInt;
                int evrak_tarihi_ay_baslangic = parametreler._GetParametre("evrak_tarihi_ay_baslangic")._GetInt;
                int evrak_tarihi_ay_uzunluk = parametreler._GetParametre("evrak_tarihi_ay_uzunluk")._GetInt;
                int evrak_tarihi_gun_baslangic = parametreler._GetParametre("evrak_tarihi_gun_baslangic")._GetInt;
                int evrak_tarihi_gun_uzunluk = parametreler._GetParametre("evrak_tarihi_gun_uzunluk")._GetInt;
                // Document reference number. It is kept as text exactly as sliced.
                int belge_no_baslangic = parametreler._GetParametre("belge_no_baslangic")._GetInt;
                // Only header lines read the reference number. A detail line never changes the
                // number its header set.
                int belge_no_uzunluk = parametreler._GetParametre("belge_no_uzunluk")._GetInt;

                // Reference date. Same layout rules as the document date; when not mapped it falls
                // back to the document date.
                int belge_tarihi_yil_baslangic = parametreler._GetParametre("belge_tarihi_yil_baslangic")._GetInt;
                // The reference date checks its own year length for the 2000 offset. It can
                // therefore use a 2-character year while the document date uses four characters,
                // or the other way round.
                int belge_tarihi_yil_uzunluk = parametreler._GetParametre("belge_tarihi_yil_uzunluk")._GetInt;
                int belge_tarihi_ay_baslangic = parametreler._GetParametre("belge_tarihi_ay_baslangic")._GetInt;
                int belge_tarihi_ay_uzunluk = parametreler._GetParametre("belge_tarihi_ay_uzunluk")._GetInt;
                int belge_tarihi_gun_baslangic = parametreler._GetParametre("belge_tarihi_gun_baslangic")._GetInt;
                int belge_tarihi_gun_uzunluk = parametreler._GetParametre("belge_tarihi_gun_uzunluk")._GetInt;

                // Exchange rate field. It is parsed only when mapped; otherwise lines keep the
                // rate object built before the loop.
                int kur_baslangic = parametreler._GetParametre("kur_baslangic")._GetInt;
                // In delimited mode the rate is the whole field numbered kur_baslangic. This
                // length then only helps mark the field as mapped.
                int kur_uzunluk = parametreler._GetParametre("kur_uzunluk")._GetInt;

                // When enabled, every line gets this integer cast to enum_tahsilat_cinsi, and the
                // kind column is ignored.
                bool satir_cinsi_sabit_kullan = parametreler._GetParametre("satir_cinsi_sabit_kullan")._GetBoolean;
                // The number is cast to enum_tahsilat_cinsi without a range check. A value that is
                // none of the six kinds handled in pass two matches no account-code group, so the
                // line's cash or bank code comes out empty. Its due date is also not replaced by
                // the document date.
                int satir_cinsi_sabit_deger = parametreler._GetParametre("satir_cinsi_sabit_deger")._GetInt;

                int satir_cinsi_baslangic = parametreler._GetParametre("satir_cinsi_baslangic")._GetInt;
                // The kind column is read only in pass two and only on detail lines. The kind is
                // chosen per line and decides both the account-code group and whether the due date
                // read from the file is kept.
                int satir_cinsi_uzunluk = parametreler._GetParametre("satir_cinsi_uzunluk")._GetInt;

                // Six marker texts that identify the line kind in the file. They are compared
                // exactly, case-sensitively, to the kind field. Fixed-width values are trimmed
                // before the comparison; delimited ones are not.
                string satir_cinsi_veri_nakit = parametreler._GetParametre("satir_cinsi_veri_nakit")._GetString;
                // The six markers are tested in this order: cash, cheque, note, card, incoming
                // transfer, outgoing transfer. Each test overwrites the previous result, so when
                // two markers are equal, the one later in this order decides the kind.
                string satir_cinsi_veri_musteri_ceki = parametreler._GetParametre("satir_cinsi_veri_musteri_ceki")._GetString;
                string satir_cinsi_veri_musteri_seneti = parametreler._GetParametre("satir_cinsi_veri_musteri_seneti")._GetString;
                string satir_cinsi_veri_musteri_kredi_karti = parametreler._GetParametre("satir_cinsi_veri_musteri_kredi_karti")._GetString;
                string satir_cinsi_veri_gelen_havale = parametreler._GetParametre("satir_cinsi_veri_gelen_havale")._GetString;
                string satir_cinsi_veri_giden_havale = parametreler._GetParametre("satir_cinsi_veri_giden_havale")._GetString;

                // One group of settings per line kind for the cash or bank account code: a
                // constant or a slice, plus a prefix and suffix. The kind resolved for each line
                // chooses which group is used.
                bool satir_hesap_kodu_nakit_sabit_kullan = parametreler._GetParametre("satir_hesap_kodu_nakit_sabit_kullan")._GetBoolean;
                // Cash constant. When its flag is set, this text replaces the column value for
                // cash lines. The cash prefix and suffix are still put around it.
                string satir_hesap_kodu_nakit_sabit_deger = parametreler._GetParametre("satir_hesap_kodu_nakit_sabit_deger")._GetString;
                // Cash column. It is a 1-based start in fixed-width mode, or a 1-based field
                // number when a separator is used. It is sliced from the detail line itself, not
                // from the header.
                int satir_hesap_kodu_nakit_baslangic = parametreler._GetParametre("satir_hesap_kodu_nakit_baslangic")._GetInt;
                int satir_hesap_kodu_nakit_uzunluk = parametreler._GetParametre("satir_hesap_kodu_nakit_uzunluk")._GetInt;
                // The prefix and suffix are joined as stored, without trimming. A space at the end
                // of the prefix therefore stays inside the final code.
                string satir_hesap_kodu_nakit_on_ek = parametreler._GetParametre("satir_hesap_kodu_nakit_on_ek")._GetString;
                string satir_hesap_kodu_nakit_son_ek = parametreler._GetParametre("satir_hesap_kodu_nakit_son_ek")._GetString;

                // Cheque group, used when the kind resolves to TahsilatMusteriCeki. It has the
                // same six settings as the cash group and is applied the same way.
                bool satir_hesap_kodu_cek_sabit_kullan = parametreler._GetParametre("satir_hesap_kodu_cek_sabit_kullan")._GetBoolean;
                string satir_hesap_kodu_cek_sabit_deger = parametreler._GetParametre("satir_hesap_kodu_cek_sabit_deger")._GetString;
                int satir_hesap_kodu_cek_baslangic = parametreler._GetParametre("satir_hesap_kodu_cek_baslangic")._GetInt;
                int satir_hesap_kodu_cek_uzunluk = parametreler._GetParametre("satir_hesap_kodu_cek_uzunluk")._GetInt;
                string satir_hesap_kodu_cek_on_ek = parametreler._GetParametre("satir_hesap_kodu_cek_on_ek")._GetString;
                string satir_hesap_kodu_cek_son_ek = parametreler._GetParametre("satir_hesap_kodu_cek_son_ek")._GetString;

                // Note group, used for TahsilatMusteriSenedi lines. It follows the cash group's
                // layout.
                bool satir_hesap_kodu_senet_sabit_kullan = parametreler._GetParametre("satir_hesap_kodu_senet_sabit_kullan")._GetBoolean;
                string satir_hesap_kodu_senet_sabit_deger = parametreler._GetParametre("satir_hesap_kodu_senet_sabit_deger")._GetString;
                int satir_hesap_kodu_senet_baslangic = parametreler._GetParametre("satir_hesap_kodu_senet_baslangic")._GetInt;
                int satir_hesap_kodu_senet_uzunluk = parametreler._GetParametre("satir_hesap_kodu_senet_uzunluk")._GetInt;
                string satir_hesap_kodu_senet_on_ek = parametreler._GetParametre("satir_hesap_kodu_senet_on_ek")._GetString;
                string satir_hesap_kodu_senet_son_ek = parametreler._GetParametre("satir_hesap_kodu_senet_son_ek")._GetString;

                // Card group, used for TahsilatKrediKarti lines. It follows the cash group's
                // layout.
                bool satir_hesap_kodu_kredi_karti_sabit_kullan = parametreler._GetParametre("satir_hesap_kodu_kredi_karti_sabit_kullan")._GetBoolean;
                string satir_hesap_kodu_kredi_karti_sabit_deger = parametreler._GetParametre("satir_hesap_kodu_kredi_karti_sabit_deger")._GetString;
                int satir_hesap_kodu_kredi_karti_baslangic = parametreler._GetParametre("satir_hesap_kodu_kredi_karti_baslangic")._GetInt;
                int satir_hesap_kodu_kredi_karti_uzunluk = parametreler._GetParametre("satir_hesap_kodu_kredi_karti_uzunluk")._GetInt;
                string satir_hesap_kodu_kredi_karti_on_ek = parametreler._GetParametre("satir_hesap_kodu_kredi_karti_on_ek")._GetString;
                string satir_hesap_kodu_kredi_karti_son_ek = parametreler._GetParametre("satir_hesap_kodu_kredi_karti_son_ek")._GetString;

                // Incoming transfer group, used for TahsilatGelenHavale lines. It follows the cash
                // group's layout.
                bool satir_hesap_kodu_gelen_havale_sabit_kullan = parametreler._GetParametre("satir_hesap_kodu_gelen_havale_sabit_kullan")._GetBoolean;
                string satir_hesap_kodu_gelen_havale_sabit_deger = parametreler._GetParametre("satir_hesap_kodu_gelen_havale_sabit_deger")._GetString;
                int satir_hesap_kodu_gelen_havale_baslangic = parametreler._GetParametre("satir_hesap_kodu_gelen_havale_baslangic")._GetInt;
                int satir_hesap_kodu_gelen_havale_uzunluk = parametreler._GetParametre("satir_hesap_kodu_gelen_havale_uzunluk")._GetInt;
                string satir_hesap_kodu_gelen_havale_on_ek = parametreler._GetParametre("satir_hesap_kodu_gelen_havale_on_ek")._GetString;
                string satir_hesap_kodu_gelen_havale_son_ek = parametreler._GetParametre("satir_hesap_kodu_gelen_havale_son_ek")._GetString;

                // Outgoing transfer group, used for TahsilatGidenHavale lines. A template that
                // needs the same account for several kinds must repeat that setting in each group,
                // because each kind reads only its own group.
                bool satir_hesap_kodu_giden_havale_sabit_kullan = parametreler._GetParametre("satir_hesap_kodu_giden_havale_sabit_kullan")._GetBoolean;
                string satir_hesap_kodu_giden_havale_sabit_deger = parametreler._GetParametre("satir_hesap_kodu_giden_havale_sabit_deger")._GetString;
                int satir_hesap_kodu_giden_havale_baslangic = parametreler._GetParametre("satir_hesap_kodu_giden_havale_baslangic")._GetInt;
                int satir_hesap_kodu_giden_havale_uzunluk = parametreler._GetParametre("satir_hesap_kodu_giden_havale_uzunluk")._GetInt;
                string satir_hesap_kodu_giden_havale_on_ek = parametreler._GetParametre("satir_hesap_kodu_giden_havale_on_ek")._GetString;
                string satir_hesap_kodu_giden_havale_son_ek = parametreler._GetParametre("satir_hesap_kodu_giden_havale_son_ek")._GetString;

                // The customer code can be a constant or a column. An optional prefix
                // (cari_kodu_on_ek_satis) is put in front in both cases.
                bool cari_kod_sabit_kullan = parametreler._GetParametre("cari_kod_sabit_kullan")._GetBoolean;
                // With a constant, every header builds the same customer code. Search option '1'
                // then finds or queues one single customer for the whole file, while the other
                // search options can still find different customers per header.
                string cari_kod_sabit_deger = parametreler._GetParametre("cari_kod_sabit_deger")._GetString;
                // Code column. In fixed-width mode the slice is trimmed, so '  42  ' becomes '42'.
                // In delimited mode the field is used raw, spaces included.
                int cari_kod_baslangic = parametreler._GetParametre("cari_kod_baslangic")._GetInt;
                int cari_kod_uzunluk = parametreler._GetParametre("cari_kod_uzunluk")._GetInt;


                // Comma-separated search options, tried left to right until one finds a customer.
                // "1" is by code, "2" by tax or ID number, "3" by e-mail, "4" by bank account and
                // "5" by title. Any other entry is ignored.
                string cari_arama_secenekleri = parametreler._GetParametre("cari_arama_secenekleri")._GetString;


                bool cari_unvan_turkce_karakterleri_kaldir = parametreler._GetParametre("cari_unvan_turkce_karakterleri_kaldir")._GetBoolean;

                // Title fields are used for the title search and for new customers. Each is cut to
                // 50 characters after slicing.
                int cari_unvan_baslangic = parametreler._GetParametre("cari_unvan_baslangic")._GetInt;
                // In fixed-width mode the title is trimmed before the 50-character cut. In
                // delimited mode the raw field is cut, so any leading spaces count toward the 50
                // characters.
                int cari_unvan_uzunluk = parametreler._GetParametre("cari_unvan_uzunluk")._GetInt;

                int cari_unvan2_baslangic = parametreler._GetParametre("cari_unvan2_baslangic")._GetInt;
                // Second title. It is stored only on a new customer, as cari_unvan2, and takes no
                // part in any search.
                int cari_unvan2_uzunluk = parametreler._GetParametre("cari_unvan2_uzunluk")._GetInt;

                // The tax number is read first. Only when it comes out empty is the ID-number
                // field read into the same variable, so a single value feeds both the search and
                // the new customer.
                int cari_vergi_no_baslangic = parametreler._GetParametre("cari_vergi_no_baslangic")._GetInt;
                // Tax number. A fixed-width slice of only spaces trims to empty and falls back to
                // the ID number. A delimited field of spaces is not empty, so in that case there
                // is no fallback.
                int cari_vergi_no_uzunluk = parametreler._GetParametre("cari_vergi_no_uzunluk")._GetInt;

                int cari_tc_kimlik_no_baslangic = parametreler._GetParametre("cari_tc_kimlik_no_baslangic")._GetInt;
                // ID number slice. It is read only when the tax number came out empty.
                int cari_tc_kimlik_no_uzunluk = parametreler._GetParametre("cari_tc_kimlik_no_uzunluk")._GetInt;

                // Tax office name is only read for customers being created, and is cut to 20
                // characters.
                int cari_vergi_dairesi_baslangic = parametreler._GetParametre("cari_vergi_dairesi_baslangic")._GetInt;
                // Tax office name. It is read only in pass one, and only while a new customer is
                // being built.
                int cari_vergi_dairesi_uzunluk = parametreler._GetParametre("cari_vergi_dairesi_uzunluk")._GetInt;
                int cari_banka_hesap_no_baslangic = parametreler._GetParametre("cari_banka_hesap_no_baslangic")._GetInt;
                // Bank account number. It feeds search option '4' in both passes and becomes
                // cari_banka_hesapno1 on a new customer.
                int cari_banka_hesap_no_uzunluk = parametreler._GetParametre("cari_banka_hesap_no_uzunluk")._GetInt;
                
                // Address fields are only read when a new customer is built. They are used only if
                // the street field is non-empty.
                int cari_adres_baslangic = parametreler._GetParametre("cari_adres_baslangic")._GetInt;
                // Street column. When its value is empty, none of the other address columns are
                // read at all, and the new customer gets no address.
                int cari_adres_uzunluk = parametreler._GetParametre("cari_adres_uzunluk")._GetInt;
                int cari_mahalle_baslangic = parametreler._GetParametre("cari_mahalle_baslangic")._GetInt;
                // Neighbourhood, district, province, country and postcode columns are read only
                // after a non-empty street. Each has its own length limit.
                int cari_mahalle_uzunluk = parametreler._GetParametre("cari_mahalle_uzunluk")._GetInt;
                int cari_ilce_baslangic = parametreler._GetParametre("cari_ilce_baslangic")._GetInt;
                int cari_ilce_uzunluk = parametreler._GetParametre("cari_ilce_uzunluk")._GetInt;
                int cari_il_baslangic = parametreler._GetParametre("cari_il_baslangic")._GetInt;
                int cari_il_uzunluk = parametreler._GetParametre("cari_il_uzunluk")._GetInt;
                int cari_ulke_baslangic = parametreler._GetParametre("cari_ulke_baslangic")._GetInt;
                int cari_ulke_uzunluk = parametreler._GetParametre("cari_ulke_uzunluk")._GetInt;
                int cari_posta_kodu_baslangic = parametreler._GetParametre("cari_posta_kodu_baslangic")._GetInt;
                int cari_posta_kodu_uzunluk = parametreler._GetParametre("cari_posta_kodu_uzunluk")._GetInt;

                // Phone is cut to 10 characters before it is stored on the address.
                int cari_telefon_baslangic = parametreler._GetParametre("cari_telefon_baslangic")._GetInt;
                // Phone column. Its value goes onto the address as adr_tel_no1, not onto the
                // customer record, so it is not stored when the street is empty.
                int cari_telefon_uzunluk = parametreler._GetParametre("cari_telefon_uzunluk")._GetInt;

                int cari_eposta_baslangic = parametreler._GetParametre("cari_eposta_baslangic")._GetInt;
                // E-mail column. It feeds search option '3' and becomes cari_Email on a new
                // customer.
                int cari_eposta_uzunluk = parametreler._GetParametre("cari_eposta_uzunluk")._GetInt;

                // The project code can be a constant or a column. An empty code means "no
                // project": nothing is created and no project is looked up for the line.
                bool proje_kodu_sabit_kullan = parametreler._GetParametre("proje_kodu_sabit_kullan")._GetBoolean;
                // A constant project code puts every header under the same project. At most one
                // project is then queued for the whole file.
                string proje_kodu_sabit_deger = parametreler._GetParametre("proje_kodu_sabit_deger")._GetString;
                int proje_kodu_baslangic = parametreler._GetParametre("proje_kodu_baslangic")._GetInt;
                int proje_kodu_uzunluk = parametreler._GetParametre("proje_kodu_uzunluk")._GetInt;

                // Cost-centre code for the document. Same rules as the project code, including the
                // meaning of an empty code.
                bool sor_mer_kodu_sabit_kullan = parametreler._GetParametre("sor_mer_kodu_sabit_kullan")._GetBoolean;
                // A constant cost-centre code works the same way: every header gets one code, and
                // at most one cost centre is queued.
                string sor_mer_kodu_sabit_deger = parametreler._GetParametre("sor_mer_kodu_sabit_deger")._GetString;
                int sor_mer_kodu_baslangic = parametreler._GetParametre("sor_mer_kodu_baslangic")._GetInt;
                int sor_mer_kodu_uzunluk = parametreler._GetParametre("sor_mer_kodu_uzunluk")._GetInt;

                // There are three sources for the representative code, in order of priority: the
                // constant when enabled, else the customer's own representative when
                // plasiyer_kodu_cariden_kullan is set, else the column.
                bool plasiyer_kodu_sabit_kullan = parametreler._GetParametre("plasiyer_kodu_sabit_kullan")._GetBoolean;
                // Checked only when the constant is off. The customer's representative then
                // replaces the column value, and it is empty when the header found no customer.
                bool plasiyer_kodu_cariden_kullan = parametreler._GetParametre("plasiyer_kodu_cariden_kullan")._GetBoolean;
                string plasiyer_kodu_sabit_deger = parametreler._GetParametre("plasiyer_kodu_sabit_deger")._GetString;
                int plasiyer_kodu_baslangic = parametreler._GetParametre("plasiyer_kodu_baslangic")._GetInt;
                // Representative column. It is read on header lines only, so every detail line
                // takes the code of its header.
                int plasiyer_kodu_uzunluk = parametreler._GetParametre("plasiyer_kodu_uzunluk")._GetInt;

                // The line description is a constant or a column, with an optional prefix added
                // afterwards.
                bool satir_aciklama_sabit_kullan = parametreler._GetParametre("satir_aciklama_sabit_kullan")._GetBoolean;
                // Constant line description. The line description is set per detail line, unlike
                // descriptions 1 to 10, which come from the header.
                string satir_aciklama_sabit_deger = parametreler._GetParametre("satir_aciklama_sabit_deger")._GetString;
                int satir_aciklama_baslangic = parametreler._GetParametre("satir_aciklama_baslangic")._GetInt;
                // Line description column, sliced from each detail line.
                int satir_aciklama_uzunluk = parametreler._GetParametre("satir_aciklama_uzunluk")._GetInt;

                // Ten description fields, each a constant or a column. In header/detail mode they
                // are read only on header lines and carry over to the detail lines after them.
                bool aciklama1_sabit_kullan = parametreler._GetParametre("aciklama1_sabit_kullan")._GetBoolean;
                string aciklama1_sabit_deger = parametreler._GetParametre("aciklama1_sabit_deger")._GetString;
                int aciklama1_baslangic = parametreler._GetParametre("aciklama1_baslangic")._GetInt;
                int aciklama1_uzunluk = parametreler._GetParametre("aciklama1_uzunluk")._GetInt;

                // Descriptions 2 to 10 use the same four settings as description 1: a constant
                // flag, a constant value, a start and a length.
                bool aciklama2_sabit_kullan = parametreler._GetParametre("aciklama2_sabit_kullan")._GetBoolean;
                string aciklama2_sabit_deger = parametreler._GetParametre("aciklama2_sabit_deger")._GetString;
                int aciklama2_baslangic = parametreler._GetParametre("aciklama2_baslangic")._GetInt;
                int aciklama2_uzunluk = parametreler._GetParametre("aciklama2_uzunluk")._GetInt;

                bool aciklama3_sabit_kullan = parametreler._GetParametre("aciklama3_sabit_kullan")._GetBoolean;
                string aciklama3_sabit_deger = parametreler._GetParametre("aciklama3_sabit_deger")._GetString;
                int aciklama3_baslangic = parametreler._GetParametre("aciklama3_baslangic")._GetInt;
                int aciklama3_uzunluk = parametreler._GetParametre("aciklama3_uzunluk")._GetInt;

                bool aciklama4_sabit_kullan = parametreler._GetParametre("aciklama4_sabit_kullan")._GetBoolean;
                string aciklama4_sabit_deger = parametreler._GetParametre("aciklama4_sabit_deger")._GetString;
                int aciklama4_baslangic = parametreler._GetParametre("aciklama4_baslangic")._GetInt;
                int aciklama4_uzunluk = parametreler._GetParametre("aciklama4_uzunluk")._GetInt;

                bool aciklama5_sabit_kullan = parametreler._GetParametre("aciklama5_sabit_kullan")._GetBoolean;
                string aciklama5_sabit_deger = parametreler._GetParametre("aciklama5_sabit_deger")._GetString;
                int aciklama5_baslangic = parametreler._GetParametre("aciklama5_baslangic")._GetInt;
                int aciklama5_uzunluk = parametreler._GetParametre("aciklama5_uzunluk")._GetInt;

                bool aciklama6_sabit_kullan = parametreler._GetParametre("aciklama6_sabit_kullan")._GetBoolean;
                string aciklama6_sabit_deger = parametreler._GetParametre("aciklama6_sabit_deger")._GetString;
                int aciklama6_baslangic = parametreler._GetParametre("aciklama6_baslangic")._GetInt;
                int aciklama6_uzunluk = parametreler._GetParametre("aciklama6_uzunluk")._GetInt;

                bool aciklama7_sabit_kullan = parametreler._GetParametre("aciklama7_sabit_kullan")._GetBoolean;
                string aciklama7_sabit_deger = parametreler._GetParametre("aciklama7_sabit_deger")._GetString;
                int aciklama7_baslangic = parametreler._GetParametre("aciklama7_baslangic")._GetInt;
                int aciklama7_uzunluk = parametreler._GetParametre("aciklama7_uzunluk")._GetInt;

                bool aciklama8_sabit_kullan = parametreler._GetParametre("aciklama8_sabit_kullan")._GetBoolean;
                string aciklama8_sabit_deger = parametreler._GetParametre("aciklama8_sabit_deger")._GetString;
                int aciklama8_baslangic = parametreler._GetParametre("aciklama8_baslangic")._GetInt;
                int aciklama8_uzunluk = parametreler._GetParametre("aciklama8_uzunluk")._GetInt;

                bool aciklama9_sabit_kullan = parametreler._GetParametre("aciklama9_sabit_kullan")._GetBoolean;
                string aciklama9_sabit_deger = parametreler._GetParametre("aciklama9_sabit_deger")._GetString;
                int aciklama9_baslangic = parametreler._GetParametre("aciklama9_baslangic")._GetInt;
                int aciklama9_uzunluk = parametreler._GetParametre("aciklama9_uzunluk")._GetInt;

                bool aciklama10_sabit_kullan = parametreler._GetParametre("aciklama10_sabit_kullan")._GetBoolean;
                string aciklama10_sabit_deger = parametreler._GetParametre("aciklama10_sabit_deger")._GetString;
                int aciklama10_baslangic = parametreler._GetParametre("aciklama10_baslangic")._GetInt;
                int aciklama10_uzunluk = parametreler._GetParametre("aciklama10_uzunluk")._GetInt;

                // Three special fields. They go onto each line as degistirspecialalan1–3, and onto
                // a new customer and its address as special1–3.
                bool ozel_alan_1_sabit_kullan = parametreler._GetParametre("ozel_alan_1_sabit_kullan")._GetBoolean;
                // Constant special value 1. Pass one reads it only while a new customer is being
                // built. Pass two reads it on every header line for the lines themselves.
                string ozel_alan_1_sabit_deger = parametreler._GetParametre("ozel_alan_1_sabit_deger")._GetString;
                int ozel_alan_1_baslangic = parametreler._GetParametre("ozel_alan_1_baslangic")._GetInt;
                int ozel_alan_1_uzunluk = parametreler._GetParametre("ozel_alan_1_uzunluk")._GetInt;

                bool ozel_alan_2_sabit_kullan = parametreler._GetParametre("ozel_alan_2_sabit_kullan")._GetBoolean;
                string ozel_alan_2_sabit_deger = parametreler._GetParametre("ozel_alan_2_sabit_deger")._GetString;
                int ozel_alan_2_baslangic = parametreler._GetParametre("ozel_alan_2_baslangic")._GetInt;
                int ozel_alan_2_uzunluk = parametreler._GetParametre("ozel_alan_2_uzunluk")._GetInt;

                bool ozel_alan_3_sabit_kullan = parametreler._GetParametre("ozel_alan_3_sabit_kullan")._GetBoolean;
                string ozel_alan_3_sabit_deger = parametreler._GetParametre("ozel_alan_3_sabit_deger")._GetString;
                int ozel_alan_3_baslangic = parametreler._GetParametre("ozel_alan_3_baslangic")._GetInt;
                int ozel_alan_3_uzunluk = parametreler._GetParametre("ozel_alan_3_uzunluk")._GetInt;

                // The document series is a constant or a column. When neither is set, it keeps the
                // value from the previous header line.
                bool evrak_seri_sabit_kullan = parametreler._GetParametre("evrak_seri_sabit_kullan")._GetBoolean;
                // Constant series. When its flag is set, the series column below is not read.
                string evrak_seri_sabit_deger = parametreler._GetParametre("evrak_seri_sabit_deger")._GetString;
                int evrak_seri_baslangic = parametreler._GetParametre("evrak_seri_baslangic")._GetInt;
                int evrak_seri_uzunluk = parametreler._GetParametre("evrak_seri_uzunluk")._GetInt;

                // Document sequence number. It has no constant form and is parsed with int.Parse,
                // so non-numeric text throws.
                int evrak_sira_baslangic = parametreler._GetParametre("evrak_sira_baslangic")._GetInt;
                // Sequence slice. Pass two reads it with int.TryParse, so text that is not a
                // number gives 0 and does not stop the import.
                int evrak_sira_uzunluk = parametreler._GetParametre("evrak_sira_uzunluk")._GetInt;

                // When enabled, this prefix is added in front of every customer code built below.
                bool cari_kodu_on_ek_kullan = parametreler._GetParametre("cari_kodu_on_ek_kullan")._GetBoolean;
                // Sales prefix. Both passes put it in front of the code in the same way, so a
                // customer queued in pass one is looked up under the very same code in pass two.
                string cari_kodu_on_ek_satis = parametreler._GetParametre("cari_kodu_on_ek_satis")._GetString;
                string cari_kodu_on_ek_alis = parametreler._GetParametre("cari_kodu_on_ek_alis")._GetString;

                // Prefix for the line description. It is also added in front of a constant
                // description.
                bool satir_aciklama_on_ek_kullan = parametreler._GetParametre("satir_aciklama_on_ek_kullan")._GetBoolean;
                // Line description prefix. It is added even when the description itself is empty,
                // so such a line gets the prefix alone as its description.
                string satir_aciklama_on_ek_deger = parametreler._GetParametre("satir_aciklama_on_ek_deger")._GetString;

                // Prefixes for descriptions 1–10. Each is added in front of both constant and
                // column values.
                bool aciklama1_on_ek_kullan = parametreler._GetParametre("aciklama1_on_ek_kullan")._GetBoolean;
                // Description 1 prefix. It is added once per header line, after the value is
                // chosen, so an empty value becomes just the prefix.
                string aciklama1_on_ek_deger = parametreler._GetParametre("aciklama1_on_ek_deger")._GetString;

                bool aciklama2_on_ek_kullan = parametreler._GetParametre("aciklama2_on_ek_kullan")._GetBoolean;
                // Descriptions 2 to 10 have the same flag-and-value pair for their prefixes,
                // applied the same way.
                string aciklama2_on_ek_deger = parametreler._GetParametre("aciklama2_on_ek_deger")._GetString;

                bool aciklama3_on_ek_kullan = parametreler._GetParametre("aciklama3_on_ek_kullan")._GetBoolean;
                string aciklama3_on_ek_deger = parametreler._GetParametre("aciklama3_on_ek_deger")._GetString;

                bool aciklama4_on_ek_kullan = parametreler._GetParametre("aciklama4_on_ek_kullan")._GetBoolean;
                string aciklama4_on_ek_deger = parametreler._GetParametre("aciklama4_on_ek_deger")._GetString;

                bool aciklama5_on_ek_kullan = parametreler._GetParametre("aciklama5_on_ek_kullan")._GetBoolean;
                string aciklama5_on_ek_deger = parametreler._GetParametre("aciklama5_on_ek_deger")._GetString;

                bool aciklama6_on_ek_kullan = parametreler._GetParametre("aciklama6_on_ek_kullan")._GetBoolean;
                string aciklama6_on_ek_deger = parametreler._GetParametre("aciklama6_on_ek_deger")._GetString;

                bool aciklama7_on_ek_kullan = parametreler._GetParametre("aciklama7_on_ek_kullan")._GetBoolean;
                string aciklama7_on_ek_deger = parametreler._GetParametre("aciklama7_on_ek_deger")._GetString;

                bool aciklama8_on_ek_kullan = parametreler._GetParametre("aciklama8_on_ek_kullan")._GetBoolean;
                string aciklama8_on_ek_deger = parametreler._GetParametre("aciklama8_on_ek_deger")._GetString;

                bool aciklama9_on_ek_kullan = parametreler._GetParametre("aciklama9_on_ek_kullan")._GetBoolean;
                string aciklama9_on_ek_deger = parametreler._GetParametre("aciklama9_on_ek_deger")._GetString;

                bool aciklama10_on_ek_kullan = parametreler._GetParametre("aciklama10_on_ek_kullan")._GetBoolean;
                string aciklama10_on_ek_deger = parametreler._GetParametre("aciklama10_on_ek_deger")._GetString;

                // When set, the province field is read as a numeric code and replaced by a
                // province name; see the table below.
                bool cari_il_bilgisi_plaka_kodu = parametreler._GetParametre("cari_il_bilgisi_plaka_kodu")._GetBoolean;

                // Currency settings copied onto every new customer. They are not read from the
                // file.
                int cari_doviz_cinsi = parametreler._GetParametre("cari_doviz_cinsi")._GetInt;
                // Second and third currency settings. Like the first, they are copied unchanged
                // onto each new customer.
                int cari_doviz_cinsi1 = parametreler._GetParametre("cari_doviz_cinsi1")._GetInt;
                int cari_doviz_cinsi2 = parametreler._GetParametre("cari_doviz_cinsi2")._GetInt;

                // Account code values used as the constant for the customer's three account codes
                // when their "_sabit_kullan" flags are set.
                string cari_muh_kod_satis = parametreler._GetParametre("cari_muh_kod_satis")._GetString;
                // Constants for the second and third account codes of a new customer. The blocks
                // that build cari_muh_kod1 and cari_muh_kod2 use them.
                string cari_muh_kod1_satis = parametreler._GetParametre("cari_muh_kod1_satis")._GetString;
                string cari_muh_kod2_satis = parametreler._GetParametre("cari_muh_kod2_satis")._GetString;
                // Account article value used as the constant when cari_muhartikeli_sabit_kullan is
                // set.
                string cari_muhartikeli = parametreler._GetParametre("cari_muhartikeli")._GetString;

                // Second customer code column. It is used only when the first code column gives an
                // empty value.
                int cari_kod2_baslangic = parametreler._GetParametre("cari_kod2_baslangic")._GetInt;
                // Length of the second code column. The fallback column is joined after the
                // prefix, just like the first column.
                int cari_kod2_uzunluk = parametreler._GetParametre("cari_kod2_uzunluk")._GetInt;

                // Text criteria fields. They are read on every line, trimmed, and copied onto each
                // line for the criteria rules to test.
                int kriter_metin1_baslangic = parametreler._GetParametre("kriter_metin1_baslangic")._GetInt;
                // Text criterion 1. Unlike most delimited fields, a delimited criterion is trimmed
                // as well, so ' A ' and 'A' reach the rules as the same text.
                int kriter_metin1_uzunluk = parametreler._GetParametre("kriter_metin1_uzunluk")._GetInt;

                int kriter_metin2_baslangic = parametreler._GetParametre("kriter_metin2_baslangic")._GetInt;
                int kriter_metin2_uzunluk = parametreler._GetParametre("kriter_metin2_uzunluk")._GetInt;

                int kriter_metin3_baslangic = parametreler._GetParametre("kriter_metin3_baslangic")._GetInt;
                int kriter_metin3_uzunluk = parametreler._GetParametre("kriter_metin3_uzunluk")._GetInt;

                int kriter_metin4_baslangic = parametreler._GetParametre("kriter_metin4_baslangic")._GetInt;
                int kriter_metin4_uzunluk = parametreler._GetParametre("kriter_metin4_uzunluk")._GetInt;

                int kriter_metin5_baslangic = parametreler._GetParametre("kriter_metin5_baslangic")._GetInt;
                int kriter_metin5_uzunluk = parametreler._GetParametre("kriter_metin5_uzunluk")._GetInt;

                // Number criteria fields. They are parsed with a comma as the decimal mark;
                // unparsable text gives 0.
                int kriter_double1_baslangic = parametreler._GetParametre("kriter_double1_baslangic")._GetInt;
                // Number criterion 1. The text is trimmed in both modes, and its dot is turned
                // into a comma before parsing.
                int kriter_double1_uzunluk = parametreler._GetParametre("kriter_double1_uzunluk")._GetInt;

                int kriter_double2_baslangic = parametreler._GetParametre("kriter_double2_baslangic")._GetInt;
                int kriter_double2_uzunluk = parametreler._GetParametre("kriter_double2_uzunluk")._GetInt;

                int kriter_double3_baslangic = parametreler._GetParametre("kriter_double3_baslangic")._GetInt;
                int kriter_double3_uzunluk = parametreler._GetParametre("kriter_double3_uzunluk")._GetInt;

                int kriter_double4_baslangic = parametreler._GetParametre("kriter_double4_baslangic")._GetInt;
                int kriter_double4_uzunluk = parametreler._GetParametre("kriter_double4_uzunluk")._GetInt;

                int kriter_double5_baslangic = parametreler._GetParametre("kriter_double5_baslangic")._GetInt;
                int kriter_double5_uzunluk = parametreler._GetParametre("kriter_double5_uzunluk")._GetInt;

                // Yes/no criteria fields. The flag is set when the trimmed field exactly matches
                // the configured yes-value.
                int kriter_bool1_baslangic = parametreler._GetParametre("kriter_bool1_baslangic")._GetInt;
                int kriter_bool1_uzunluk = parametreler._GetParametre("kriter_bool1_uzunluk")._GetInt;
                // A mapped field that does not match sets the flag back to false, so a later line
                // can clear a flag that an earlier line set. An unmapped flag stays false for the
                // whole file.
                string kriter_bool1_evet_icin_deger = parametreler._GetParametre("kriter_bool1_evet_icin_deger")._GetString;

                int kriter_bool2_baslangic = parametreler._GetParametre("kriter_bool2_baslangic")._GetInt;
                int kriter_bool2_uzunluk = parametreler._GetParametre("kriter_bool2_uzunluk")._GetInt;
                string kriter_bool2_evet_icin_deger = parametreler._GetParametre("kriter_bool2_evet_icin_deger")._GetString;

                int kriter_bool3_baslangic = parametreler._GetParametre("kriter_bool3_baslangic")._GetInt;
                int kriter_bool3_uzunluk = parametreler._GetParametre("kriter_bool3_uzunluk")._GetInt;
                string kriter_bool3_evet_icin_deger = parametreler._GetParametre("kriter_bool3_evet_icin_deger")._GetString;

                int kriter_bool4_baslangic = parametreler._GetParametre("kriter_bool4_baslangic")._GetInt;
                int kriter_bool4_uzunluk = parametreler._GetParametre("kriter_bool4_uzunluk")._GetInt;
                string kriter_bool4_evet_icin_deger = parametreler._GetParametre("kriter_bool4_evet_icin_deger")._GetString;

                int kriter_bool5_baslangic = parametreler._GetParametre("kriter_bool5_baslangic")._GetInt;
                int kriter_bool5_uzunluk = parametreler._GetParametre("kriter_bool5_uzunluk")._GetInt;
                string kriter_bool5_evet_icin_deger = parametreler._GetParametre("kriter_bool5_evet_icin_deger")._GetString;

                // When enabled, the record ID is the physical line counter. Otherwise it is parsed
                // from a column, and missing or non-numeric text gives 0.
                bool kayit_id_otomatik_ver = parametreler._GetParametre("kayit_id_otomatik_ver")._GetBoolean;
                // Record ID column. It is read only when automatic IDs are off.
                int kayit_id_baslangic = parametreler._GetParametre("kayit_id_baslangic")._GetInt;
                int kayit_id_uzunluk = parametreler._GetParametre("kayit_id_uzunluk")._GetInt;

                // For each kind of missing record: 1 saves them all without asking, 2 asks the
                // user through the matching SorVeAc method, and any other value creates nothing.
                int otomatik_hesap_acma_secenek_cari = parametreler._GetParametre("otomatik_hesap_acma_secenek_cari")._GetInt;
                // Each option applies only to its own queue. Customers can, for example, be saved
                // silently while the user is asked about projects.
                int otomatik_hesap_acma_secenek_proje = parametreler._GetParametre("otomatik_hesap_acma_secenek_proje")._GetInt;
                int otomatik_hesap_acma_secenek_sorumluluk = parametreler._GetParametre("otomatik_hesap_acma_secenek_sorumluluk")._GetInt;

                // When set, sequence numbers are handed out by OtomatikEvrakSiraNoVer after the
                // lines reach the grid.
                otomatik_evrak_sira_no = parametreler._GetParametre("evrak_sira_otomatik_ver")._GetBoolean;

                // Project fields used only for projects being created. A constant is stored as
                // configured; a column value is cut to the length shown in each block.
                bool pro_adi_sabit_kullan = parametreler._GetParametre("pro_adi_sabit_kullan")._GetBoolean;
                // Project name constant. It is stored without the 40-character cut that applies to
                // a column value.
                string pro_adi_sabit_deger = parametreler._GetParametre("pro_adi_sabit_deger")._GetString;
                int pro_adi_baslangic = parametreler._GetParametre("pro_adi_baslangic")._GetInt;
                int pro_adi_uzunluk = parametreler._GetParametre("pro_adi_uzunluk")._GetInt;

                bool pro_musterikodu_sabit_kullan = parametreler._GetParametre("pro_musterikodu_sabit_kullan")._GetBoolean;
                // Customer code constant stored on new projects.
                string pro_musterikodu_sabit_deger = parametreler._GetParametre("pro_musterikodu_sabit_deger")._GetString;
                int pro_musterikodu_baslangic = parametreler._GetParametre("pro_musterikodu_baslangic")._GetInt;
                int pro_musterikodu_uzunluk = parametreler._GetParametre("pro_musterikodu_uzunluk")._GetInt;

                bool pro_sormerkodu_sabit_kullan = parametreler._GetParametre("pro_sormerkodu_sabit_kullan")._GetBoolean;
                // Cost-centre code for new projects. It is stored as text only and is not queued
                // for creation, unlike the document-level cost-centre code.
                string pro_sormerkodu_sabit_deger = parametreler._GetParametre("pro_sormerkodu_sabit_deger")._GetString;
                int pro_sormerkodu_baslangic = parametreler._GetParametre("pro_sormerkodu_baslangic")._GetInt;
                int pro_sormerkodu_uzunluk = parametreler._GetParametre("pro_sormerkodu_uzunluk")._GetInt;

                bool pro_grupkodu_sabit_kullan = parametreler._GetParametre("pro_grupkodu_sabit_kullan")._GetBoolean;
                // Group, sector and region codes of a new project. Column values are cut to 25
                // characters; constants are stored as configured.
                string pro_grupkodu_sabit_deger = parametreler._GetParametre("pro_grupkodu_sabit_deger")._GetString;
                int pro_grupkodu_baslangic = parametreler._GetParametre("pro_grupkodu_baslangic")._GetInt;
                int pro_grupkodu_uzunluk = parametreler._GetParametre("pro_grupkodu_uzunluk")._GetInt;

                bool pro_sektorkodu_sabit_kullan = parametreler._GetParametre("pro_sektorkodu_sabit_kullan")._GetBoolean;
                string pro_sektorkodu_sabit_deger = parametreler._GetParametre("pro_sektorkodu_sabit_deger")._GetString;
                int pro_sektorkodu_baslangic = parametreler._GetParametre("pro_sektorkodu_baslangic")._GetInt;
                int pro_sektorkodu_uzunluk = parametreler._GetParametre("pro_sektorkodu_uzunluk")._GetInt;

                bool pro_bolgekodu_sabit_kullan = parametreler._GetParametre("pro_bolgekodu_sabit_kullan")._GetBoolean;
                string pro_bolgekodu_sabit_deger = parametreler._GetParametre("pro_bolgekodu_sabit_deger")._GetString;
                int pro_bolgekodu_baslangic = parametreler._GetParametre("pro_bolgekodu_baslangic")._GetInt;
                int pro_bolgekodu_uzunluk = parametreler._GetParametre("pro_bolgekodu_uzunluk")._GetInt;

                bool pro_ana_projekodu_sabit_kullan = parametreler._GetParametre("pro_ana_projekodu_sabit_kullan")._GetBoolean;
                // Parent project code. It is stored as text, without looking up the parent
                // project.
                string pro_ana_projekodu_sabit_deger = parametreler._GetParametre("pro_ana_projekodu_sabit_deger")._GetString;
                int pro_ana_projekodu_baslangic = parametreler._GetParametre("pro_ana_projekodu_baslangic")._GetInt;
                int pro_ana_projekodu_uzunluk = parametreler._GetParametre("pro_ana_projekodu_uzunluk")._GetInt;

                bool pro_aciklama_sabit_kullan = parametreler._GetParametre("pro_aciklama_sabit_kullan")._GetBoolean;
                string pro_aciklama_sabit_deger = parametreler._GetParametre("pro_aciklama_sabit_deger")._GetString;
                int pro_aciklama_baslangic = parametreler._GetParametre("pro_aciklama_baslangic")._GetInt;
                int pro_aciklama_uzunluk = parametreler._GetParametre("pro_aciklama_uzunluk")._GetInt;

                bool pro_muh_kod_artikeli_sabit_kullan = parametreler._GetParametre("pro_muh_kod_artikeli_sabit_kullan")._GetBoolean;
                string pro_muh_kod_artikeli_sabit_deger = parametreler._GetParametre("pro_muh_kod_artikeli_sabit_deger")._GetString;
                int pro_muh_kod_artikeli_baslangic = parametreler._GetParametre("pro_muh_kod_artikeli_baslangic")._GetInt;
                int pro_muh_kod_artikeli_uzunluk = parametreler._GetParametre("pro_muh_kod_artikeli_uzunluk")._GetInt;

                // Cost-centre fields used only for cost centres being created.
                bool som_isim_sabit_kullan = parametreler._GetParametre("som_isim_sabit_kullan")._GetBoolean;
                // Cost-centre name constant. The 40-character cut applies only to a column value.
                string som_isim_sabit_deger = parametreler._GetParametre("som_isim_sabit_deger")._GetString;
                int som_isim_baslangic = parametreler._GetParametre("som_isim_baslangic")._GetInt;
                int som_isim_uzunluk = parametreler._GetParametre("som_isim_uzunluk")._GetInt;

                // Account-article setting for new cost centres.
                bool som_MuhArtikeli_sabit_kullan = parametreler._GetParametre("som_MuhArtikeli_sabit_kullan")._GetBoolean;
                // Account article constant for new cost centres. Only a column value is cut to 10
                // characters.
                string som_MuhArtikeli_sabit_deger = parametreler._GetParametre("som_MuhArtikeli_sabit_deger")._GetString;
                int som_MuhArtikeli_baslangic = parametreler._GetParametre("som_MuhArtikeli_baslangic")._GetInt;
                int som_MuhArtikeli_uzunluk = parametreler._GetParametre("som_MuhArtikeli_uzunluk")._GetInt;


                // Unlike the other customer constants, these four use the separate values read
                // above (cari_muhartikeli, cari_muh_kod_satis and so on) as their constants.
                bool cari_muhartikeli_sabit_kullan = parametreler._GetParametre("cari_muhartikeli_sabit_kullan")._GetBoolean;
                // Account article column for new customers. It is read only when its flag is off,
                // and the value is cut to 10 characters.
                int cari_muhartikeli_baslangic = parametreler._GetParametre("cari_muhartikeli_baslangic")._GetInt;
                int cari_muhartikeli_uzunluk = parametreler._GetParametre("cari_muhartikeli_uzunluk")._GetInt;

                bool cari_muh_kod_satis_sabit_kullan = parametreler._GetParametre("cari_muh_kod_satis_sabit_kullan")._GetBoolean;
                // Account code column. It is read only when its flag is off, and the value is cut
                // to 40 characters.
                int cari_muh_kod_satis_baslangic = parametreler._GetParametre("cari_muh_kod_satis_baslangic")._GetInt;
                int cari_muh_kod_satis_uzunluk = parametreler._GetParametre("cari_muh_kod_satis_uzunluk")._GetInt;

                bool cari_muh_kod1_satis_sabit_kullan = parametreler._GetParametre("cari_muh_kod1_satis_sabit_kullan")._GetBoolean;
                int cari_muh_kod1_satis_baslangic = parametreler._GetParametre("cari_muh_kod1_satis_baslangic")._GetInt;
                int cari_muh_kod1_satis_uzunluk = parametreler._GetParametre("cari_muh_kod1_satis_uzunluk")._GetInt;

                bool cari_muh_kod2_satis_sabit_kullan = parametreler._GetParametre("cari_muh_kod2_satis_sabit_kullan")._GetBoolean;
                int cari_muh_kod2_satis_baslangic = parametreler._GetParametre("cari_muh_kod2_satis_baslangic")._GetInt;
                int cari_muh_kod2_satis_uzunluk = parametreler._GetParametre("cari_muh_kod2_satis_uzunluk")._GetInt;

                // Customer classification fields, each a constant or a column. Only the column
                // value is cut to length; a constant is stored as configured.
                bool cari_Ana_cari_kodu_sabit_kullan = parametreler._GetParametre("cari_Ana_cari_kodu_sabit_kullan")._GetBoolean;
                // Main customer code constant, stored as configured on each new customer.
                string cari_Ana_cari_kodu_sabit_deger = parametreler._GetParametre("cari_Ana_cari_kodu_sabit_deger")._GetString;
                int cari_Ana_cari_kodu_baslangic = parametreler._GetParametre("cari_Ana_cari_kodu_baslangic")._GetInt;
                int cari_Ana_cari_kodu_uzunluk = parametreler._GetParametre("cari_Ana_cari_kodu_uzunluk")._GetInt;

                bool cari_temsilci_kodu_sabit_kullan = parametreler._GetParametre("cari_temsilci_kodu_sabit_kullan")._GetBoolean;
                // Representative constant for new customers. It is separate from
                // plasiyer_kodu_sabit_deger, which sets the representative on the lines.
                string cari_temsilci_kodu_sabit_deger = parametreler._GetParametre("cari_temsilci_kodu_sabit_deger")._GetString;
                int cari_temsilci_kodu_baslangic = parametreler._GetParametre("cari_temsilci_kodu_baslangic")._GetInt;
                int cari_temsilci_kodu_uzunluk = parametreler._GetParametre("cari_temsilci_kodu_uzunluk")._GetInt;

                bool cari_grup_kodu_sabit_kullan = parametreler._GetParametre("cari_grup_kodu_sabit_kullan")._GetBoolean;
                string cari_grup_kodu_sabit_deger = parametreler._GetParametre("cari_grup_kodu_sabit_deger")._GetString;
                int cari_grup_kodu_baslangic = parametreler._GetParametre("cari_grup_kodu_baslangic")._GetInt;
                int cari_grup_kodu_uzunluk = parametreler._GetParametre("cari_grup_kodu_uzunluk")._GetInt;

                bool cari_sektor_kodu_sabit_kullan = parametreler._GetParametre("cari_sektor_kodu_sabit_kullan")._GetBoolean;
                string cari_sektor_kodu_sabit_deger = parametreler._GetParametre("cari_sektor_kodu_sabit_deger")._GetString;
                int cari_sektor_kodu_baslangic = parametreler._GetParametre("cari_sektor_kodu_baslangic")._GetInt;
                int cari_sektor_kodu_uzunluk = parametreler._GetParametre("cari_sektor_kodu_uzunluk")._GetInt;

                bool cari_bolge_kodu_sabit_kullan = parametreler._GetParametre("cari_bolge_kodu_sabit_kullan")._GetBoolean;
                string cari_bolge_kodu_sabit_deger = parametreler._GetParametre("cari_bolge_kodu_sabit_deger")._GetString;
                int cari_bolge_kodu_baslangic = parametreler._GetParametre("cari_bolge_kodu_baslangic")._GetInt;
                int cari_bolge_kodu_uzunluk = parametreler._GetParametre("cari_bolge_kodu_uzunluk")._GetInt;

                bool cari_wwwadresi_sabit_kullan = parametreler._GetParametre("cari_wwwadresi_sabit_kullan")._GetBoolean;
                // Web address constant. The 30-character cut applies only to a column value.
                string cari_wwwadresi_sabit_deger = parametreler._GetParametre("cari_wwwadresi_sabit_deger")._GetString;
                int cari_wwwadresi_baslangic = parametreler._GetParametre("cari_wwwadresi_baslangic")._GetInt;
                int cari_wwwadresi_uzunluk = parametreler._GetParametre("cari_wwwadresi_uzunluk")._GetInt;

                bool cari_CepTel_sabit_kullan = parametreler._GetParametre("cari_CepTel_sabit_kullan")._GetBoolean;
                // Mobile phone constant. The 20-character cut applies only to a column value.
                string cari_CepTel_sabit_deger = parametreler._GetParametre("cari_CepTel_sabit_deger")._GetString;
                int cari_CepTel_baslangic = parametreler._GetParametre("cari_CepTel_baslangic")._GetInt;
                int cari_CepTel_uzunluk = parametreler._GetParametre("cari_CepTel_uzunluk")._GetInt;

                bool cari_satis_isk_kod_sabit_kullan = parametreler._GetParametre("cari_satis_isk_kod_sabit_kullan")._GetBoolean;
                // Sales discount constant. The 4-character cut applies only to a column value.
                string cari_satis_isk_kod_sabit_deger = parametreler._GetParametre("cari_satis_isk_kod_sabit_deger")._GetString;
                int cari_satis_isk_kod_baslangic = parametreler._GetParametre("cari_satis_isk_kod_baslangic")._GetInt;
                int cari_satis_isk_kod_uzunluk = parametreler._GetParametre("cari_satis_isk_kod_uzunluk")._GetInt;

                bool cari_sicil_no_sabit_kullan = parametreler._GetParametre("cari_sicil_no_sabit_kullan")._GetBoolean;
                // Registry number constant. The 15-character cut applies only to a column value.
                string cari_sicil_no_sabit_deger = parametreler._GetParametre("cari_sicil_no_sabit_deger")._GetString;
                int cari_sicil_no_baslangic = parametreler._GetParametre("cari_sicil_no_baslangic")._GetInt;
                int cari_sicil_no_uzunluk = parametreler._GetParametre("cari_sicil_no_uzunluk")._GetInt;

                bool cari_VarsayilanGirisDepo_sabit_kullan = parametreler._GetParametre("cari_VarsayilanGirisDepo_sabit_kullan")._GetBoolean;
                // Default entry warehouse. The constant, or the cut column text, is parsed as an
                // integer, so a constant such as 'A1' gives 0.
                string cari_VarsayilanGirisDepo_sabit_deger = parametreler._GetParametre("cari_VarsayilanGirisDepo_sabit_deger")._GetString;
                int cari_VarsayilanGirisDepo_baslangic = parametreler._GetParametre("cari_VarsayilanGirisDepo_baslangic")._GetInt;
                int cari_VarsayilanGirisDepo_uzunluk = parametreler._GetParametre("cari_VarsayilanGirisDepo_uzunluk")._GetInt;

                bool cari_VarsayilanCikisDepo_sabit_kullan = parametreler._GetParametre("cari_VarsayilanCikisDepo_sabit_kullan")._GetBoolean;
                // Default exit warehouse. It is parsed to an integer in the same way, with the
                // same 0 for text that does not parse.
                string cari_VarsayilanCikisDepo_sabit_deger = parametreler._GetParametre("cari_VarsayilanCikisDepo_sabit_deger")._GetString;
                int cari_VarsayilanCikisDepo_baslangic = parametreler._GetParametre("cari_VarsayilanCikisDepo_baslangic")._GetInt;
                int cari_VarsayilanCikisDepo_uzunluk = parametreler._GetParametre("cari_VarsayilanCikisDepo_uzunluk")._GetInt;

                // Portal password for new customers. It is stored as read, cut to 127 characters
                // when it comes from a column.
                bool cari_Portal_PW_sabit_kullan = parametreler._GetParametre("cari_Portal_PW_sabit_kullan")._GetBoolean;
                // Portal password constant, stored as configured on each new customer.
                string cari_Portal_PW_sabit_deger = parametreler._GetParametre("cari_Portal_PW_sabit_deger")._GetString;
                int cari_Portal_PW_baslangic = parametreler._GetParametre("cari_Portal_PW_baslangic")._GetInt;
                int cari_Portal_PW_uzunluk = parametreler._GetParametre("cari_Portal_PW_uzunluk")._GetInt;

                // Portal flag copied unchanged onto every new customer.
                bool cari_Portal_Enabled = parametreler._GetParametre("cari_Portal_Enabled")._GetBoolean;

                // The amount is a constant or a column. Then up to two operations are applied in
                // order, each with an operand from another column. Operation type 1 adds, 2
                // subtracts, 3 divides and 4 multiplies; 0 means no operation.
                bool satir_tutar_sabit_kullan = parametreler._GetParametre("satir_tutar_sabit_kullan")._GetBoolean;
                // Amount constant. It is trimmed and parsed on every detail line, so every line
                // starts from the same amount before the two operations.
                string satir_tutar_sabit_deger = parametreler._GetParametre("satir_tutar_sabit_deger")._GetString;
                int satir_tutar_baslangic = parametreler._GetParametre("satir_tutar_baslangic")._GetInt;
                int satir_tutar_uzunluk = parametreler._GetParametre("satir_tutar_uzunluk")._GetInt;
                // Operation 1 type. Any value other than 0 reads the operand column, even a type
                // outside 1 to 4, which then changes nothing.
                int satir_tutar_islem_1_islem_tipi = parametreler._GetParametre("satir_tutar_islem_1_islem_tipi")._GetInt;
                int satir_tutar_islem_1_baslangic = parametreler._GetParametre("satir_tutar_islem_1_baslangic")._GetInt;
                int satir_tutar_islem_1_uzunluk = parametreler._GetParametre("satir_tutar_islem_1_uzunluk")._GetInt;
                // Operation 2 type. It is applied after operation 1, to that operation's result.
                int satir_tutar_islem_2_islem_tipi = parametreler._GetParametre("satir_tutar_islem_2_islem_tipi")._GetInt;
                int satir_tutar_islem_2_baslangic = parametreler._GetParametre("satir_tutar_islem_2_baslangic")._GetInt;
                int satir_tutar_islem_2_uzunluk = parametreler._GetParametre("satir_tutar_islem_2_uzunluk")._GetInt;

                // The due date is a constant parsed with DateTime.Parse, or year/month/day slices.
                // It is only kept for cheque and note lines.
                bool satir_vadesi_sabit_kullan = parametreler._GetParametre("satir_vadesi_sabit_kullan")._GetBoolean;
                // Due date constant. It is parsed on every detail line with DateTime.Parse, so
                // text that cannot be parsed throws on the first detail line.
                string satir_vadesi_sabit_deger = parametreler._GetParametre("satir_vadesi_sabit_deger")._GetString;
                int satir_vadesi_yil_baslangic = parametreler._GetParametre("satir_vadesi_yil_baslangic")._GetInt;
                int satir_vadesi_yil_uzunluk = parametreler._GetParametre("satir_vadesi_yil_uzunluk")._GetInt;
                int satir_vadesi_ay_baslangic = parametreler._GetParametre("satir_vadesi_ay_baslangic")._GetInt;
                int satir_vadesi_ay_uzunluk = parametreler._GetParametre("satir_vadesi_ay_uzunluk")._GetInt;
                int satir_vadesi_gun_baslangic = parametreler._GetParametre("satir_vadesi_gun_baslangic")._GetInt;
                int satir_vadesi_gun_uzunluk = parametreler._GetParametre("satir_vadesi_gun_uzunluk")._GetInt;


                // Line-level cost centre. It is separate from the document-level one and is looked
                // up per line when non-empty.
                bool satir_sorumlulukmerkezi_sabit_kullan = parametreler._GetParametre("satir_sorumlulukmerkezi_sabit_kullan")._GetBoolean;
                // Line cost-centre constant. When it is non-empty, it causes a database lookup on
                // every detail line.
                string satir_sorumlulukmerkezi_sabit_deger = parametreler._GetParametre("satir_sorumlulukmerkezi_sabit_deger")._GetString;
                int satir_sorumlulukmerkezi_baslangic = parametreler._GetParametre("satir_sorumlulukmerkezi_baslangic")._GetInt;
                int satir_sorumlulukmerkezi_uzunluk = parametreler._GetParametre("satir_sorumlulukmerkezi_uzunluk")._GetInt;

                // Line reference is a constant or a column, stored as text.
                bool satir_referans_sabit_kullan = parametreler._GetParametre("satir_referans_sabit_kullan")._GetBoolean;
                // Line reference constant, stored as configured on every detail line.
                string satir_referans_sabit_deger = parametreler._GetParametre("satir_referans_sabit_deger")._GetString;
                int satir_referans_baslangic = parametreler._GetParametre("satir_referans_baslangic")._GetInt;
                int satir_referans_uzunluk = parametreler._GetParametre("satir_referans_uzunluk")._GetInt;


                // Cheque and note detail fields, each a constant or a column. They are copied onto
                // the line as text and never cut to length.
                bool satir_sck_banka_adres1_sabit_kullan = parametreler._GetParametre("satir_sck_banka_adres1_sabit_kullan")._GetBoolean;
                // Cheque and note fields are read for every detail line, whatever its kind. Cash,
                // card and transfer lines therefore carry them too when they are mapped.
                string satir_sck_banka_adres1_sabit_deger = parametreler._GetParametre("satir_sck_banka_adres1_sabit_deger")._GetString;
                int satir_sck_banka_adres1_baslangic = parametreler._GetParametre("satir_sck_banka_adres1_baslangic")._GetInt;
                int satir_sck_banka_adres1_uzunluk = parametreler._GetParametre("satir_sck_banka_adres1_uzunluk")._GetInt;

                bool satir_sck_bankano_sabit_kullan = parametreler._GetParametre("satir_sck_bankano_sabit_kullan")._GetBoolean;
                string satir_sck_bankano_sabit_deger = parametreler._GetParametre("satir_sck_bankano_sabit_deger")._GetString;
                int satir_sck_bankano_baslangic = parametreler._GetParametre("satir_sck_bankano_baslangic")._GetInt;
                int satir_sck_bankano_uzunluk = parametreler._GetParametre("satir_sck_bankano_uzunluk")._GetInt;

                bool satir_sck_borclu_sabit_kullan = parametreler._GetParametre("satir_sck_borclu_sabit_kullan")._GetBoolean;
                string satir_sck_borclu_sabit_deger = parametreler._GetParametre("satir_sck_borclu_sabit_deger")._GetString;
                int satir_sck_borclu_baslangic = parametreler._GetParametre("satir_sck_borclu_baslangic")._GetInt;
                int satir_sck_borclu_uzunluk = parametreler._GetParametre("satir_sck_borclu_uzunluk")._GetInt;

                bool satir_sck_hesapno_sehir_sabit_kullan = parametreler._GetParametre("satir_sck_hesapno_sehir_sabit_kullan")._GetBoolean;
                string satir_sck_hesapno_sehir_sabit_deger = parametreler._GetParametre("satir_sck_hesapno_sehir_sabit_deger")._GetString;
                int satir_sck_hesapno_sehir_baslangic = parametreler._GetParametre("satir_sck_hesapno_sehir_baslangic")._GetInt;
                int satir_sck_hesapno_sehir_uzunluk = parametreler._GetParametre("satir_sck_hesapno_sehir_uzunluk")._GetInt;

                bool satir_sck_no_sabit_kullan = parametreler._GetParametre("satir_sck_no_sabit_kullan")._GetBoolean;
                string satir_sck_no_sabit_deger = parametreler._GetParametre("satir_sck_no_sabit_deger")._GetString;
                int satir_sck_no_baslangic = parametreler._GetParametre("satir_sck_no_baslangic")._GetInt;
                int satir_sck_no_uzunluk = parametreler._GetParametre("satir_sck_no_uzunluk")._GetInt;

                bool satir_sck_sube_adres2_sabit_kullan = parametreler._GetParametre("satir_sck_sube_adres2_sabit_kullan")._GetBoolean;
                string satir_sck_sube_adres2_sabit_deger = parametreler._GetParametre("satir_sck_sube_adres2_sabit_deger")._GetString;
                int satir_sck_sube_adres2_baslangic = parametreler._GetParametre("satir_sck_sube_adres2_baslangic")._GetInt;
                int satir_sck_sube_adres2_uzunluk = parametreler._GetParametre("satir_sck_sube_adres2_uzunluk")._GetInt;

                bool satir_sck_TCMB_Banka_kodu_sabit_kullan = parametreler._GetParametre("satir_sck_TCMB_Banka_kodu_sabit_kullan")._GetBoolean;
                string satir_sck_TCMB_Banka_kodu_sabit_deger = parametreler._GetParametre("satir_sck_TCMB_Banka_kodu_sabit_deger")._GetString;
                int satir_sck_TCMB_Banka_kodu_baslangic = parametreler._GetParametre("satir_sck_TCMB_Banka_kodu_baslangic")._GetInt;
                int satir_sck_TCMB_Banka_kodu_uzunluk = parametreler._GetParametre("satir_sck_TCMB_Banka_kodu_uzunluk")._GetInt;

                bool satir_sck_TCMB_il_kodu_sabit_kullan = parametreler._GetParametre("satir_sck_TCMB_il_kodu_sabit_kullan")._GetBoolean;
                string satir_sck_TCMB_il_kodu_sabit_deger = parametreler._GetParametre("satir_sck_TCMB_il_kodu_sabit_deger")._GetString;
                int satir_sck_TCMB_il_kodu_baslangic = parametreler._GetParametre("satir_sck_TCMB_il_kodu_baslangic")._GetInt;
                int satir_sck_TCMB_il_kodu_uzunluk = parametreler._GetParametre("satir_sck_TCMB_il_kodu_uzunluk")._GetInt;

                bool satir_sck_TCMB_Sube_kodu_sabit_kullan = parametreler._GetParametre("satir_sck_TCMB_Sube_kodu_sabit_kullan")._GetBoolean;
                string satir_sck_TCMB_Sube_kodu_sabit_deger = parametreler._GetParametre("satir_sck_TCMB_Sube_kodu_sabit_deger")._GetString;
                int satir_sck_TCMB_Sube_kodu_baslangic = parametreler._GetParametre("satir_sck_TCMB_Sube_kodu_baslangic")._GetInt;
                int satir_sck_TCMB_Sube_kodu_uzunluk = parametreler._GetParametre("satir_sck_TCMB_Sube_kodu_uzunluk")._GetInt;

                bool satir_sck_vdaire_no_sabit_kullan = parametreler._GetParametre("satir_sck_vdaire_no_sabit_kullan")._GetBoolean;
                string satir_sck_vdaire_no_sabit_deger = parametreler._GetParametre("satir_sck_vdaire_no_sabit_deger")._GetString;
                int satir_sck_vdaire_no_baslangic = parametreler._GetParametre("satir_sck_vdaire_no_baslangic")._GetInt;
                int satir_sck_vdaire_no_uzunluk = parametreler._GetParametre("satir_sck_vdaire_no_uzunluk")._GetInt;

                // Optional stylesheet path. When set, the input is transformed first, and both
                // passes read the transformed output instead of the chosen file.
                string xsl_dosyasi_adi = parametreler._GetParametre("XslDosyaAdi")._GetString;

                // Only an exactly empty path skips the transform. Any other value, even spaces, is
                // passed to the stylesheet loader, and a load failure then leaves the input
                // redirected to an empty temp file.
                if (xsl_dosyasi_adi != "")
                {
                    // The original path is kept here because DosyaAdi is redirected to the temp
                    // file from the next line on.
                    string SonAdi = DosyaAdi;

                    // GetTempFileName creates an empty file at once. If loading or transforming
                    // fails, the error is dropped and both passes read that empty file, so no
                    // lines are produced.
                    DosyaAdi = Path.GetTempFileName();

                    try
                    {
                        // The output must be text in the same line layout the template describes,
                        // because the passes below slice it exactly like the original file.
                        XslTransform xslt = new XslTransform();
                        xslt.Load(xsl_dosyasi_adi);
                        // Transform reads the untouched original through SonAdi and writes its
                        // output over the empty temp file created above.
                        xslt.Transform(SonAdi, DosyaAdi);
                    }
                    catch
                    {
                    }
                }

                // Rebuilt on every import, so rules from a previous template do not stay active.
                _uygulanacak_kriterler = new List<TahsilatEvrakKriter>();

                // Each name in the list loads its own saved criteria parameter set under the
                // "Kriter" key.
                foreach (string s in KriterOncelikListesi.Split(','))
                {
                    // Skips the empty entries left by a trailing comma or by two commas in a row.
                    if (s != "")
                    {
                        // Names are not trimmed, so 'A, B' loads the rules 'A' and ' B', the
                        // second with a leading space. A name listed twice loads the same rule
                        // twice, and that rule then runs twice on each line.
                        TahsilatEvrakKriter uygulanacak_kriter = new TahsilatEvrakKriter();
                        Parametreler parametreler_kriter = ParametrelerDefault.TahsilatAktarimKriter(s);
                        // Rules are stored in the same 'TahsilatAktarim' group as the template,
                        // under the 'Kriter' key and the rule name.
                        ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler_kriter, "TahsilatAktarim", "", "Kriter", s);

                        // The saved integers are cast straight to enum_Baglac, so stored numbers
                        // must match that enum's values.
                        uygulanacak_kriter.arama_alan1_baglac = (enum_Baglac)parametreler_kriter._GetParametre("arama_alan1_baglac")._GetInt;
                        uygulanacak_kriter.arama_alan2_baglac = (enum_Baglac)parametreler_kriter._GetParametre("arama_alan2_baglac")._GetInt;
                        uygulanacak_kriter.arama_alan1_alan2_baglac = (enum_Baglac)parametreler_kriter._GetParametre("arama_alan1_alan2_baglac")._GetInt;

                        // The search lists and the change list are stored as JSON text.
                        // KriterJson.Oku turns them into typed lists below.
                        string arama_alan1 = parametreler_kriter._GetParametre("arama_alan1")._GetString;

                        string arama_alan2 = parametreler_kriter._GetParametre("arama_alan2")._GetString;

                        string degistirilecek_alanlar = parametreler_kriter._GetParametre("degistirilecek_alanlar")._GetString;

                        // An empty stored value becomes an empty list rather than null, so the
                        // rule code can always loop over these lists.
                        if (arama_alan1 != "")
                        {
                            uygulanacak_kriter.arama_alan1 = KriterJson.Oku<List<AlanOperatorDeger>>(arama_alan1);
                        }
                        else
                        {
                            uygulanacak_kriter.arama_alan1 = new List<AlanOperatorDeger>();
                        }

                        if (arama_alan2 != "")
                        {
                            uygulanacak_kriter.arama_alan2 = KriterJson.Oku<List<AlanOperatorDeger>>(arama_alan2);
                        }
                        else
                        {
                            uygulanacak_kriter.arama_alan2 = new List<AlanOperatorDeger>();
                        }

                        if (degistirilecek_alanlar != "")
                        {
                            uygulanacak_kriter.degistirilecek_alanlar = KriterJson.Oku<List<AlanIslemTipiDeger>>(degistirilecek_alanlar);
                        }
                        else
                        {
                            uygulanacak_kriter.degistirilecek_alanlar = new List<AlanIslemTipiDeger>();
                        }

                        // A rule is added even when all three of its lists are empty.
                        _uygulanacak_kriterler.Add(uygulanacak_kriter);
                    }
                }

                // Records found missing during pass one. Each code is held only once, using the
                // values from the first line that brought it up.
                List<Cari> yeni_acilacak_cariler = new List<Cari>();
                // Queued projects are matched only by pro_kodu.
                List<Proje> yeni_acilacak_projeler = new List<Proje>();
                // Queued cost centres are matched only by som_kod.
                List<SorumlulukMerkezi> yeni_acilacak_sorumlulukmerkezleri = new List<SorumlulukMerkezi>();

                // Pass one reads the file as Windows Turkish text. On .NET this code page is
                // available only after CodePagesEncodingProvider has been registered; without it
                // GetEncoding throws. Pass two uses the same encoding.
                using (StreamReader sr = new StreamReader(DosyaAdi, Encoding.GetEncoding("windows-1254")))
                {
                    string line;
                    // Pass one starts counting from 0, so the error message and the start-line
                    // check refer to physical line indexes of this file.
                    sira = 0;

                    // ReadLine returns each line without its ending and treats CR, LF and CRLF
                    // alike, so fixed-width positions count from the first character of the text.
                    // The loop ends at the end of the file, when ReadLine returns null.
                    while ((line = sr.ReadLine()) != null)
                    {
                        // okunacak marks a detail line, which makes a collection line. SkipEvrak
                        // stops a header from being taken inside the skipped leading lines.
                        bool okunacak = true;
                        bool SkipEvrak = false;

                        // The prefix filter applies only outside header/detail mode. In that mode,
                        // the next block resets okunacak and decides only by the detail marker.
                        if (alinacak_satirlarin_baslangic_karakteri_kullan && (!line.StartsWith(alinacak_satirlarin_baslangic_karakteri)))
                        {
                            okunacak = false;
                        }

                        // Here a line is a detail line only if it starts with
                        // satirbaslangickarakteri, whatever the earlier prefix check said.
                        if (evrakvedetaylarayrisatirlarda)
                        {
                            okunacak = false;

                            if (line.StartsWith(satirbaslangickarakteri))
                            {
                                okunacak = true;
                            }
                        }

                        // The leading skip runs after the marker checks, so it overrides them.
                        // Lines before the start index are neither headers nor details.
                        if (bilgilerin_baslangic_satiri_kullan && (sira < bilgilerin_baslangic_satiri))
                        {
                            // Example: with a start value of 2, the lines at indexes 0 and 1 are
                            // skipped here, and the line at index 2 is the first that can be read.
                            okunacak = false;
                            // SkipEvrak is set only here. Only the leading skip can therefore keep
                            // a line from being a header in header/detail mode.
                            SkipEvrak = true;
                        }

                        // Blank or whitespace-only lines never become detail lines.
                        if (line.Trim() == "")
                        {
                            // Trim also removes tabs, so a line of only tabs and spaces counts as
                            // blank.
                            okunacak = false;
                        }

                        // okunanbilgi marks a line whose customer, document and header fields are
                        // read.
                        bool okunanbilgi = false;

                        // In header/detail mode the header marker decides alone. The prefix filter
                        // and the blank-line check do not stop a header.
                        if (evrakvedetaylarayrisatirlarda)
                        {
                            if (line.StartsWith(evrakbaslangickarakteri) && !SkipEvrak)
                            {
                                okunanbilgi = true;
                            }
                        }
                        else
                        {
                            // Outside header/detail mode, every kept line is its own header.
                            if (okunacak)
                            {
                                // Outside header/detail mode each kept line first refreshes the
                                // header values from its own fields and then becomes a line. Only
                                // values left unmapped, such as the document date or the series,
                                // stay as earlier lines set them.
                                okunanbilgi = true;
                            }
                        }

                        // The line is split once per line and reused by every field read below. In
                        // delimited mode, "baslangic" is a 1-based index into this array.
                        string[] aFields = null;

                        // The split runs on every line, header or not, and before any field is
                        // read, so header and detail fields index the same array. Example: with
                        // ';' the line 'A;;C' gives three fields, the middle one empty.
                        if (ayrac_karakteri_kullan)
                        {
                            // The split does not handle quotes, so a separator inside a quoted
                            // value cuts that value into two fields.
                            aFields = line.Split(ayrac_karakteri.ToCharArray()[0]);
                        }

                        // In pass one only header lines are checked. Detail lines add nothing to
                        // any queue.
                        if (okunanbilgi)
                        {
                            string eVergiNo = "";

                            // A field is read only when its start or its length is non-zero; both
                            // zero means "not mapped" and the value stays empty. When a field is
                            // mapped, its start must be at least 1. A start of 0 gives index -1,
                            // and an index past the end of the line or the field array throws.
                            if ((cari_vergi_no_baslangic != 0) || (cari_vergi_no_uzunluk != 0))
                            {
                                // Example: with separator ';' and start 3, the line 'A;B;C;D'
                                // gives 'C'.
                                if (ayrac_karakteri_kullan)
                                {
                                    // Delimited values are taken as they are, without Trim.
                                    // Fixed-width slices are trimmed.
                                    eVergiNo = aFields[cari_vergi_no_baslangic - 1];
                                }
                                else
                                {
                                    // Example: start 11 and length 10 take the characters at
                                    // positions 11 to 20, which is Substring(10, 10), and the
                                    // result is then trimmed.
                                    eVergiNo = line.Substring(cari_vergi_no_baslangic - 1, cari_vergi_no_uzunluk).Trim();
                                }
                            }

                            // The ID number is a fallback for people without a tax number. Both
                            // search option "2" and a new customer's tax number field use this one
                            // value.
                            if (eVergiNo == "")
                            {
                                if ((cari_tc_kimlik_no_baslangic != 0) || (cari_tc_kimlik_no_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        // A delimited ID number is taken untrimmed, like the tax
                                        // number.
                                        eVergiNo = aFields[cari_tc_kimlik_no_baslangic - 1];
                                    }
                                    else
                                    {
                                        eVergiNo = line.Substring(cari_tc_kimlik_no_baslangic - 1, cari_tc_kimlik_no_uzunluk).Trim();
                                    }
                                }
                            }

                            string arp_unvan = "";

                            // The title is read before the search, because option '5' searches by
                            // it. It also becomes a new customer's first title.
                            if ((cari_unvan_baslangic != 0) || (cari_unvan_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_unvan = aFields[cari_unvan_baslangic - 1];
                                }
                                else
                                {
                                    arp_unvan = line.Substring(cari_unvan_baslangic - 1, cari_unvan_uzunluk).Trim();
                                }
                            }

                            // The title is cut to 50 characters before the title search, so the
                            // search looks for the shortened text.
                            if (arp_unvan.Length > 50)
                            {
                                arp_unvan = arp_unvan.Substring(0, 50);
                            }

                            string arp_unvan2 = "";

                            // The second title is read for every header, even though only a new
                            // customer uses it.
                            if ((cari_unvan2_baslangic != 0) || (cari_unvan2_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_unvan2 = aFields[cari_unvan2_baslangic - 1];
                                }
                                else
                                {
                                    arp_unvan2 = line.Substring(cari_unvan2_baslangic - 1, cari_unvan2_uzunluk).Trim();
                                }
                            }

                            if (arp_unvan2.Length > 50)
                            {
                                arp_unvan2 = arp_unvan2.Substring(0, 50);
                            }

                            string arp_bnkhesapno = "";

                            // The bank account number is read for every header, since option '4'
                            // may need it before it is known whether the customer exists.
                            if ((cari_banka_hesap_no_baslangic != 0) || (cari_banka_hesap_no_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_bnkhesapno = aFields[cari_banka_hesap_no_baslangic - 1];
                                }
                                else
                                {
                                    arp_bnkhesapno = line.Substring(cari_banka_hesap_no_baslangic - 1, cari_banka_hesap_no_uzunluk).Trim();
                                }
                            }

                            // The bank account number is cut to 30 characters before search option
                            // "4" uses it.
                            if (arp_bnkhesapno.Length > 30)
                            {
                                arp_bnkhesapno = arp_bnkhesapno.Substring(0, 30);
                            }

                            string arp_EMail = "";

                            // The e-mail is read for every header, since option '3' may need it
                            // before it is known whether the customer exists.
                            if ((cari_eposta_baslangic != 0) || (cari_eposta_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_EMail = aFields[cari_eposta_baslangic - 1];
                                }
                                else
                                {
                                    arp_EMail = line.Substring(cari_eposta_baslangic - 1, cari_eposta_uzunluk).Trim();
                                }
                            }

                            // E-mail is cut to 80 characters before search option "3" uses it.
                            if (arp_EMail.Length > 80)
                            {
                                arp_EMail = arp_EMail.Substring(0, 80);
                            }

                            // Building the code: the prefix, then either the constant or the
                            // column. For example, prefix "120." with column value "42" gives
                            // "120.42".
                            string cari_kodu = "";

                            if (cari_kodu_on_ek_kullan)
                            {
                                cari_kodu = cari_kodu_on_ek_satis;
                            }

                            // The constant is appended to the prefix, not used in place of it.
                            if (cari_kod_sabit_kullan)
                            {
                                cari_kodu += cari_kod_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = cari_kod_baslangic;
                                excel_kactan = cari_kod_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                // The code is built even when the column is empty. With the prefix
                                // enabled, an empty first column still leaves the prefix in the
                                // code before the second column is tried.
                                cari_kodu += tekkolon;

                                // The second column is consulted only when the first one is empty
                                // after slicing. The prefix stays in front of whichever column is
                                // used.
                                if (tekkolon == "")
                                {
                                    string tekkolon2 = "";

                                    if ((cari_kod2_baslangic != 0) || (cari_kod2_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            tekkolon2 = aFields[cari_kod2_baslangic - 1];
                                        }
                                        else
                                        {
                                            tekkolon2 = line.Substring(cari_kod2_baslangic - 1, cari_kod2_uzunluk).Trim();
                                        }
                                    }

                                    // Example: prefix '120.', an empty first column and a second
                                    // column of '42' give '120.42'. With both columns empty the
                                    // code is the prefix alone, or empty when there is no prefix.
                                    cari_kodu += tekkolon2;
                                }
                            }

                            // Pass one only checks whether a customer exists. The found record is
                            // neither kept nor updated from the file.
                            bool cari_bulundu = false;

                            // The loop stops at the first option that finds a customer. An option
                            // whose value is empty is skipped without a lookup.
                            foreach (string arama_secenegi in cari_arama_secenekleri.Split(','))
                            {
                                if (cari_bulundu)
                                {
                                    break;
                                }

                                // Options are compared as exact strings. An entry with a space,
                                // such as the ' 2' in '1, 2', matches no case and is skipped.
                                switch (arama_secenegi)
                                {
                                    case "1":
                                        // A customer counts as found when the lookup returns a
                                        // record with a non-empty cari_kod.
                                        if ((cari_kodu != "") && (CariData.GetCariByCariKod(Db.Connection, cari_kodu, false, "").cari_kod != ""))
                                        {
                                            cari_bulundu = true;
                                        }
                                        break;

                                    case "2":
                                        // Tax or ID number lookup, using the value left after the
                                        // fallback above.
                                        if ((eVergiNo != "") && (CariData.GetCariByVergiTcKimlikNo(Db.Connection, eVergiNo, false, "").cari_kod != ""))
                                        {
                                            cari_bulundu = true;
                                        }
                                        break;

                                    case "3":
                                        if ((arp_EMail != "") && (CariData.GetCariByEMail(Db.Connection, arp_EMail, false, "").cari_kod != ""))
                                        {
                                            cari_bulundu = true;
                                        }
                                        break;

                                    case "4":
                                        if ((arp_bnkhesapno != "") && (CariData.GetCariByBankaHesapNo(Db.Connection, arp_bnkhesapno, false, "").cari_kod != ""))
                                        {
                                            cari_bulundu = true;
                                        }
                                        break;

                                    case "5":
                                        // Title lookup, using the title already cut to 50
                                        // characters.
                                        if ((arp_unvan != "") && (CariData.GetCariByCariUnvan(Db.Connection, arp_unvan, false, "").cari_kod != ""))
                                        {
                                            cari_bulundu = true;
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }

                            // Customers already queued from earlier lines are matched by code
                            // only, even when the database search used tax number, e-mail, bank
                            // account or title.
                            if (!cari_bulundu)
                            {
                                // Headers without a code match one another here, so at most one
                                // customer without a code is queued.
                                foreach (Cari listedeki_cari in yeni_acilacak_cariler)
                                {
                                    if (cari_kodu == listedeki_cari.cari_kod)
                                    {
                                        cari_bulundu = true;
                                        break;
                                    }
                                }
                            }

                            // Not found anywhere, so a new customer is built from this line's
                            // fields and queued. Later lines with the same code reuse this queued
                            // entry and do not change it.
                            if (!cari_bulundu)
                            {
                                Cari yeni_cari = new Cari();
                                // The address list is created empty so that the customer can be
                                // queued with or without an address.
                                yeni_cari.CariAdresleri = new List<CariAdres>();
                                yeni_cari.cari_kod = cari_kodu;
                                // The tax or ID number resolved above is stored as the tax number
                                // of the new customer.
                                yeni_cari.cari_vdaire_no = eVergiNo;
                                // The title, second title, bank account and e-mail are the
                                // shortened values already used for the search.
                                yeni_cari.cari_unvan1 = arp_unvan;
                                yeni_cari.cari_unvan2 = arp_unvan2;
                                yeni_cari.cari_banka_hesapno1 = arp_bnkhesapno;
                                yeni_cari.cari_Email = arp_EMail;

                                string arp_vdaire_adi = "";

                                // The tax office is read only here, inside the not-found branch,
                                // so a line whose customer exists never has this field read.
                                if ((cari_vergi_dairesi_baslangic != 0) || (cari_vergi_dairesi_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        arp_vdaire_adi = aFields[cari_vergi_dairesi_baslangic - 1];
                                    }
                                    else
                                    {
                                        arp_vdaire_adi = line.Substring(cari_vergi_dairesi_baslangic - 1, cari_vergi_dairesi_uzunluk).Trim();
                                    }
                                }

                                // Tax office name is cut to 20 characters.
                                if (arp_vdaire_adi.Length > 20)
                                {
                                    arp_vdaire_adi = arp_vdaire_adi.Substring(0, 20);
                                }

                                yeni_cari.cari_vdaire_adi = arp_vdaire_adi;

                                string arp_muhartikeli = "";

                                // The constant (cari_muhartikeli) is stored without the
                                // 10-character cut that applies to the column value.
                                if (cari_muhartikeli_sabit_kullan)
                                {
                                    arp_muhartikeli = cari_muhartikeli;
                                }
                                else
                                {
                                    // Example: a column value 'ART-00000012' of 12 characters is
                                    // cut to 'ART-000000'.
                                    if ((cari_muhartikeli_baslangic != 0) || (cari_muhartikeli_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_muhartikeli = aFields[cari_muhartikeli_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_muhartikeli = line.Substring(cari_muhartikeli_baslangic - 1, cari_muhartikeli_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_muhartikeli.Length > 10)
                                    {
                                        arp_muhartikeli = arp_muhartikeli.Substring(0, 10);
                                    }
                                }

                                yeni_cari.cari_muhartikeli = arp_muhartikeli;

                                string arp_Ana_cari_kodu = "";

                                // Main customer code: a constant, or a column cut to 25
                                // characters.
                                if (cari_Ana_cari_kodu_sabit_kullan)
                                {
                                    arp_Ana_cari_kodu = cari_Ana_cari_kodu_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_Ana_cari_kodu_baslangic != 0) || (cari_Ana_cari_kodu_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_Ana_cari_kodu = aFields[cari_Ana_cari_kodu_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_Ana_cari_kodu = line.Substring(cari_Ana_cari_kodu_baslangic - 1, cari_Ana_cari_kodu_uzunluk).Trim();
                                        }
                                    }

                                    // Example: a 30-character main code keeps its first 25
                                    // characters.
                                    if (arp_Ana_cari_kodu.Length > 25)
                                    {
                                        arp_Ana_cari_kodu = arp_Ana_cari_kodu.Substring(0, 25);
                                    }
                                }

                                // The main customer code is stored as text only. No customer is
                                // looked up or queued for it.
                                yeni_cari.cari_Ana_cari_kodu = arp_Ana_cari_kodu;

                                string arp_temsilci_kodu = "";

                                // Representative code of the new customer. In pass two it can
                                // become the line's representative when
                                // plasiyer_kodu_cariden_kullan is set.
                                if (cari_temsilci_kodu_sabit_kullan)
                                {
                                    arp_temsilci_kodu = cari_temsilci_kodu_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_temsilci_kodu_baslangic != 0) || (cari_temsilci_kodu_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_temsilci_kodu = aFields[cari_temsilci_kodu_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_temsilci_kodu = line.Substring(cari_temsilci_kodu_baslangic - 1, cari_temsilci_kodu_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_temsilci_kodu.Length > 25)
                                    {
                                        arp_temsilci_kodu = arp_temsilci_kodu.Substring(0, 25);
                                    }
                                }

                                yeni_cari.cari_temsilci_kodu = arp_temsilci_kodu;

                                // Group, sector and region codes follow the same rule: a constant
                                // as configured, or a column cut to 25 characters.
                                string arp_grup_kodu = "";

                                if (cari_grup_kodu_sabit_kullan)
                                {
                                    arp_grup_kodu = cari_grup_kodu_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_grup_kodu_baslangic != 0) || (cari_grup_kodu_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_grup_kodu = aFields[cari_grup_kodu_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_grup_kodu = line.Substring(cari_grup_kodu_baslangic - 1, cari_grup_kodu_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_grup_kodu.Length > 25)
                                    {
                                        arp_grup_kodu = arp_grup_kodu.Substring(0, 25);
                                    }
                                }

                                yeni_cari.cari_grup_kodu = arp_grup_kodu;

                                string arp_sektor_kodu = "";

                                if (cari_sektor_kodu_sabit_kullan)
                                {
                                    arp_sektor_kodu = cari_sektor_kodu_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_sektor_kodu_baslangic != 0) || (cari_sektor_kodu_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_sektor_kodu = aFields[cari_sektor_kodu_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_sektor_kodu = line.Substring(cari_sektor_kodu_baslangic - 1, cari_sektor_kodu_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_sektor_kodu.Length > 25)
                                    {
                                        arp_sektor_kodu = arp_sektor_kodu.Substring(0, 25);
                                    }
                                }

                                yeni_cari.cari_sektor_kodu = arp_sektor_kodu;

                                string arp_bolge_kodu = "";

                                if (cari_bolge_kodu_sabit_kullan)
                                {
                                    arp_bolge_kodu = cari_bolge_kodu_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_bolge_kodu_baslangic != 0) || (cari_bolge_kodu_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_bolge_kodu = aFields[cari_bolge_kodu_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_bolge_kodu = line.Substring(cari_bolge_kodu_baslangic - 1, cari_bolge_kodu_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_bolge_kodu.Length > 25)
                                    {
                                        arp_bolge_kodu = arp_bolge_kodu.Substring(0, 25);
                                    }
                                }

                                yeni_cari.cari_bolge_kodu = arp_bolge_kodu;

                                // Web address: a constant, or a column cut to 30 characters.
                                string arp_wwwadresi = "";

                                if (cari_wwwadresi_sabit_kullan)
                                {
                                    arp_wwwadresi = cari_wwwadresi_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_wwwadresi_baslangic != 0) || (cari_wwwadresi_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_wwwadresi = aFields[cari_wwwadresi_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_wwwadresi = line.Substring(cari_wwwadresi_baslangic - 1, cari_wwwadresi_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_wwwadresi.Length > 30)
                                    {
                                        arp_wwwadresi = arp_wwwadresi.Substring(0, 30);
                                    }
                                }

                                yeni_cari.cari_wwwadresi = arp_wwwadresi;

                                // Mobile phone: a constant, or a column cut to 20 characters.
                                string arp_CepTel = "";

                                if (cari_CepTel_sabit_kullan)
                                {
                                    arp_CepTel = cari_CepTel_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_CepTel_baslangic != 0) || (cari_CepTel_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_CepTel = aFields[cari_CepTel_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_CepTel = line.Substring(cari_CepTel_baslangic - 1, cari_CepTel_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_CepTel.Length > 20)
                                    {
                                        arp_CepTel = arp_CepTel.Substring(0, 20);
                                    }
                                }

                                yeni_cari.cari_CepTel = arp_CepTel;

                                string excel_arp_SatisIskontoTipi = "";

                                // Sales discount code: a constant, or a column cut to 4
                                // characters.
                                if (cari_satis_isk_kod_sabit_kullan)
                                {
                                    excel_arp_SatisIskontoTipi = cari_satis_isk_kod_sabit_deger;
                                }
                                else
                                {
                                    // Example: a 5-character column value 'IND10' becomes 'IND1'.
                                    if ((cari_satis_isk_kod_baslangic != 0) || (cari_satis_isk_kod_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            excel_arp_SatisIskontoTipi = aFields[cari_satis_isk_kod_baslangic - 1];
                                        }
                                        else
                                        {
                                            excel_arp_SatisIskontoTipi = line.Substring(cari_satis_isk_kod_baslangic - 1, cari_satis_isk_kod_uzunluk).Trim();
                                        }
                                    }

                                    if (excel_arp_SatisIskontoTipi.Length > 4)
                                    {
                                        excel_arp_SatisIskontoTipi = excel_arp_SatisIskontoTipi.Substring(0, 4);
                                    }
                                }

                                yeni_cari.cari_satis_isk_kod = excel_arp_SatisIskontoTipi;

                                // Registry number: a constant, or a column cut to 15 characters.
                                string arp_sicil_no = "";

                                if (cari_sicil_no_sabit_kullan)
                                {
                                    arp_sicil_no = cari_sicil_no_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_sicil_no_baslangic != 0) || (cari_sicil_no_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_sicil_no = aFields[cari_sicil_no_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_sicil_no = line.Substring(cari_sicil_no_baslangic - 1, cari_sicil_no_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_sicil_no.Length > 15)
                                    {
                                        arp_sicil_no = arp_sicil_no.Substring(0, 15);
                                    }
                                }

                                yeni_cari.cari_sicil_no = arp_sicil_no;

                                string arp_VarsayilanGirisDepo = "";

                                if (cari_VarsayilanGirisDepo_sabit_kullan)
                                {
                                    arp_VarsayilanGirisDepo = cari_VarsayilanGirisDepo_sabit_deger;
                                }
                                else
                                {
                                    // The text is cut to 25 characters before it is parsed. A long
                                    // digit string can still exceed the int range, and then
                                    // parsing fails and gives 0.
                                    if ((cari_VarsayilanGirisDepo_baslangic != 0) || (cari_VarsayilanGirisDepo_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_VarsayilanGirisDepo = aFields[cari_VarsayilanGirisDepo_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_VarsayilanGirisDepo = line.Substring(cari_VarsayilanGirisDepo_baslangic - 1, cari_VarsayilanGirisDepo_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_VarsayilanGirisDepo.Length > 25)
                                    {
                                        arp_VarsayilanGirisDepo = arp_VarsayilanGirisDepo.Substring(0, 25);
                                    }
                                }

                                // Warehouse numbers are stored as integers. Text that does not
                                // parse, including an empty value, gives 0.
                                int cari_VarsayilanGirisDepo_int = 0;
                                int.TryParse(arp_VarsayilanGirisDepo, out cari_VarsayilanGirisDepo_int);
                                // A number beyond the int range also fails to parse and gives 0.
                                yeni_cari.cari_VarsayilanGirisDepo = cari_VarsayilanGirisDepo_int;

                                string arp_VarsayilanCikisDepo = "";

                                if (cari_VarsayilanCikisDepo_sabit_kullan)
                                {
                                    arp_VarsayilanCikisDepo = cari_VarsayilanCikisDepo_sabit_deger;
                                }
                                else
                                {
                                    if ((cari_VarsayilanCikisDepo_baslangic != 0) || (cari_VarsayilanCikisDepo_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_VarsayilanCikisDepo = aFields[cari_VarsayilanCikisDepo_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_VarsayilanCikisDepo = line.Substring(cari_VarsayilanCikisDepo_baslangic - 1, cari_VarsayilanCikisDepo_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_VarsayilanCikisDepo.Length > 25)
                                    {
                                        arp_VarsayilanCikisDepo = arp_VarsayilanCikisDepo.Substring(0, 25);
                                    }
                                }

                                int cari_VarsayilanCikisDepo_int = 0;
                                int.TryParse(arp_VarsayilanCikisDepo, out cari_VarsayilanCikisDepo_int);
                                yeni_cari.cari_VarsayilanCikisDepo = cari_VarsayilanCikisDepo_int;

                                string arp_Portal_PW = "";

                                if (cari_Portal_PW_sabit_kullan)
                                {
                                    arp_Portal_PW = cari_Portal_PW_sabit_deger;
                                }
                                else
                                {
                                    // The password column is read like any other text column and
                                    // stored as plain text on the new customer.
                                    if ((cari_Portal_PW_baslangic != 0) || (cari_Portal_PW_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_Portal_PW = aFields[cari_Portal_PW_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_Portal_PW = line.Substring(cari_Portal_PW_baslangic - 1, cari_Portal_PW_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_Portal_PW.Length > 127)
                                    {
                                        arp_Portal_PW = arp_Portal_PW.Substring(0, 127);
                                    }
                                }

                                yeni_cari.cari_Portal_PW = arp_Portal_PW;

                                string arp_muhhesapkod = "";

                                // Account code 1 of 3. Its constant comes from cari_muh_kod_satis,
                                // and a column value is cut to 40 characters.
                                if (cari_muh_kod_satis_sabit_kullan)
                                {
                                    arp_muhhesapkod = cari_muh_kod_satis;
                                }
                                else
                                {
                                    // Example: an account code '120.01.001' has 10 characters and
                                    // is kept whole; only values over 40 characters are cut.
                                    if ((cari_muh_kod_satis_baslangic != 0) || (cari_muh_kod_satis_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_muhhesapkod = aFields[cari_muh_kod_satis_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_muhhesapkod = line.Substring(cari_muh_kod_satis_baslangic - 1, cari_muh_kod_satis_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_muhhesapkod.Length > 40)
                                    {
                                        arp_muhhesapkod = arp_muhhesapkod.Substring(0, 40);
                                    }
                                }

                                // The three account codes are built one after another, each from
                                // its own flag, column and constant.
                                yeni_cari.cari_muh_kod = arp_muhhesapkod;

                                // Account code 2 of 3, with the same rules, using
                                // cari_muh_kod1_satis as the constant.
                                string arp_muhhesapkod1 = "";

                                if (cari_muh_kod1_satis_sabit_kullan)
                                {
                                    arp_muhhesapkod1 = cari_muh_kod1_satis;
                                }
                                else
                                {
                                    if ((cari_muh_kod1_satis_baslangic != 0) || (cari_muh_kod1_satis_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_muhhesapkod1 = aFields[cari_muh_kod1_satis_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_muhhesapkod1 = line.Substring(cari_muh_kod1_satis_baslangic - 1, cari_muh_kod1_satis_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_muhhesapkod1.Length > 40)
                                    {
                                        arp_muhhesapkod1 = arp_muhhesapkod1.Substring(0, 40);
                                    }
                                }

                                yeni_cari.cari_muh_kod1 = arp_muhhesapkod1;

                                // Account code 3 of 3, with the same rules, using
                                // cari_muh_kod2_satis as the constant.
                                string arp_muhhesapkod2 = "";

                                if (cari_muh_kod2_satis_sabit_kullan)
                                {
                                    arp_muhhesapkod2 = cari_muh_kod2_satis;
                                }
                                else
                                {
                                    if ((cari_muh_kod2_satis_baslangic != 0) || (cari_muh_kod2_satis_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_muhhesapkod2 = aFields[cari_muh_kod2_satis_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_muhhesapkod2 = line.Substring(cari_muh_kod2_satis_baslangic - 1, cari_muh_kod2_satis_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_muhhesapkod2.Length > 40)
                                    {
                                        arp_muhhesapkod2 = arp_muhhesapkod2.Substring(0, 40);
                                    }
                                }

                                yeni_cari.cari_muh_kod2 = arp_muhhesapkod2;

                                // Currency and portal settings come from the template, never from
                                // the file.
                                yeni_cari.cari_doviz_cinsi = cari_doviz_cinsi;
                                yeni_cari.cari_doviz_cinsi1 = cari_doviz_cinsi1;
                                yeni_cari.cari_doviz_cinsi2 = cari_doviz_cinsi2;
                                yeni_cari.cari_Portal_Enabled = cari_Portal_Enabled;

                                string cari_special1 = "";
                                string cari_special2 = "";
                                string cari_special3 = "";

                                // The special fields are read here for the customer and read again
                                // in pass two for the line itself.
                                if (ozel_alan_1_sabit_kullan)
                                {
                                    cari_special1 = ozel_alan_1_sabit_deger;
                                }
                                else
                                {
                                    // Example: with special field 1 set to field 5 of the
                                    // ';'-separated line 'A;B;C;D;E', the customer and its address
                                    // both get 'E' as special1.
                                    excel_ilk = ozel_alan_1_baslangic;
                                    excel_kactan = ozel_alan_1_uzunluk;
                                    string tekkolon1 = "";

                                    if ((excel_ilk != 0) || (excel_kactan != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            tekkolon1 = aFields[excel_ilk - 1];
                                        }
                                        else
                                        {
                                            tekkolon1 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                        }
                                    }

                                    cari_special1 = tekkolon1;
                                }

                                if (ozel_alan_2_sabit_kullan)
                                {
                                    cari_special2 = ozel_alan_2_sabit_deger;
                                }
                                else
                                {
                                    excel_ilk = ozel_alan_2_baslangic;
                                    excel_kactan = ozel_alan_2_uzunluk;
                                    string tekkolon2 = "";

                                    if ((excel_ilk != 0) || (excel_kactan != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            tekkolon2 = aFields[excel_ilk - 1];
                                        }
                                        else
                                        {
                                            tekkolon2 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                        }
                                    }

                                    cari_special2 = tekkolon2;
                                }

                                if (ozel_alan_3_sabit_kullan)
                                {
                                    cari_special3 = ozel_alan_3_sabit_deger;
                                }
                                else
                                {
                                    excel_ilk = ozel_alan_3_baslangic;
                                    excel_kactan = ozel_alan_3_uzunluk;
                                    string tekkolon3 = "";

                                    if ((excel_ilk != 0) || (excel_kactan != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            tekkolon3 = aFields[excel_ilk - 1];
                                        }
                                        else
                                        {
                                            tekkolon3 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                        }
                                    }

                                    cari_special3 = tekkolon3;
                                }

                                yeni_cari.cari_special1 = cari_special1;
                                yeni_cari.cari_special2 = cari_special2;
                                yeni_cari.cari_special3 = cari_special3;

                                // Street text cut to 50 characters. An address record is added
                                // only when this value is non-empty; otherwise the customer is
                                // created with no address.
                                string arp_adres = "";

                                if ((cari_adres_baslangic != 0) || (cari_adres_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        arp_adres = aFields[cari_adres_baslangic - 1];
                                    }
                                    else
                                    {
                                        arp_adres = line.Substring(cari_adres_baslangic - 1, cari_adres_uzunluk).Trim();
                                    }
                                }

                                if (arp_adres.Length > 50)
                                {
                                    arp_adres = arp_adres.Substring(0, 50);
                                }

                                if (arp_adres != "")
                                {
                                    // The address object exists only inside this branch, so a
                                    // customer without a street keeps an empty CariAdresleri list.
                                    CariAdres adres = new CariAdres();
                                    adres.adr_cadde = arp_adres;

                                    // The neighbourhood value is stored in the address's adr_sokak
                                    // field.
                                    string arp_mahalle = "";

                                    if ((cari_mahalle_baslangic != 0) || (cari_mahalle_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_mahalle = aFields[cari_mahalle_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_mahalle = line.Substring(cari_mahalle_baslangic - 1, cari_mahalle_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_mahalle.Length > 50)
                                    {
                                        arp_mahalle = arp_mahalle.Substring(0, 50);
                                    }

                                    adres.adr_sokak = arp_mahalle;

                                    string arp_ilce = "";

                                    if ((cari_ilce_baslangic != 0) || (cari_ilce_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_ilce = aFields[cari_ilce_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_ilce = line.Substring(cari_ilce_baslangic - 1, cari_ilce_uzunluk).Trim();
                                        }
                                    }

                                    // District is cut to 15 characters.
                                    if (arp_ilce.Length > 15)
                                    {
                                        arp_ilce = arp_ilce.Substring(0, 15);
                                    }

                                    adres.adr_ilce = arp_ilce;

                                    string arp_il = "";

                                    if ((cari_il_baslangic != 0) || (cari_il_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_il = aFields[cari_il_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_il = line.Substring(cari_il_baslangic - 1, cari_il_uzunluk).Trim();
                                        }
                                    }

                                    // Province is cut to 15 characters before the code check, so a
                                    // numeric code must fit in those characters.
                                    if (arp_il.Length > 15)
                                    {
                                        arp_il = arp_il.Substring(0, 15);
                                    }

                                    // With this option codes 1–81 become the names listed below;
                                    // any other text, an empty or non-numeric field included,
                                    // stays as the province text.
                                    if (cari_il_bilgisi_plaka_kodu)
                                    {
                                        // Leading zeros are accepted: "06" and "6" both parse to
                                        // 6.
                                        int ilkodu = 0;
                                        // In delimited mode the field is not trimmed, but
                                        // int.TryParse allows surrounding spaces, so ' 6 ' still
                                        // gives 6. A negative text such as '-6' also parses and
                                        // falls to the default case.
                                        int.TryParse(arp_il, out ilkodu);

                                        // Example: with the option on, '34' becomes 'İSTANBUL' and
                                        // '06' becomes 'ANKARA'.
                                        switch (ilkodu)
                                        {
                                            case 1:
                                                arp_il = "ADANA";
                                                break;

                                            case 2:
                                                arp_il = "ADIYAMAN";
                                                break;

                                            case 3:
                                                arp_il = "AFYONKARAHİSAR";
                                                break;

                                            case 4:
                                                arp_il = "AĞRI";
                                                break;

                                            case 5:
                                                arp_il = "AMASYA";
                                                break;

                                            case 6:
                                                arp_il = "ANKARA";
                                                break;

                                            case 7:
                                                arp_il = "ANTALYA";
                                                break;

                                            case 8:
                                                arp_il = "ARTVİN";
                                                break;

                                            case 9:
                                                arp_il = "AYDIN";
                                                break;

                                            case 10:
                                                arp_il = "BALIKESİR";
                                                break;

                                            case 11:
                                                arp_il = "BİLECİK";
                                                break;

                                            case 12:
                                                arp_il = "BİNGÖL";
                                                break;

                                            case 13:
                                                arp_il = "BİTLİS";
                                                break;

                                            case 14:
                                                arp_il = "BOLU";
                                                break;

                                            case 15:
                                                arp_il = "BURDUR";
                                                break;

                                            case 16:
                                                arp_il = "BURSA";
                                                break;

                                            case 17:
                                                arp_il = "ÇANAKKALE";
                                                break;

                                            case 18:
                                                arp_il = "ÇANKIRI";
                                                break;

                                            case 19:
                                                arp_il = "ÇORUM";
                                                break;

                                            case 20:
                                                arp_il = "DENİZLİ";
                                                break;

                                            case 21:
                                                arp_il = "DİYARBAKIR";
                                                break;

                                            case 22:
                                                arp_il = "EDİRNE";
                                                break;

                                            case 23:
                                                arp_il = "ELAZIĞ";
                                                break;

                                            case 24:
                                                arp_il = "ERZİNCAN";
                                                break;

                                            case 25:
                                                arp_il = "ERZURUM";
                                                break;

                                            case 26:
                                                arp_il = "ESKİŞEHİR";
                                                break;

                                            case 27:
                                                arp_il = "GAZİANTEP";
                                                break;

                                            case 28:
                                                arp_il = "GİRESUN";
                                                break;

                                            case 29:
                                                arp_il = "GÜMÜŞHANE";
                                                break;

                                            case 30:
                                                arp_il = "HAKKARİ";
                                                break;

                                            case 31:
                                                arp_il = "HATAY";
                                                break;

                                            case 32:
                                                arp_il = "ISPARTA";
                                                break;

                                            case 33:
                                                arp_il = "MERSİN";
                                                break;

                                            case 34:
                                                arp_il = "İSTANBUL";
                                                break;

                                            case 35:
                                                arp_il = "İZMİR";
                                                break;

                                            case 36:
                                                arp_il = "KARS";
                                                break;

                                            case 37:
                                                arp_il = "KASTAMONU";
                                                break;

                                            case 38:
                                                arp_il = "KAYSERİ";
                                                break;

                                            case 39:
                                                arp_il = "KIRKLARELİ";
                                                break;

                                            case 40:
                                                arp_il = "KIRŞEHİR";
                                                break;

                                            case 41:
                                                arp_il = "KOCAELİ";
                                                break;

                                            case 42:
                                                arp_il = "KONYA";
                                                break;

                                            case 43:
                                                arp_il = "KÜTAHYA";
                                                break;

                                            case 44:
                                                arp_il = "MALATYA";
                                                break;

                                            case 45:
                                                arp_il = "MANİSA";
                                                break;

                                            case 46:
                                                arp_il = "KAHRAMANMARAŞ";
                                                break;

                                            case 47:
                                                arp_il = "MARDİN";
                                                break;

                                            case 48:
                                                arp_il = "MUĞLA";
                                                break;

                                            case 49:
                                                arp_il = "MUŞ";
                                                break;

                                            case 50:
                                                arp_il = "NEVŞEHİR";
                                                break;

                                            case 51:
                                                arp_il = "NİĞDE";
                                                break;

                                            case 52:
                                                arp_il = "ORDU";
                                                break;

                                            case 53:
                                                arp_il = "RİZE";
                                                break;

                                            case 54:
                                                arp_il = "SAKARYA";
                                                break;

                                            case 55:
                                                arp_il = "SAMSUN";
                                                break;

                                            case 56:
                                                arp_il = "SİİRT";
                                                break;

                                            case 57:
                                                arp_il = "SİNOP";
                                                break;

                                            case 58:
                                                arp_il = "SİVAS";
                                                break;

                                            case 59:
                                                arp_il = "TEKİRDAĞ";
                                                break;

                                            case 60:
                                                arp_il = "TOKAT";
                                                break;

                                            case 61:
                                                arp_il = "TRABZON";
                                                break;

                                            case 62:
                                                arp_il = "TUNCELİ";
                                                break;

                                            case 63:
                                                arp_il = "ŞANLIURFA";
                                                break;

                                            case 64:
                                                arp_il = "UŞAK";
                                                break;

                                            case 65:
                                                arp_il = "VAN";
                                                break;

                                            case 66:
                                                arp_il = "YOZGAT";
                                                break;

                                            case 67:
                                                arp_il = "ZONGULDAK";
                                                break;

                                            case 68:
                                                arp_il = "AKSARAY";
                                                break;

                                            case 69:
                                                arp_il = "BAYBURT";
                                                break;

                                            case 70:
                                                arp_il = "KARAMAN";
                                                break;

                                            case 71:
                                                arp_il = "KIRIKKALE";
                                                break;

                                            case 72:
                                                arp_il = "BATMAN";
                                                break;

                                            case 73:
                                                arp_il = "ŞIRNAK";
                                                break;

                                            case 74:
                                                arp_il = "BARTIN";
                                                break;

                                            case 75:
                                                arp_il = "ARDAHAN";
                                                break;

                                            case 76:
                                                arp_il = "IĞDIR";
                                                break;

                                            case 77:
                                                arp_il = "YALOVA";
                                                break;

                                            case 78:
                                                arp_il = "KARABÜK";
                                                break;

                                            case 79:
                                                arp_il = "KİLİS";
                                                break;

                                            case 80:
                                                arp_il = "OSMANİYE";
                                                break;

                                            case 81:
                                                arp_il = "DÜZCE";
                                                break;

                                            // A number outside 1–81 keeps its original text.
                                            default:
                                                break;
                                        }
                                    }

                                    // The names in the table are at most 14 characters long, as in
                                    // 'AFYONKARAHİSAR', so a translated province still fits the
                                    // 15-character limit applied to raw text.
                                    adres.adr_il = arp_il;

                                    string arp_ulkekod = "";

                                    if ((cari_ulke_baslangic != 0) || (cari_ulke_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_ulkekod = aFields[cari_ulke_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_ulkekod = line.Substring(cari_ulke_baslangic - 1, cari_ulke_uzunluk).Trim();
                                        }
                                    }

                                    // Country is cut to 15 characters.
                                    if (arp_ulkekod.Length > 15)
                                    {
                                        arp_ulkekod = arp_ulkekod.Substring(0, 15);
                                    }

                                    adres.adr_ulke = arp_ulkekod;

                                    string arp_Postakodu = "";

                                    if ((cari_posta_kodu_baslangic != 0) || (cari_posta_kodu_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_Postakodu = aFields[cari_posta_kodu_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_Postakodu = line.Substring(cari_posta_kodu_baslangic - 1, cari_posta_kodu_uzunluk).Trim();
                                        }
                                    }

                                    // Postcode is cut to 8 characters.
                                    if (arp_Postakodu.Length > 8)
                                    {
                                        arp_Postakodu = arp_Postakodu.Substring(0, 8);
                                    }

                                    adres.adr_posta_kodu = arp_Postakodu;

                                    string arp_TelNo1 = "";

                                    if ((cari_telefon_baslangic != 0) || (cari_telefon_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            arp_TelNo1 = aFields[cari_telefon_baslangic - 1];
                                        }
                                        else
                                        {
                                            arp_TelNo1 = line.Substring(cari_telefon_baslangic - 1, cari_telefon_uzunluk).Trim();
                                        }
                                    }

                                    if (arp_TelNo1.Length > 10)
                                    {
                                        arp_TelNo1 = arp_TelNo1.Substring(0, 10);
                                    }

                                    adres.adr_tel_no1 = arp_TelNo1;
                                    // The address gets the same three special values as the
                                    // customer.
                                    adres.adr_special1 = cari_special1;
                                    adres.adr_special2 = cari_special2;
                                    adres.adr_special3 = cari_special3;
                                    // The address is tied to the new customer by code. It is
                                    // always address number 1, because at most one address is
                                    // built here.
                                    adres.adr_cari_kod = yeni_cari.cari_kod;
                                    adres.adr_adres_no = 1;
                                    yeni_cari.CariAdresleri.Add(adres);
                                }

                                // The customer is queued only after all its fields and its
                                // optional address are set. An exception in any read above stops
                                // the import before this line, so a half-built customer is never
                                // queued.
                                yeni_acilacak_cariler.Add(yeni_cari);
                            }
                        }

                        // Projects and cost centres are checked on header lines, like the customers
                        // above, because pass two reads their codes from header lines.
                        if (okunanbilgi)
                        {
                            string proje_kodu = "";

                            if (proje_kodu_sabit_kullan)
                            {
                                proje_kodu = proje_kodu_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = proje_kodu_baslangic;
                                excel_kactan = proje_kodu_uzunluk;
                                string tekkolon = "";

                                // An unmapped project column gives an empty code, which the test
                                // below treats as no project.
                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                proje_kodu = tekkolon;
                            }

                            // A project counts as existing if the database returns a record whose
                            // code is neither null nor empty.
                            bool proje_var = false;
                            // GetProje runs even for an empty code. The empty-code test below then
                            // treats the project as existing, whatever the lookup returned.
                            Proje mevcut_proje = ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, proje_kodu);

                            // This test accepts null as well as empty text for a missing code,
                            // unlike the customer tests, which compare with empty text only.
                            if ((mevcut_proje.pro_kodu != "") && (mevcut_proje.pro_kodu != null))
                            {
                                proje_var = true;
                            }

                            // An empty project code is treated as existing, so no nameless project
                            // is queued.
                            if (proje_kodu == "")
                            {
                                proje_var = true;
                            }

                            if (!proje_var)
                            {
                                // Queued projects are matched by code, so a code repeated in the
                                // file is created once, with the fields of its first line.
                                bool listede_var = false;

                                foreach (Proje listedeki_proje in yeni_acilacak_projeler)
                                {
                                    if (proje_kodu == listedeki_proje.pro_kodu)
                                    {
                                        listede_var = true;
                                        break;
                                    }
                                }

                                if (!listede_var)
                                {
                                    Proje yeni_proje = new Proje();
                                    // The code is stored as read: trimmed when it came from a
                                    // fixed-width slice, raw when it came from a delimited field.
                                    yeni_proje.pro_kodu = proje_kodu;

                                    string pro_adi = "";

                                    // Project name: a constant, or a column cut to 40 characters.
                                    if (pro_adi_sabit_kullan)
                                    {
                                        pro_adi = pro_adi_sabit_deger;
                                    }
                                    else
                                    {
                                        // The project name column is read only for a project being
                                        // queued, never for one that exists.
                                        if ((pro_adi_baslangic != 0) || (pro_adi_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_adi = aFields[pro_adi_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_adi = line.Substring(pro_adi_baslangic - 1, pro_adi_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_adi.Length > 40)
                                        {
                                            pro_adi = pro_adi.Substring(0, 40);
                                        }
                                    }

                                    yeni_proje.pro_adi = pro_adi;

                                    // Customer code of the project: a constant, or a column cut to
                                    // 25 characters. It is stored as text and not checked against
                                    // customers.
                                    string pro_musterikodu = "";

                                    if (pro_musterikodu_sabit_kullan)
                                    {
                                        pro_musterikodu = pro_musterikodu_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_musterikodu_baslangic != 0) || (pro_musterikodu_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_musterikodu = aFields[pro_musterikodu_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_musterikodu = line.Substring(pro_musterikodu_baslangic - 1, pro_musterikodu_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_musterikodu.Length > 25)
                                        {
                                            pro_musterikodu = pro_musterikodu.Substring(0, 25);
                                        }
                                    }

                                    yeni_proje.pro_musterikodu = pro_musterikodu;

                                    string pro_sormerkodu = "";

                                    if (pro_sormerkodu_sabit_kullan)
                                    {
                                        pro_sormerkodu = pro_sormerkodu_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_sormerkodu_baslangic != 0) || (pro_sormerkodu_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_sormerkodu = aFields[pro_sormerkodu_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_sormerkodu = line.Substring(pro_sormerkodu_baslangic - 1, pro_sormerkodu_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_sormerkodu.Length > 25)
                                        {
                                            pro_sormerkodu = pro_sormerkodu.Substring(0, 25);
                                        }
                                    }

                                    // Stored as text on the project. The cost centre it names is
                                    // neither looked up nor queued.
                                    yeni_proje.pro_sormerkodu = pro_sormerkodu;

                                    string pro_grupkodu = "";

                                    if (pro_grupkodu_sabit_kullan)
                                    {
                                        pro_grupkodu = pro_grupkodu_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_grupkodu_baslangic != 0) || (pro_grupkodu_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_grupkodu = aFields[pro_grupkodu_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_grupkodu = line.Substring(pro_grupkodu_baslangic - 1, pro_grupkodu_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_grupkodu.Length > 25)
                                        {
                                            pro_grupkodu = pro_grupkodu.Substring(0, 25);
                                        }
                                    }

                                    yeni_proje.pro_grupkodu = pro_grupkodu;

                                    string pro_sektorkodu = "";

                                    if (pro_sektorkodu_sabit_kullan)
                                    {
                                        pro_sektorkodu = pro_sektorkodu_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_sektorkodu_baslangic != 0) || (pro_sektorkodu_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_sektorkodu = aFields[pro_sektorkodu_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_sektorkodu = line.Substring(pro_sektorkodu_baslangic - 1, pro_sektorkodu_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_sektorkodu.Length > 25)
                                        {
                                            pro_sektorkodu = pro_sektorkodu.Substring(0, 25);
                                        }
                                    }

                                    yeni_proje.pro_sektorkodu = pro_sektorkodu;

                                    string pro_bolgekodu = "";

                                    if (pro_bolgekodu_sabit_kullan)
                                    {
                                        pro_bolgekodu = pro_bolgekodu_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_bolgekodu_baslangic != 0) || (pro_bolgekodu_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_bolgekodu = aFields[pro_bolgekodu_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_bolgekodu = line.Substring(pro_bolgekodu_baslangic - 1, pro_bolgekodu_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_bolgekodu.Length > 25)
                                        {
                                            pro_bolgekodu = pro_bolgekodu.Substring(0, 25);
                                        }
                                    }

                                    yeni_proje.pro_bolgekodu = pro_bolgekodu;

                                    string pro_ana_projekodu = "";

                                    if (pro_ana_projekodu_sabit_kullan)
                                    {
                                        pro_ana_projekodu = pro_ana_projekodu_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_ana_projekodu_baslangic != 0) || (pro_ana_projekodu_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_ana_projekodu = aFields[pro_ana_projekodu_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_ana_projekodu = line.Substring(pro_ana_projekodu_baslangic - 1, pro_ana_projekodu_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_ana_projekodu.Length > 25)
                                        {
                                            pro_ana_projekodu = pro_ana_projekodu.Substring(0, 25);
                                        }
                                    }

                                    yeni_proje.pro_ana_projekodu = pro_ana_projekodu;

                                    // Project description: a constant, or a column cut to 50
                                    // characters.
                                    string pro_aciklama = "";

                                    if (pro_aciklama_sabit_kullan)
                                    {
                                        pro_aciklama = pro_aciklama_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_aciklama_baslangic != 0) || (pro_aciklama_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_aciklama = aFields[pro_aciklama_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_aciklama = line.Substring(pro_aciklama_baslangic - 1, pro_aciklama_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_aciklama.Length > 50)
                                        {
                                            pro_aciklama = pro_aciklama.Substring(0, 50);
                                        }
                                    }

                                    yeni_proje.pro_aciklama = pro_aciklama;

                                    // Project account article: a constant, or a column cut to 10
                                    // characters.
                                    string pro_muh_kod_artikeli = "";

                                    if (pro_muh_kod_artikeli_sabit_kullan)
                                    {
                                        pro_muh_kod_artikeli = pro_muh_kod_artikeli_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((pro_muh_kod_artikeli_baslangic != 0) || (pro_muh_kod_artikeli_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                pro_muh_kod_artikeli = aFields[pro_muh_kod_artikeli_baslangic - 1];
                                            }
                                            else
                                            {
                                                pro_muh_kod_artikeli = line.Substring(pro_muh_kod_artikeli_baslangic - 1, pro_muh_kod_artikeli_uzunluk).Trim();
                                            }
                                        }

                                        if (pro_muh_kod_artikeli.Length > 10)
                                        {
                                            pro_muh_kod_artikeli = pro_muh_kod_artikeli.Substring(0, 10);
                                        }
                                    }

                                    yeni_proje.pro_muh_kod_artikeli = pro_muh_kod_artikeli;

                                    // The project is queued after all its fields are set, so later
                                    // lines with the same code find it in the queue above.
                                    yeni_acilacak_projeler.Add(yeni_proje);
                                }
                            }

                            // Cost-centre handling follows the project rules: empty means none,
                            // existing means the database returns a code, and the queue is matched
                            // by code.
                            string sorumluluk_kodu = "";

                            if (sor_mer_kodu_sabit_kullan)
                            {
                                sorumluluk_kodu = sor_mer_kodu_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = sor_mer_kodu_baslangic;
                                excel_kactan = sor_mer_kodu_uzunluk;
                                string tekkolon = "";

                                // An unmapped cost-centre column gives an empty code, which is
                                // treated as no cost centre.
                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                sorumluluk_kodu = tekkolon;
                            }

                            bool sorumluluk_var = false;
                            // Looked up before the empty-code test, in the same order as the
                            // project lookup.
                            SorumlulukMerkezi mevcut_sorumluluk = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sorumluluk_kodu);

                            if ((mevcut_sorumluluk.som_kod != "") && (mevcut_sorumluluk.som_kod != null))
                            {
                                sorumluluk_var = true;
                            }

                            if (sorumluluk_kodu == "")
                            {
                                sorumluluk_var = true;
                            }

                            if (!sorumluluk_var)
                            {
                                bool listede_var = false;

                                foreach (SorumlulukMerkezi listedeki_sorumluluk in yeni_acilacak_sorumlulukmerkezleri)
                                {
                                    if (sorumluluk_kodu == listedeki_sorumluluk.som_kod)
                                    {
                                        listede_var = true;
                                        break;
                                    }
                                }

                                if (!listede_var)
                                {
                                    SorumlulukMerkezi yeni_sorumluluk = new SorumlulukMerkezi();
                                    yeni_sorumluluk.som_kod = sorumluluk_kodu;

                                    string som_isim = "";

                                    if (som_isim_sabit_kullan)
                                    {
                                        som_isim = som_isim_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((som_isim_baslangic != 0) || (som_isim_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                som_isim = aFields[som_isim_baslangic - 1];
                                            }
                                            else
                                            {
                                                som_isim = line.Substring(som_isim_baslangic - 1, som_isim_uzunluk).Trim();
                                            }
                                        }

                                        // Cost-centre name from a column is cut to 40 characters.
                                        if (som_isim.Length > 40)
                                        {
                                            som_isim = som_isim.Substring(0, 40);
                                        }
                                    }

                                    yeni_sorumluluk.som_isim = som_isim;

                                    string som_MuhArtikeli = "";

                                    if (som_MuhArtikeli_sabit_kullan)
                                    {
                                        som_MuhArtikeli = som_MuhArtikeli_sabit_deger;
                                    }
                                    else
                                    {
                                        if ((som_MuhArtikeli_baslangic != 0) || (som_MuhArtikeli_uzunluk != 0))
                                        {
                                            if (ayrac_karakteri_kullan)
                                            {
                                                som_MuhArtikeli = aFields[som_MuhArtikeli_baslangic - 1];
                                            }
                                            else
                                            {
                                                som_MuhArtikeli = line.Substring(som_MuhArtikeli_baslangic - 1, som_MuhArtikeli_uzunluk).Trim();
                                            }
                                        }

                                        if (som_MuhArtikeli.Length > 10)
                                        {
                                            som_MuhArtikeli = som_MuhArtikeli.Substring(0, 10);
                                        }
                                    }

                                    yeni_sorumluluk.som_MuhArtikeli = som_MuhArtikeli;

                                    // Queued after its name and account article are set.
                                    yeni_acilacak_sorumlulukmerkezleri.Add(yeni_sorumluluk);
                                }
                            }
                        }

                        // The counter moves on for every physical line, skipped or not, so its
                        // value always equals the line's index in the file.
                        sira++;
                    }
                }

                // New records are created before pass two so its lookups find them. With option 2
                // the user may decline, and lines then fall back to whatever the lookups return.
                if (yeni_acilacak_cariler.Count > 0)
                {
                    // Each queue is handled only when it holds at least one record, so option 2
                    // never asks about an empty list.
                    switch (otomatik_hesap_acma_secenek_cari)
                    {
                        case 1:
                            foreach (Cari yeni_cari in yeni_acilacak_cariler)
                            {
                                // Each customer is saved on its own call. A failure partway leaves
                                // the earlier ones saved and is reported by the catch below.
                                CariExtensions.KaydetYeniCari(yeni_cari, Db.Connection, _mikrouygulamabilgileri.MikroFirmaDBName, _mikrouygulamabilgileri.mikrokullanici.User_no);
                            }

                            // Grid lookups are refreshed so the new codes can be chosen and shown
                            // in the grid.
                            RepositoryItemlarinLookupTablelariniGuncelle();
                            break;

                        case 2:
                            // The whole queue is passed at once. Which records are saved, and
                            // whether the grid lookups are refreshed, is decided inside
                            // YeniCarileriSorVeAc.
                            YeniCarileriSorVeAc(yeni_acilacak_cariler);
                            break;

                        default:
                            // With any other option the queued customers are not saved. Pass two's
                            // lookups for those codes then find nothing, and their lines get
                            // whatever the failed lookup returns.
                            break;
                    }
                }

                // Projects are created after customers, so a project's customer code can refer to
                // a customer made just above.
                if (yeni_acilacak_projeler.Count > 0)
                {
                    switch (otomatik_hesap_acma_secenek_proje)
                    {
                        case 1:
                            foreach (Proje yeni_proje in yeni_acilacak_projeler)
                            {
                                // Projects are saved one at a time with the current user's number.
                                // A failure partway leaves the projects before it saved.
                                ProjeData.YeniProjeKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, yeni_proje, _mikrouygulamabilgileri.mikrokullanici.User_no);
                            }

                            // The lookups are refreshed once, after the whole project queue is
                            // saved, not after each project.
                            RepositoryItemlarinLookupTablelariniGuncelle();
                            break;

                        case 2:
                            // As with customers, the asking method receives the whole project
                            // queue.
                            YeniProjeleriSorVeAc(yeni_acilacak_projeler);
                            break;

                        default:
                            break;
                    }
                }

                // Cost centres are created last. Records already saved stay saved even if pass two
                // later fails.
                if (yeni_acilacak_sorumlulukmerkezleri.Count > 0)
                {
                    switch (otomatik_hesap_acma_secenek_sorumluluk)
                    {
                        case 1:
                            foreach (SorumlulukMerkezi yeni_sorumluluk in yeni_acilacak_sorumlulukmerkezleri)
                            {
                                // Cost centres are saved one at a time, like the projects above.
                                SorumlulukMerkeziData.YeniSorumlulukMerkeziKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, yeni_sorumluluk, _mikrouygulamabilgileri.mikrokullanici.User_no);
                            }

                            // Refreshed once, after the last cost centre is saved.
                            RepositoryItemlarinLookupTablelariniGuncelle();
                            break;

                        case 2:
                            YeniSorumlulukMerkezleriSorVeAc(yeni_acilacak_sorumlulukmerkezleri);
                            break;

                        default:
                            break;
                    }
                }

                // Pass two reads the same file, or the transformed temp file, again and builds the
                // lines.
                using (StreamReader sr = new StreamReader(DosyaAdi, Encoding.GetEncoding("windows-1254")))
                {
                    string line;

                    // These values live outside the loop, so what a header line sets carries over
                    // to the detail lines after it. A field that is never mapped keeps its start
                    // value: today's date for the dates and an empty record for the customer.
                    DateTime evrak_tarihi = DateTime.Now;
                    string evrak_no_seri = "";
                    int evrak_no_sira = 0;
                    string del_belge_no = "";
                    // The reference date starts at the time the pass began, and it is set again
                    // from the document date on every header.
                    DateTime del_belge_tarihi = DateTime.Now;
                    // Replaced on every header line, either by a lookup result or by a new empty
                    // Cari when no search option had a value.
                    Cari cari_firma = new Cari();
                    // Taken from the header's customer. It stays 0 until the first header.
                    int doviz_cinsi = 0;
                    // The rate object is replaced only when a rate column is mapped. Otherwise
                    // every line gets this default rate.
                    Kur kur = new Kur();
                    // Never changed after this line, so every line gets alternative currency 0 and
                    // this one Kur object as its alternative rate.
                    int alternatif_doviz_cinsi = 0;
                    Kur alternatif_doviz_kuru = new Kur();
                    // Project and cost centre are replaced on each header: by a lookup for a
                    // non-empty code, or by a new empty object.
                    Proje proje = new Proje();
                    SorumlulukMerkezi sorumluluk_merkezi = new SorumlulukMerkezi();
                    string temsilci_kodu = "";
                    // Company and branch start as empty objects and are replaced on each header
                    // line. A detail line before the first header keeps these empty values, and
                    // the same holds for the customer, project and cost centre.
                    Firma firma = new Firma();
                    Sube sube = new Sube();
                    // Every line is given user number 1.
                    int mikro_user_no = 1;

                    // Descriptions start empty and are replaced on every header line. Detail lines
                    // before the first header get empty descriptions.
                    string aciklama1 = "";
                    string aciklama2 = "";
                    string aciklama3 = "";
                    string aciklama4 = "";
                    string aciklama5 = "";
                    string aciklama6 = "";
                    string aciklama7 = "";
                    string aciklama8 = "";
                    string aciklama9 = "";
                    string aciklama10 = "";

                    // Special fields follow the same header-only rule as the descriptions.
                    string ozel_alan_1 = "";
                    string ozel_alan_2 = "";
                    string ozel_alan_3 = "";

                    // Criteria values start as empty text, 0 or false, and only mapped fields
                    // below overwrite them.
                    string kriter_string1 = "";
                    string kriter_string2 = "";
                    string kriter_string3 = "";
                    string kriter_string4 = "";
                    string kriter_string5 = "";

                    double kriter_double1 = 0;
                    double kriter_double2 = 0;
                    double kriter_double3 = 0;
                    double kriter_double4 = 0;
                    double kriter_double5 = 0;

                    bool kriter_bool1 = false;
                    bool kriter_bool2 = false;
                    bool kriter_bool3 = false;
                    bool kriter_bool4 = false;
                    bool kriter_bool5 = false;

                    // The counter is reset, so KayitID and the error message refer to this pass's
                    // line indexes.
                    sira = 0;

                    // The line filter below must stay the same as in pass one; otherwise the
                    // records created there will not match the lines built here.
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The classification below repeats pass one step by step: prefix filter,
                        // detail marker, leading skip, blank check, and then the header test.
                        bool okunacak = true;
                        bool SkipEvrak = false;

                        if (alinacak_satirlarin_baslangic_karakteri_kullan && (!line.StartsWith(alinacak_satirlarin_baslangic_karakteri)))
                        {
                            okunacak = false;
                        }

                        if (evrakvedetaylarayrisatirlarda)
                        {
                            okunacak = false;

                            if (line.StartsWith(satirbaslangickarakteri))
                            {
                                okunacak = true;
                            }
                        }

                        // Since the counter was reset to 0 above, exactly the same leading lines
                        // are skipped as in pass one.
                        if (bilgilerin_baslangic_satiri_kullan && (sira < bilgilerin_baslangic_satiri))
                        {
                            okunacak = false;
                            SkipEvrak = true;
                        }

                        if (line.Trim() == "")
                        {
                            okunacak = false;
                        }

                        bool okunanbilgi = false;

                        if (evrakvedetaylarayrisatirlarda)
                        {
                            if (line.StartsWith(evrakbaslangickarakteri) && !SkipEvrak)
                            {
                                okunanbilgi = true;
                            }
                        }
                        else
                        {
                            if (okunacak)
                            {
                                okunanbilgi = true;
                            }
                        }

                        string[] aFields = null;

                        // aFields is declared inside the loop body, so each pass splits every line
                        // again.
                        if (ayrac_karakteri_kullan)
                        {
                            aFields = line.Split(ayrac_karakteri.ToCharArray()[0]);
                        }

                        // Header fields are read only on header lines. In header/detail mode,
                        // detail lines reuse the customer, dates, numbers and descriptions of the
                        // last header above them.
                        if (okunanbilgi)
                        {
                            // Company and branch are loaded again on every header line from the
                            // fixed template numbers.
                            firma = FirmaData.GetFirma(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, firma_no);
                            // Both calls run on each header line, even though the numbers never
                            // change between headers.
                            sube = SubeData.GetSube(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sube_no);


                            string eVergiNo = "";

                            // The customer identifiers are read again here, exactly as in pass
                            // one, because pass one kept none of them.
                            if ((cari_vergi_no_baslangic != 0) || (cari_vergi_no_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    eVergiNo = aFields[cari_vergi_no_baslangic - 1];
                                }
                                else
                                {
                                    eVergiNo = line.Substring(cari_vergi_no_baslangic - 1, cari_vergi_no_uzunluk).Trim();
                                }
                            }

                            if (eVergiNo == "")
                            {
                                if ((cari_tc_kimlik_no_baslangic != 0) || (cari_tc_kimlik_no_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        eVergiNo = aFields[cari_tc_kimlik_no_baslangic - 1];
                                    }
                                    else
                                    {
                                        eVergiNo = line.Substring(cari_tc_kimlik_no_baslangic - 1, cari_tc_kimlik_no_uzunluk).Trim();
                                    }
                                }
                            }

                            string arp_unvan = "";

                            // The title is read again for search option '5' in this pass.
                            if ((cari_unvan_baslangic != 0) || (cari_unvan_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_unvan = aFields[cari_unvan_baslangic - 1];
                                }
                                else
                                {
                                    arp_unvan = line.Substring(cari_unvan_baslangic - 1, cari_unvan_uzunluk).Trim();
                                }
                            }

                            if (arp_unvan.Length > 50)
                            {
                                arp_unvan = arp_unvan.Substring(0, 50);
                            }

                            string arp_unvan2 = "";

                            if ((cari_unvan2_baslangic != 0) || (cari_unvan2_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_unvan2 = aFields[cari_unvan2_baslangic - 1];
                                }
                                else
                                {
                                    arp_unvan2 = line.Substring(cari_unvan2_baslangic - 1, cari_unvan2_uzunluk).Trim();
                                }
                            }

                            if (arp_unvan2.Length > 50)
                            {
                                arp_unvan2 = arp_unvan2.Substring(0, 50);
                            }

                            string arp_bnkhesapno = "";

                            if ((cari_banka_hesap_no_baslangic != 0) || (cari_banka_hesap_no_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_bnkhesapno = aFields[cari_banka_hesap_no_baslangic - 1];
                                }
                                else
                                {
                                    arp_bnkhesapno = line.Substring(cari_banka_hesap_no_baslangic - 1, cari_banka_hesap_no_uzunluk).Trim();
                                }
                            }

                            if (arp_bnkhesapno.Length > 30)
                            {
                                arp_bnkhesapno = arp_bnkhesapno.Substring(0, 30);
                            }

                            string arp_EMail = "";

                            if ((cari_eposta_baslangic != 0) || (cari_eposta_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    arp_EMail = aFields[cari_eposta_baslangic - 1];
                                }
                                else
                                {
                                    arp_EMail = line.Substring(cari_eposta_baslangic - 1, cari_eposta_uzunluk).Trim();
                                }
                            }

                            if (arp_EMail.Length > 80)
                            {
                                arp_EMail = arp_EMail.Substring(0, 80);
                            }

                            // Built with the same prefix, constant and two-column rules as in pass
                            // one, so a customer queued there is searched here under the identical
                            // code.
                            string cari_kodu = "";

                            if (cari_kodu_on_ek_kullan)
                            {
                                cari_kodu = cari_kodu_on_ek_satis;
                            }

                            if (cari_kod_sabit_kullan)
                            {
                                cari_kodu += cari_kod_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = cari_kod_baslangic;
                                excel_kactan = cari_kod_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                cari_kodu += tekkolon;

                                if (tekkolon == "")
                                {
                                    string tekkolon2 = "";

                                    if ((cari_kod2_baslangic != 0) || (cari_kod2_uzunluk != 0))
                                    {
                                        if (ayrac_karakteri_kullan)
                                        {
                                            tekkolon2 = aFields[cari_kod2_baslangic - 1];
                                        }
                                        else
                                        {
                                            tekkolon2 = line.Substring(cari_kod2_baslangic - 1, cari_kod2_uzunluk).Trim();
                                        }
                                    }

                                    cari_kodu += tekkolon2;
                                }
                            }

                            // This search repeats the pass-one logic, but keeps the record it
                            // finds for the lines.
                            bool cari_bulundu = false;
                            // Reset per header, so a customer from an earlier header never carries
                            // over when all of this header's search values are empty.
                            cari_firma = new Cari();

                            // Options are tried in template order. For example, '2,1' tries the
                            // tax or ID number first and falls back to the code.
                            foreach (string arama_secenegi in cari_arama_secenekleri.Split(','))
                            {
                                if (cari_bulundu)
                                {
                                    break;
                                }

                                switch (arama_secenegi)
                                {
                                    case "1":
                                        // The code option is skipped when the code is empty, which
                                        // leaves cari_firma as it was for the next option.
                                        if (cari_kodu != "")
                                        {
                                            // Each lookup that is tried overwrites cari_firma,
                                            // found or not. When no option had a value to search
                                            // with, the header gets an empty customer.
                                            cari_firma = CariData.GetCariByCariKod(Db.Connection, cari_kodu, false, "");

                                            if (cari_firma.cari_kod != "")
                                            {
                                                cari_bulundu = true;
                                            }
                                        }
                                        break;

                                    case "2":
                                        if (eVergiNo != "")
                                        {
                                            cari_firma = CariData.GetCariByVergiTcKimlikNo(Db.Connection, eVergiNo, false, "");

                                            if (cari_firma.cari_kod != "")
                                            {
                                                cari_bulundu = true;
                                            }
                                        }
                                        break;

                                    case "3":
                                        if (arp_EMail != "")
                                        {
                                            cari_firma = CariData.GetCariByEMail(Db.Connection, arp_EMail, false, "");

                                            if (cari_firma.cari_kod != "")
                                            {
                                                cari_bulundu = true;
                                            }
                                        }
                                        break;

                                    case "4":
                                        if (arp_bnkhesapno != "")
                                        {
                                            cari_firma = CariData.GetCariByBankaHesapNo(Db.Connection, arp_bnkhesapno, false, "");

                                            if (cari_firma.cari_kod != "")
                                            {
                                                cari_bulundu = true;
                                            }
                                        }
                                        break;

                                    case "5":
                                        if (arp_unvan != "")
                                        {
                                            cari_firma = CariData.GetCariByCariUnvan(Db.Connection, arp_unvan, false, "");

                                            if (cari_firma.cari_kod != "")
                                            {
                                                cari_bulundu = true;
                                            }
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }

                            FiyatListesiData.GetFiyatListesi(Db.Connection, cari_firma.cari_satis_fk);
                            // The line currency is the customer's currency. It is 0 when the
                            // customer record is empty.
                            doviz_cinsi = cari_firma.cari_doviz_cinsi;

                            // When the document date is not mapped, it keeps its previous value:
                            // the time the pass started, for the first header.
                            if ((evrak_tarihi_yil_baslangic != 0) || (evrak_tarihi_yil_uzunluk != 0))
                            {
                                // The document date is resolved before the series, the sequence
                                // and the reference date, and the reference date depends on it.
                                if (ayrac_karakteri_kullan)
                                {
                                    // In delimited mode the whole field is parsed with
                                    // DateTime.Parse under the current culture, and the month and
                                    // day settings are not used.
                                    evrak_tarihi = DateTime.Parse(aFields[evrak_tarihi_yil_baslangic - 1]);
                                }
                                else
                                {
                                    // Fixed-width year, month and day are parsed with int.Parse,
                                    // so any non-numeric slice throws to the outer catch.
                                    int evrak_yil = int.Parse(line.Substring(evrak_tarihi_yil_baslangic - 1, evrak_tarihi_yil_uzunluk).Trim());

                                    // A 2-character year is taken as 2000 plus the value: "25"
                                    // gives 2025. A 4-character year is used as is.
                                    if (evrak_tarihi_yil_uzunluk == 2)
                                    {
                                        evrak_yil += 2000;
                                    }

                                    // Month and day slices are trimmed first, so '03' and ' 3'
                                    // both give 3. A slice of only spaces trims to empty, and
                                    // int.Parse then throws.
                                    int evrak_ay = int.Parse(line.Substring(evrak_tarihi_ay_baslangic - 1, evrak_tarihi_ay_uzunluk).Trim());
                                    int evrak_gun = int.Parse(line.Substring(evrak_tarihi_gun_baslangic - 1, evrak_tarihi_gun_uzunluk).Trim());

                                    // An impossible date, such as month 13 or 31 February, throws
                                    // here.
                                    evrak_tarihi = new DateTime(evrak_yil, evrak_ay, evrak_gun);
                                }
                            }

                            // The constant series wins over the column. When neither is set, the
                            // previous series stays.
                            if (evrak_seri_sabit_kullan)
                            {
                                evrak_no_seri = evrak_seri_sabit_deger;
                            }
                            else if ((evrak_seri_baslangic != 0) || (evrak_seri_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    // A delimited series is the raw field, without trimming.
                                    evrak_no_seri = aFields[evrak_seri_baslangic - 1];
                                }
                                else
                                {
                                    evrak_no_seri = line.Substring(evrak_seri_baslangic - 1, evrak_seri_uzunluk).Trim();
                                }
                            }

                            // When the sequence is not mapped, it keeps its previous value,
                            // starting at 0. An empty or non-numeric value gives 0. Numbering may
                            // be filled in later by OtomatikEvrakSiraNoVer.
                            if ((evrak_sira_baslangic != 0) || (evrak_sira_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    int.TryParse(aFields[evrak_sira_baslangic - 1], out evrak_no_sira);
                                }
                                else
                                {
                                    int.TryParse(line.Substring(evrak_sira_baslangic - 1, evrak_sira_uzunluk).Trim(), out evrak_no_sira);
                                }
                            }

                            // The reference date defaults to the document date just resolved, so
                            // this line must stay below the document date block.
                            del_belge_tarihi = evrak_tarihi;

                            // When unmapped, the reference date equals this header's document
                            // date, not the previous header's reference date.
                            if ((belge_tarihi_yil_baslangic != 0) || (belge_tarihi_yil_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    // A delimited reference date parses the whole field at the
                                    // year position under the current culture.
                                    del_belge_tarihi = DateTime.Parse(aFields[belge_tarihi_yil_baslangic - 1]);
                                }
                                else
                                {
                                    int belge_yil = int.Parse(line.Substring(belge_tarihi_yil_baslangic - 1, belge_tarihi_yil_uzunluk).Trim());

                                    if (belge_tarihi_yil_uzunluk == 2)
                                    {
                                        belge_yil += 2000;
                                    }

                                    int belge_ay = int.Parse(line.Substring(belge_tarihi_ay_baslangic - 1, belge_tarihi_ay_uzunluk).Trim());
                                    int belge_gun = int.Parse(line.Substring(belge_tarihi_gun_baslangic - 1, belge_tarihi_gun_uzunluk).Trim());

                                    // As with the document date, an impossible combination throws
                                    // to the outer catch.
                                    del_belge_tarihi = new DateTime(belge_yil, belge_ay, belge_gun);
                                }
                            }

                            // The reference number is cleared on each header, so a header without
                            // one does not inherit the previous number.
                            del_belge_no = "";

                            if ((belge_no_baslangic != 0) || (belge_no_uzunluk != 0))
                            {
                                if (ayrac_karakteri_kullan)
                                {
                                    del_belge_no = aFields[belge_no_baslangic - 1];
                                }
                                else
                                {
                                    del_belge_no = line.Substring(belge_no_baslangic - 1, belge_no_uzunluk).Trim();
                                }
                            }

                            // A rate column gives a fresh rate object per header, with dov_fiyat
                            // set from the file.
                            if ((kur_baslangic != 0) || (kur_uzunluk != 0))
                            {
                                // A new rate object per header keeps each header's rate separate
                                // from the rates of earlier headers.
                                kur = new Kur();
                                // TryParse sets its out value to 0 when the text does not parse,
                                // so the starting 1 is overwritten in that case.
                                double kur_degeri = 1;

                                if (ayrac_karakteri_kullan)
                                {
                                    // The dot is replaced with a comma before parsing under the
                                    // current culture. For example, "36.5" becomes "36,5", which a
                                    // comma-decimal culture reads as 36.5. "1.250,75" becomes
                                    // "1,250,75", which does not parse and gives 0.
                                    double.TryParse(aFields[kur_baslangic - 1].Replace(".", ","), out kur_degeri);
                                }
                                else
                                {
                                    // The fixed-width slice is trimmed before the dot becomes a
                                    // comma, so ' 1.5 ' is parsed as '1,5'.
                                    double.TryParse(line.Substring(kur_baslangic - 1, kur_uzunluk).Trim().Replace(".", ","), out kur_degeri);
                                }

                                // Only dov_fiyat is set; the other members keep the values of a
                                // new Kur.
                                kur.dov_fiyat = kur_degeri;
                            }

                            string proje_kodu = "";

                            if (proje_kodu_sabit_kullan)
                            {
                                proje_kodu = proje_kodu_sabit_deger;
                            }
                            else
                            {
                                // The project code is read with the same rules as in pass one, so
                                // a project saved between the passes is found here under its code.
                                excel_ilk = proje_kodu_baslangic;
                                excel_kactan = proje_kodu_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                proje_kodu = tekkolon;
                            }

                            // A project is loaded only for a non-empty code. Otherwise the header
                            // gets an empty project rather than the previous header's.
                            if (proje_kodu != "")
                            {
                                // A project queued in pass one is found here by its code, provided
                                // it was saved.
                                proje = ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, proje_kodu);
                            }
                            else
                            {
                                proje = new Proje();
                            }

                            string sorumluluk_kodu = "";

                            if (sor_mer_kodu_sabit_kullan)
                            {
                                sorumluluk_kodu = sor_mer_kodu_sabit_deger;
                            }
                            else
                            {
                                // The cost-centre code is read with the same rules as in pass one.
                                excel_ilk = sor_mer_kodu_baslangic;
                                excel_kactan = sor_mer_kodu_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                sorumluluk_kodu = tekkolon;
                            }

                            // Same rule for the document-level cost centre.
                            if (sorumluluk_kodu != "")
                            {
                                sorumluluk_merkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sorumluluk_kodu);
                            }
                            else
                            {
                                sorumluluk_merkezi = new SorumlulukMerkezi();
                            }

                            // The constant representative wins even when
                            // plasiyer_kodu_cariden_kullan is also set.
                            if (plasiyer_kodu_sabit_kullan)
                            {
                                temsilci_kodu = plasiyer_kodu_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = plasiyer_kodu_baslangic;
                                excel_kactan = plasiyer_kodu_uzunluk;
                                // The column is still read when the customer's representative will
                                // replace it, so a mapped column must exist on every header line.
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                // With this option the customer's representative replaces the
                                // column value. The customer must therefore be resolved before
                                // this block.
                                if (plasiyer_kodu_cariden_kullan)
                                {
                                    tekkolon = cari_firma.cari_temsilci_kodu;
                                }

                                temsilci_kodu = tekkolon;
                            }

                            // Each description is set afresh on every header. An unmapped column
                            // gives empty text plus any prefix, so descriptions do not carry over
                            // from one header to the next.
                            if (aciklama1_sabit_kullan)
                            {
                                aciklama1 = aciklama1_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama1_baslangic;
                                excel_kactan = aciklama1_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama1 = tekkolon;
                            }

                            // The prefix is added after the value is chosen, so it also goes in
                            // front of a constant: for example, "TAH-" and "123" give "TAH-123".
                            if (aciklama1_on_ek_kullan)
                            {
                                aciklama1 = aciklama1_on_ek_deger + aciklama1;
                            }

                            // Descriptions 2 to 10 repeat these steps, each with its own constant,
                            // column and prefix settings.
                            if (aciklama2_sabit_kullan)
                            {
                                aciklama2 = aciklama2_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama2_baslangic;
                                excel_kactan = aciklama2_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama2 = tekkolon;
                            }

                            if (aciklama2_on_ek_kullan)
                            {
                                aciklama2 = aciklama2_on_ek_deger + aciklama2;
                            }

                            if (aciklama3_sabit_kullan)
                            {
                                aciklama3 = aciklama3_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama3_baslangic;
                                excel_kactan = aciklama3_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama3 = tekkolon;
                            }

                            if (aciklama3_on_ek_kullan)
                            {
                                aciklama3 = aciklama3_on_ek_deger + aciklama3;
                            }

                            if (aciklama4_sabit_kullan)
                            {
                                aciklama4 = aciklama4_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama4_baslangic;
                                excel_kactan = aciklama4_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama4 = tekkolon;
                            }

                            if (aciklama4_on_ek_kullan)
                            {
                                aciklama4 = aciklama4_on_ek_deger + aciklama4;
                            }

                            if (aciklama5_sabit_kullan)
                            {
                                aciklama5 = aciklama5_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama5_baslangic;
                                excel_kactan = aciklama5_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama5 = tekkolon;
                            }

                            if (aciklama5_on_ek_kullan)
                            {
                                aciklama5 = aciklama5_on_ek_deger + aciklama5;
                            }

                            if (aciklama6_sabit_kullan)
                            {
                                aciklama6 = aciklama6_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama6_baslangic;
                                excel_kactan = aciklama6_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama6 = tekkolon;
                            }

                            if (aciklama6_on_ek_kullan)
                            {
                                aciklama6 = aciklama6_on_ek_deger + aciklama6;
                            }

                            if (aciklama7_sabit_kullan)
                            {
                                aciklama7 = aciklama7_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama7_baslangic;
                                excel_kactan = aciklama7_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama7 = tekkolon;
                            }

                            if (aciklama7_on_ek_kullan)
                            {
                                aciklama7 = aciklama7_on_ek_deger + aciklama7;
                            }

                            if (aciklama8_sabit_kullan)
                            {
                                aciklama8 = aciklama8_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama8_baslangic;
                                excel_kactan = aciklama8_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama8 = tekkolon;
                            }

                            if (aciklama8_on_ek_kullan)
                            {
                                aciklama8 = aciklama8_on_ek_deger + aciklama8;
                            }

                            if (aciklama9_sabit_kullan)
                            {
                                aciklama9 = aciklama9_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama9_baslangic;
                                excel_kactan = aciklama9_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama9 = tekkolon;
                            }

                            if (aciklama9_on_ek_kullan)
                            {
                                aciklama9 = aciklama9_on_ek_deger + aciklama9;
                            }

                            if (aciklama10_sabit_kullan)
                            {
                                aciklama10 = aciklama10_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = aciklama10_baslangic;
                                excel_kactan = aciklama10_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                aciklama10 = tekkolon;
                            }

                            if (aciklama10_on_ek_kullan)
                            {
                                aciklama10 = aciklama10_on_ek_deger + aciklama10;
                            }

                            // Special fields are read per header and copied onto each line; the
                            // customer values built in pass one are not reused here.
                            if (ozel_alan_1_sabit_kullan)
                            {
                                // Special fields are also set afresh on every header; an unmapped
                                // column gives empty text.
                                ozel_alan_1 = ozel_alan_1_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = ozel_alan_1_baslangic;
                                excel_kactan = ozel_alan_1_uzunluk;
                                string tekkolon1 = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon1 = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon1 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                ozel_alan_1 = tekkolon1;
                            }

                            if (ozel_alan_2_sabit_kullan)
                            {
                                ozel_alan_2 = ozel_alan_2_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = ozel_alan_2_baslangic;
                                excel_kactan = ozel_alan_2_uzunluk;
                                string tekkolon2 = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon2 = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon2 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                ozel_alan_2 = tekkolon2;
                            }

                            if (ozel_alan_3_sabit_kullan)
                            {
                                ozel_alan_3 = ozel_alan_3_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = ozel_alan_3_baslangic;
                                excel_kactan = ozel_alan_3_uzunluk;
                                string tekkolon3 = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon3 = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon3 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                ozel_alan_3 = tekkolon3;
                            }
                        }

                        // Criteria fields are read on every physical line, header or detail, so a
                        // value on a header line reaches the lines after it unless a later line
                        // sets it again.
                        excel_ilk = kriter_metin1_baslangic;
                        // This runs before the okunacak test, so leading skipped lines and blank
                        // lines are sliced too. In fixed-width mode such a line must be long
                        // enough for every mapped criterion, or Substring throws. In delimited
                        // mode it must have enough fields.
                        excel_kactan = kriter_metin1_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_metin1 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                // Delimited criteria text is trimmed here, unlike most delimited
                                // fields in this method.
                                excel_kriter_metin1 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_metin1 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_string1 = excel_kriter_metin1;
                        }

                        // Text criteria 2 to 5 repeat the steps of criterion 1, each with its own
                        // start and length.
                        excel_ilk = kriter_metin2_baslangic;
                        excel_kactan = kriter_metin2_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_metin2 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_metin2 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_metin2 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_string2 = excel_kriter_metin2;
                        }

                        excel_ilk = kriter_metin3_baslangic;
                        excel_kactan = kriter_metin3_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_metin3 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_metin3 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_metin3 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_string3 = excel_kriter_metin3;
                        }

                        excel_ilk = kriter_metin4_baslangic;
                        excel_kactan = kriter_metin4_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_metin4 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_metin4 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_metin4 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_string4 = excel_kriter_metin4;
                        }

                        excel_ilk = kriter_metin5_baslangic;
                        excel_kactan = kriter_metin5_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_metin5 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_metin5 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_metin5 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_string5 = excel_kriter_metin5;
                        }

                        // Number criteria keep the value from the last line that had the field.
                        // When the text does not parse, TryParse writes 0.
                        excel_ilk = kriter_double1_baslangic;
                        excel_kactan = kriter_double1_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_double1 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_double1 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_double1 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            // Uses the same dot-to-comma conversion as the amount and rate fields.
                            double.TryParse(excel_kriter_double1.Replace(".", ","), out kriter_double1);
                        }

                        // Number criteria 2 to 5 repeat the steps of criterion 1, each with its
                        // own start and length.
                        excel_ilk = kriter_double2_baslangic;
                        excel_kactan = kriter_double2_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_double2 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_double2 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_double2 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            // Example: '12.50' becomes '12,50', which a comma-decimal culture
                            // reads as 12.5.
                            double.TryParse(excel_kriter_double2.Replace(".", ","), out kriter_double2);
                        }

                        excel_ilk = kriter_double3_baslangic;
                        excel_kactan = kriter_double3_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_double3 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_double3 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_double3 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            double.TryParse(excel_kriter_double3.Replace(".", ","), out kriter_double3);
                        }

                        excel_ilk = kriter_double4_baslangic;
                        excel_kactan = kriter_double4_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_double4 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_double4 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_double4 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            double.TryParse(excel_kriter_double4.Replace(".", ","), out kriter_double4);
                        }

                        excel_ilk = kriter_double5_baslangic;
                        excel_kactan = kriter_double5_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_double5 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_double5 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_double5 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            double.TryParse(excel_kriter_double5.Replace(".", ","), out kriter_double5);
                        }

                        // The flag is set to true only when the trimmed field equals the yes-value
                        // exactly and with the same letter case.
                        excel_ilk = kriter_bool1_baslangic;
                        excel_kactan = kriter_bool1_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_bool1 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_bool1 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_bool1 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_bool1 = excel_kriter_bool1 == kriter_bool1_evet_icin_deger;
                        }

                        // Flags 2 to 5 repeat the steps of flag 1, each with its own yes-value.
                        excel_ilk = kriter_bool2_baslangic;
                        excel_kactan = kriter_bool2_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_bool2 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_bool2 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_bool2 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_bool2 = excel_kriter_bool2 == kriter_bool2_evet_icin_deger;
                        }

                        excel_ilk = kriter_bool3_baslangic;
                        excel_kactan = kriter_bool3_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_bool3 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_bool3 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_bool3 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_bool3 = excel_kriter_bool3 == kriter_bool3_evet_icin_deger;
                        }

                        excel_ilk = kriter_bool4_baslangic;
                        excel_kactan = kriter_bool4_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_bool4 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_bool4 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_bool4 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_bool4 = excel_kriter_bool4 == kriter_bool4_evet_icin_deger;
                        }

                        excel_ilk = kriter_bool5_baslangic;
                        excel_kactan = kriter_bool5_uzunluk;

                        if ((excel_ilk != 0) || (excel_kactan != 0))
                        {
                            string excel_kriter_bool5 = "";

                            if (ayrac_karakteri_kullan)
                            {
                                excel_kriter_bool5 = aFields[excel_ilk - 1].Trim();
                            }
                            else
                            {
                                excel_kriter_bool5 = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                            }

                            kriter_bool5 = excel_kriter_bool5 == kriter_bool5_evet_icin_deger;
                        }

                        // Only detail lines become collection lines. Everything above this point
                        // only prepares values for them.
                        if (okunacak)
                        {
                            // A fresh line object is made for each detail line. Any field not set
                            // below keeps the default of a new TahsilatEvrakSatir.
                            IxmeTro.TahsilatEvrakSatir satir = new IxmeTro.TahsilatEvrakSatir();

                            // In header/detail mode, header lines use up indexes too. A file of
                            // one header followed by two details gives the details IDs 1 and 2.
                            if (kayit_id_otomatik_ver)
                            {
                                // The line's physical index in the file. IDs stay unique within
                                // the file but jump wherever lines were skipped.
                                satir.KayitID = sira;
                            }
                            else
                            {
                                // Record ID column, sliced from the detail line.
                                excel_ilk = kayit_id_baslangic;
                                excel_kactan = kayit_id_uzunluk;
                                string kayit_id_kolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        kayit_id_kolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        kayit_id_kolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                int excel_kayit_id = 0;
                                // Missing or non-numeric text gives ID 0, so several lines can
                                // share that ID.
                                int.TryParse(kayit_id_kolon, out excel_kayit_id);
                                satir.KayitID = excel_kayit_id;
                            }

                            // Header-level values are copied onto the line here. Any change to the
                            // header blocks above shows up on every line built after it.
                            satir.evraktarih = evrak_tarihi;
                            // Series and sequence come from the last header, so every detail line
                            // under one header shares the same document number.
                            satir.evraknoseri = evrak_no_seri;
                            satir.evraknosira = evrak_no_sira;
                            satir.belgeno = del_belge_no;
                            satir.belgetarih = del_belge_tarihi;
                            satir.cari = cari_firma;
                            // The currency comes from the header's customer, never from the file.
                            satir.dovizcinsi = doviz_cinsi;
                            satir.kur = kur;
                            satir.alternatifdovizcinsi = alternatif_doviz_cinsi;
                            satir.alternatifdovizkuru = alternatif_doviz_kuru;
                            satir.proje = proje;
                            satir.sorumlulukmerkezi = sorumluluk_merkezi;
                            satir.temsilcikodu = temsilci_kodu;
                            satir.firma = firma;
                            satir.sube = sube;
                            // DBCno is the template's fixed number, the same on every line.
                            satir.DBCno = dbc_no;
                            satir.mikrouserno = mikro_user_no;

                            satir.aciklama1 = aciklama1;
                            satir.aciklama2 = aciklama2;
                            satir.aciklama3 = aciklama3;
                            satir.aciklama4 = aciklama4;
                            satir.aciklama5 = aciklama5;
                            satir.aciklama6 = aciklama6;
                            satir.aciklama7 = aciklama7;
                            satir.aciklama8 = aciklama8;
                            satir.aciklama9 = aciklama9;
                            satir.aciklama10 = aciklama10;

                            satir.degistirspecialalan1 = ozel_alan_1;
                            satir.degistirspecialalan2 = ozel_alan_2;
                            satir.degistirspecialalan3 = ozel_alan_3;
                            // Criteria values are copied as they stand after this line's reads:
                            // either the line's own values, or those left by the last line that
                            // set them.
                            satir.kriter_string1 = kriter_string1;
                            satir.kriter_string2 = kriter_string2;
                            satir.kriter_string3 = kriter_string3;
                            satir.kriter_string4 = kriter_string4;
                            satir.kriter_string5 = kriter_string5;

                            satir.kriter_double1 = kriter_double1;
                            satir.kriter_double2 = kriter_double2;
                            satir.kriter_double3 = kriter_double3;
                            satir.kriter_double4 = kriter_double4;
                            satir.kriter_double5 = kriter_double5;

                            satir.kriter_bool1 = kriter_bool1;
                            satir.kriter_bool2 = kriter_bool2;
                            satir.kriter_bool3 = kriter_bool3;
                            satir.kriter_bool4 = kriter_bool4;
                            satir.kriter_bool5 = kriter_bool5;

                            // Kind from the file: the field is compared with each of the six
                            // marker texts in turn. A later match overwrites an earlier one, so
                            // two identical markers resolve to the last kind. With no match,
                            // satir_cinsi keeps the default of a new TahsilatEvrakSatir.
                            if (satir_cinsi_sabit_kullan)
                            {
                                // A constant kind skips the kind column and all six marker tests.
                                satir.satir_cinsi = (enum_tahsilat_cinsi)satir_cinsi_sabit_deger;
                            }
                            else
                            {
                                // The kind text is sliced from the detail line.
                                excel_ilk = satir_cinsi_baslangic;
                                excel_kactan = satir_cinsi_uzunluk;
                                string satircinsi = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        satircinsi = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        satircinsi = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                // Example: with cash marker 'N' and cheque marker 'C', a field of
                                // 'C' sets TahsilatMusteriCeki, and the other tests leave it as
                                // is.
                                if (satircinsi == satir_cinsi_veri_nakit)
                                {
                                    satir.satir_cinsi = enum_tahsilat_cinsi.TahsilatNakit;
                                }

                                if (satircinsi == satir_cinsi_veri_musteri_ceki)
                                {
                                    satir.satir_cinsi = enum_tahsilat_cinsi.TahsilatMusteriCeki;
                                }

                                if (satircinsi == satir_cinsi_veri_musteri_seneti)
                                {
                                    satir.satir_cinsi = enum_tahsilat_cinsi.TahsilatMusteriSenedi;
                                }

                                if (satircinsi == satir_cinsi_veri_musteri_kredi_karti)
                                {
                                    satir.satir_cinsi = enum_tahsilat_cinsi.TahsilatKrediKarti;
                                }

                                if (satircinsi == satir_cinsi_veri_gelen_havale)
                                {
                                    satir.satir_cinsi = enum_tahsilat_cinsi.TahsilatGelenHavale;
                                }

                                if (satircinsi == satir_cinsi_veri_giden_havale)
                                {
                                    satir.satir_cinsi = enum_tahsilat_cinsi.TahsilatGidenHavale;
                                }
                            }

                            // The account-code settings of the resolved kind are copied into these
                            // locals. For a kind outside the six cases, all of them stay empty,
                            // and the code comes out empty.
                            bool sabit_kullan = false;
                            string sabit_deger = "";
                            int baslangic = 0;
                            int uzunluk = 0;
                            String on_ek = "";
                            String son_ek = "";

                            // The switch runs on the kind just resolved, whether that kind came
                            // from the constant or from the file.
                            switch (satir.satir_cinsi)
                            {
                                case enum_tahsilat_cinsi.TahsilatNakit:
                                    // Each case copies its group's six settings into the shared
                                    // locals used below.
                                    sabit_kullan = satir_hesap_kodu_nakit_sabit_kullan;
                                    sabit_deger = satir_hesap_kodu_nakit_sabit_deger;
                                    baslangic = satir_hesap_kodu_nakit_baslangic;
                                    uzunluk = satir_hesap_kodu_nakit_uzunluk;
                                    on_ek = satir_hesap_kodu_nakit_on_ek;
                                    son_ek = satir_hesap_kodu_nakit_son_ek;
                                    break;

                                case enum_tahsilat_cinsi.TahsilatMusteriCeki:
                                    sabit_kullan = satir_hesap_kodu_cek_sabit_kullan;
                                    sabit_deger = satir_hesap_kodu_cek_sabit_deger;
                                    baslangic = satir_hesap_kodu_cek_baslangic;
                                    uzunluk = satir_hesap_kodu_cek_uzunluk;
                                    on_ek = satir_hesap_kodu_cek_on_ek;
                                    son_ek = satir_hesap_kodu_cek_son_ek;
                                    break;

                                case enum_tahsilat_cinsi.TahsilatMusteriSenedi:
                                    sabit_kullan = satir_hesap_kodu_senet_sabit_kullan;
                                    sabit_deger = satir_hesap_kodu_senet_sabit_deger;
                                    baslangic = satir_hesap_kodu_senet_baslangic;
                                    uzunluk = satir_hesap_kodu_senet_uzunluk;
                                    on_ek = satir_hesap_kodu_senet_on_ek;
                                    son_ek = satir_hesap_kodu_senet_son_ek;
                                    break;

                                case enum_tahsilat_cinsi.TahsilatKrediKarti:
                                    sabit_kullan = satir_hesap_kodu_kredi_karti_sabit_kullan;
                                    sabit_deger = satir_hesap_kodu_kredi_karti_sabit_deger;
                                    baslangic = satir_hesap_kodu_kredi_karti_baslangic;
                                    uzunluk = satir_hesap_kodu_kredi_karti_uzunluk;
                                    on_ek = satir_hesap_kodu_kredi_karti_on_ek;
                                    son_ek = satir_hesap_kodu_kredi_karti_son_ek;
                                    break;

                                case enum_tahsilat_cinsi.TahsilatGelenHavale:
                                    sabit_kullan = satir_hesap_kodu_gelen_havale_sabit_kullan;
                                    sabit_deger = satir_hesap_kodu_gelen_havale_sabit_deger;
                                    baslangic = satir_hesap_kodu_gelen_havale_baslangic;
                                    uzunluk = satir_hesap_kodu_gelen_havale_uzunluk;
                                    on_ek = satir_hesap_kodu_gelen_havale_on_ek;
                                    son_ek = satir_hesap_kodu_gelen_havale_son_ek;
                                    break;

                                case enum_tahsilat_cinsi.TahsilatGidenHavale:
                                    sabit_kullan = satir_hesap_kodu_giden_havale_sabit_kullan;
                                    sabit_deger = satir_hesap_kodu_giden_havale_sabit_deger;
                                    baslangic = satir_hesap_kodu_giden_havale_baslangic;
                                    uzunluk = satir_hesap_kodu_giden_havale_uzunluk;
                                    on_ek = satir_hesap_kodu_giden_havale_on_ek;
                                    son_ek = satir_hesap_kodu_giden_havale_son_ek;
                                    break;

                                default:
                                    break;
                            }

                            // The constant or column is chosen first; the prefix and suffix are
                            // added afterwards in both cases.
                            if (sabit_kullan)
                            {
                                satir.satir_kasa_banka_kodu = sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                // The column is sliced from the detail line, using the chosen
                                // group's start and length.
                                if ((baslangic != 0) || (uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        // A delimited account code is the raw field, without
                                        // trimming.
                                        tekkolon = aFields[baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(baslangic - 1, uzunluk).Trim();
                                    }
                                }

                                satir.satir_kasa_banka_kodu = tekkolon;
                            }

                            // For example, prefix "100." with column "01" and an empty suffix
                            // gives "100.01". A constant gets the same prefix and suffix.
                            satir.satir_kasa_banka_kodu = on_ek + satir.satir_kasa_banka_kodu + son_ek;


                            if (satir_aciklama_sabit_kullan)
                            {
                                // The line description is sliced from the detail line itself,
                                // unlike descriptions 1 to 10, which come from the header.
                                satir.satir_aciklama = satir_aciklama_sabit_deger;
                            }
                            else
                            {
                                excel_ilk = satir_aciklama_baslangic;
                                excel_kactan = satir_aciklama_uzunluk;
                                string tekkolon = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(excel_ilk - 1, excel_kactan).Trim();

                                    }
                                }

                                satir.satir_aciklama = tekkolon;
                            }

                            // The description prefix is also added in front of a constant
                            // description.
                            if (satir_aciklama_on_ek_kullan)
                            {
                                satir.satir_aciklama = satir_aciklama_on_ek_deger + satir.satir_aciklama;
                            }

                            // A constant amount is parsed with the same dot-to-comma rule as
                            // column amounts. Text that does not parse gives 0.
                            if (satir_tutar_sabit_kullan)
                            {
                                double satir_tutar_sabit = 0;
                                // Example: a constant '250.75' is trimmed and becomes '250,75'
                                // before parsing.
                                double.TryParse(satir_tutar_sabit_deger.Trim().Replace(".", ","), out satir_tutar_sabit);
                                satir.satir_tutar = satir_tutar_sabit;
                            }
                            else
                            {
                                // When the amount is neither constant nor mapped, it keeps the
                                // default of a new line before the operations below.
                                if ((satir_tutar_baslangic != 0) || (satir_tutar_uzunluk != 0))
                                {
                                    // A delimited amount parses the raw field. Spaces around the
                                    // number do not matter, because double.TryParse allows leading
                                    // and trailing white space by default.
                                    if (ayrac_karakteri_kullan)
                                    {
                                        double satirtutar = 0;
                                        // The result depends on the current culture. A
                                        // comma-decimal culture reads '12,50' as 12.5, while a
                                        // dot-decimal culture treats the comma as a group
                                        // separator and reads it as 1250.
                                        double.TryParse(aFields[satir_tutar_baslangic - 1].Replace(".", ","), out satirtutar);
                                        satir.satir_tutar = satirtutar;
                                    }
                                    else
                                    {
                                        double satirtutar = 0;
                                        double.TryParse(line.Substring(satir_tutar_baslangic - 1, satir_tutar_uzunluk).Trim().Replace(".", ","), out satirtutar);
                                        satir.satir_tutar = satirtutar;
                                    }
                                }
                            }

                            // Operation 1 runs before operation 2. For example, an amount of 1000
                            // with type 2 and operand 150 gives 850, and type 4 with operand 1.2
                            // then gives 1020.
                            if (satir_tutar_islem_1_islem_tipi != 0)
                            {
                                excel_ilk = satir_tutar_islem_1_baslangic;
                                excel_kactan = satir_tutar_islem_1_uzunluk;
                                // Ara_Sonuc starts at 0, and TryParse also writes 0 when the
                                // operand text does not parse.
                                double Ara_Sonuc = 0;
                                string degisken = "";

                                // The operand is sliced from the detail line. When it is unmapped
                                // it stays empty and parses as 0.
                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        degisken = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        degisken = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                // A missing or unparsable operand is 0: adding or subtracting it
                                // changes nothing, and multiplying by it gives 0.
                                double.TryParse(degisken.Replace(".", ","), out Ara_Sonuc);

                                // Type values other than 1–4 leave the amount unchanged.
                                switch (satir_tutar_islem_1_islem_tipi)
                                {
                                    case 1:
                                        satir.satir_tutar = satir.satir_tutar + Ara_Sonuc;
                                        break;
                                    case 2:
                                        satir.satir_tutar = satir.satir_tutar - Ara_Sonuc;
                                        break;
                                    case 3:
                                        // Type 3 with an operand of 0 follows double rules: a
                                        // non-zero amount becomes infinity and an amount of 0
                                        // gives NaN, with no exception.
                                        satir.satir_tutar = satir.satir_tutar / Ara_Sonuc;
                                        break;
                                    case 4:
                                        satir.satir_tutar = satir.satir_tutar * Ara_Sonuc;
                                        break;
                                }
                            }

                            // Operation 2 works on the result of operation 1, with its own operand
                            // column.
                            if (satir_tutar_islem_2_islem_tipi != 0)
                            {
                                excel_ilk = satir_tutar_islem_2_baslangic;
                                excel_kactan = satir_tutar_islem_2_uzunluk;
                                double Ara_Sonuc = 0;
                                string degisken = "";

                                if ((excel_ilk != 0) || (excel_kactan != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        degisken = aFields[excel_ilk - 1];
                                    }
                                    else
                                    {
                                        degisken = line.Substring(excel_ilk - 1, excel_kactan).Trim();
                                    }
                                }

                                double.TryParse(degisken.Replace(".", ","), out Ara_Sonuc);

                                switch (satir_tutar_islem_2_islem_tipi)
                                {
                                    case 1:
                                        satir.satir_tutar = satir.satir_tutar + Ara_Sonuc;
                                        break;
                                    case 2:
                                        satir.satir_tutar = satir.satir_tutar - Ara_Sonuc;
                                        break;
                                    case 3:
                                        satir.satir_tutar = satir.satir_tutar / Ara_Sonuc;
                                        break;
                                    case 4:
                                        satir.satir_tutar = satir.satir_tutar * Ara_Sonuc;
                                        break;
                                }
                            }

                            // A constant due date is parsed with DateTime.Parse under the current
                            // culture, so its format must suit that culture.
                            if (satir_vadesi_sabit_kullan)
                            {
                                // A constant due date is parsed again for every detail line. For
                                // cash, card and transfer lines it is then replaced by the
                                // document date below.
                                satir.satir_vadesi = DateTime.Parse(satir_vadesi_sabit_deger);
                            }
                            else
                            {
                                // When the due date is neither constant nor mapped, satir_vadesi
                                // keeps the default of a new line, except where the kind test
                                // below sets it.
                                if ((satir_vadesi_yil_baslangic != 0) || (satir_vadesi_yil_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        // A delimited due date parses the whole field at the year
                                        // position, as the document date does.
                                        satir.satir_vadesi = DateTime.Parse(aFields[satir_vadesi_yil_baslangic - 1]);
                                    }
                                    else
                                    {
                                        // Fixed-width due dates follow the same year, month and
                                        // day rules as the document date, including 2000 added to
                                        // a 2-character year.
                                        int satir_yil = int.Parse(line.Substring(satir_vadesi_yil_baslangic - 1, satir_vadesi_yil_uzunluk).Trim());

                                        if (satir_vadesi_yil_uzunluk == 2)
                                        {
                                            satir_yil += 2000;
                                        }

                                        int satir_ay = int.Parse(line.Substring(satir_vadesi_ay_baslangic - 1, satir_vadesi_ay_uzunluk).Trim());
                                        int satir_gun = int.Parse(line.Substring(satir_vadesi_gun_baslangic - 1, satir_vadesi_gun_uzunluk).Trim());

                                        // The time is set to midnight. A fixed-width document date
                                        // is midnight too, while the starting DateTime.Now carries
                                        // the clock time.
                                        satir.satir_vadesi = new DateTime(satir_yil, satir_ay, satir_gun, 0, 0, 0);
                                    }
                                }
                            }

                            // Only cheque and note lines keep the due date read above. Cash, card
                            // and both transfer kinds always fall due on the document date. This
                            // must run after the due date is parsed so that it overrides the
                            // parsed value.
                            if (satir.satir_cinsi == enum_tahsilat_cinsi.TahsilatGelenHavale ||
                                satir.satir_cinsi == enum_tahsilat_cinsi.TahsilatGidenHavale ||
                                satir.satir_cinsi == enum_tahsilat_cinsi.TahsilatKrediKarti ||
                                satir.satir_cinsi == enum_tahsilat_cinsi.TahsilatNakit)
                            {
                                // Example: a card line with a due-date column still gets the
                                // document date. A cheque line keeps its parsed due date, or the
                                // default of a new line when no due date is mapped.
                                satir.satir_vadesi = satir.evraktarih;
                            }

                            string satir_sorumlulukmerkezi = "";

                            if (satir_sorumlulukmerkezi_sabit_kullan)
                            {
                                // A constant line cost centre causes a database lookup for every
                                // detail line.
                                satir_sorumlulukmerkezi = satir_sorumlulukmerkezi_sabit_deger;
                            }
                            else
                            {
                                if ((satir_sorumlulukmerkezi_baslangic != 0) || (satir_sorumlulukmerkezi_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        satir_sorumlulukmerkezi = aFields[satir_sorumlulukmerkezi_baslangic - 1];
                                    }
                                    else
                                    {
                                        satir_sorumlulukmerkezi = line.Substring(satir_sorumlulukmerkezi_baslangic - 1, satir_sorumlulukmerkezi_uzunluk).Trim();
                                    }
                                }
                            }

                            // The line-level cost centre is loaded only when its code is
                            // non-empty; otherwise the line keeps the default of a new line.
                            if (satir_sorumlulukmerkezi != "")
                            {
                                // This is separate from sorumlulukmerkezi, which holds the
                                // header's cost centre set above.
                                satir.satir_sorumlulukmerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir_sorumlulukmerkezi);
                            }


                            // Reference and cheque/note fields are copied as text, with no length
                            // cut and no lookup.
                            if (satir_referans_sabit_kullan)
                            {
                                satir.satir_referans = satir_referans_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                // The reference is sliced from the detail line.
                                if ((satir_referans_baslangic != 0) || (satir_referans_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_referans_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_referans_baslangic - 1, satir_referans_uzunluk).Trim();
                                    }
                                }

                                satir.satir_referans = tekkolon;
                            }

                            if (satir_sck_banka_adres1_sabit_kullan)
                            {
                                satir.satir_sck_banka_adres1 = satir_sck_banka_adres1_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_banka_adres1_baslangic != 0) || (satir_sck_banka_adres1_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_banka_adres1_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_banka_adres1_baslangic - 1, satir_sck_banka_adres1_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_banka_adres1 = tekkolon;
                            }


                            if (satir_sck_bankano_sabit_kullan)
                            {
                                // The remaining cheque and note fields all use the same
                                // constant-or-column steps.
                                satir.satir_sck_bankano = satir_sck_bankano_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_bankano_baslangic != 0) || (satir_sck_bankano_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_bankano_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_bankano_baslangic - 1, satir_sck_bankano_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_bankano = tekkolon;
                            }


                            if (satir_sck_borclu_sabit_kullan)
                            {
                                satir.satir_sck_borclu = satir_sck_borclu_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_borclu_baslangic != 0) || (satir_sck_borclu_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_borclu_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_borclu_baslangic - 1, satir_sck_borclu_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_borclu = tekkolon;
                            }


                            if (satir_sck_hesapno_sehir_sabit_kullan)
                            {
                                satir.satir_sck_hesapno_sehir = satir_sck_hesapno_sehir_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_hesapno_sehir_baslangic != 0) || (satir_sck_hesapno_sehir_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_hesapno_sehir_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_hesapno_sehir_baslangic - 1, satir_sck_hesapno_sehir_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_hesapno_sehir = tekkolon;
                            }


                            // The cheque or note number is stored as text, so leading zeros such
                            // as those in '000123' are kept.
                            if (satir_sck_no_sabit_kullan)
                            {
                                satir.satir_sck_no = satir_sck_no_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_no_baslangic != 0) || (satir_sck_no_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_no_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_no_baslangic - 1, satir_sck_no_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_no = tekkolon;
                            }


                            if (satir_sck_sube_adres2_sabit_kullan)
                            {
                                satir.satir_sck_sube_adres2 = satir_sck_sube_adres2_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_sube_adres2_baslangic != 0) || (satir_sck_sube_adres2_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_sube_adres2_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_sube_adres2_baslangic - 1, satir_sck_sube_adres2_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_sube_adres2 = tekkolon;
                            }


                            // Bank, province and branch codes are stored as text and keep any
                            // leading zeros.
                            if (satir_sck_TCMB_Banka_kodu_sabit_kullan)
                            {
                                satir.satir_Sck_TCMB_Banka_kodu = satir_sck_TCMB_Banka_kodu_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_TCMB_Banka_kodu_baslangic != 0) || (satir_sck_TCMB_Banka_kodu_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_TCMB_Banka_kodu_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_TCMB_Banka_kodu_baslangic - 1, satir_sck_TCMB_Banka_kodu_uzunluk).Trim();
                                    }
                                }

                                satir.satir_Sck_TCMB_Banka_kodu = tekkolon;
                            }


                            if (satir_sck_TCMB_il_kodu_sabit_kullan)
                            {
                                satir.satir_Sck_TCMB_il_kodu = satir_sck_TCMB_il_kodu_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_TCMB_il_kodu_baslangic != 0) || (satir_sck_TCMB_il_kodu_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_TCMB_il_kodu_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_TCMB_il_kodu_baslangic - 1, satir_sck_TCMB_il_kodu_uzunluk).Trim();
                                    }
                                }

                                satir.satir_Sck_TCMB_il_kodu = tekkolon;
                            }


                            if (satir_sck_TCMB_Sube_kodu_sabit_kullan)
                            {
                                satir.satir_Sck_TCMB_Sube_kodu = satir_sck_TCMB_Sube_kodu_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_TCMB_Sube_kodu_baslangic != 0) || (satir_sck_TCMB_Sube_kodu_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_TCMB_Sube_kodu_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_TCMB_Sube_kodu_baslangic - 1, satir_sck_TCMB_Sube_kodu_uzunluk).Trim();
                                    }
                                }

                                satir.satir_Sck_TCMB_Sube_kodu = tekkolon;
                            }


                            if (satir_sck_vdaire_no_sabit_kullan)
                            {
                                satir.satir_sck_vdaire_no = satir_sck_vdaire_no_sabit_deger;
                            }
                            else
                            {
                                string tekkolon = "";

                                if ((satir_sck_vdaire_no_baslangic != 0) || (satir_sck_vdaire_no_uzunluk != 0))
                                {
                                    if (ayrac_karakteri_kullan)
                                    {
                                        tekkolon = aFields[satir_sck_vdaire_no_baslangic - 1];
                                    }
                                    else
                                    {
                                        tekkolon = line.Substring(satir_sck_vdaire_no_baslangic - 1, satir_sck_vdaire_no_uzunluk).Trim();
                                    }
                                }

                                satir.satir_sck_vdaire_no = tekkolon;
                            }

                            // Every detail line is added, whatever its kind or amount. Checks are
                            // left to the rules and the grid.
                            satirlar.Add(satir);
                        }

                        // Counted for every physical line, so auto IDs and the error message stay
                        // aligned with line positions.
                        sira++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The counter in the message is the 0-based index of the failing line in whichever
                // pass was running. "Yes" continues with the lines collected before the error;
                // anything else leaves without adding any lines. Records already created in pass
                // one stay in the database either way.
                if (System.Windows.Forms.MessageBox.Show("Bilgiler çekilirken hata oluştu. Lütfen ayarları kontrol ediniz. Hata oluşan satır : " + sira.ToString() + ". Devam etmek istiyor musunuz? Hata açıklaması : " + ex.ToString(), "HATA", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    // Returning skips the rules, the grid update and automatic numbering. When the
                    // error came from pass one or earlier, satirlar is still empty, so Yes adds
                    // nothing. When it came from pass two, satirlar holds the lines finished
                    // before the failing one.
                    return;
                }
            }

            // The rules run on every collected line after both passes, in the order loaded into
            // _uygulanacak_kriterler. A rule's result replaces the line in the list.
            for (int i = 0; i < satirlar.Count; i++)
            {
                // KriterleriUygula takes one line and returns the line to keep. A null return is
                // dropped in the next loop.
                satirlar[i] = this.KriterleriUygula(satirlar[i]);
            }

            // Null entries after the rules are not added. The others are appended to the lines
            // already in the grid, not put in their place.
            foreach (IxmeTro.TahsilatEvrakSatir s in satirlar)
            {
                if (s != null)
                {
                    // Lines are appended after those the grid already holds, in file order.
                    _satirlar._satirlar.Add(s);
                }
            }

            // Sequence numbers are handed out after the lines are in the grid, so an
            // auto-numbering template overrides any sequence read from the file.
            if (otomatik_evrak_sira_no == true)
            {
                // OtomatikEvrakSiraNoVer is called once, after all new lines have been appended.
                this.OtomatikEvrakSiraNoVer(sadece_secilileri_aktar_makrosunda_ac);
            }
        }
    }
}
