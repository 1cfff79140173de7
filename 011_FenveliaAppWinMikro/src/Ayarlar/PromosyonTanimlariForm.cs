/*
 * Declares the private instance state of a DevExpress XtraForm subclass: a MikroUygulamaBilgileri
 * reference, a PromosyonTanimiParametre object created together with the form, a change flag and
 * three string keys, followed by references to the form's editors, labels, list boxes, tab pages
 * and menu items. These are class fields with default private access, so every method of the class
 * shares them and other types cannot reach them. None of the control fields is assigned here, so
 * each stays null until it is created and assigned. Most of the editors repeat in numbered series:
 * SpinEdit pairs with suffixes 1 to 24, and rows of four controls with suffixes 1 to 30.
 */
using DevExpress.XtraEditors;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Promosyon;

namespace Fenvelia.App.Win.Mikro.Ayarlar
{
    public partial class PromosyonTanimlariForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// _mikrouygulamabilgileri has no initializer, so it is null from construction until
        /// something assigns it. Any member that dereferences it before that assignment throws
        /// NullReferenceException, so code that uses it has to run after the assignment.
        /// </summary>
        ZendeFen.Mikro.MikroUygulamaBilgileri _mikrouygulamabilgileri;
        /// <summary>
        /// A field initializer creates this object, and field initializers run before any
        /// constructor body. The form therefore starts with its own non-null
        /// PromosyonTanimiParametre. If another instance is assigned later, every later read of
        /// _promosyontanimi sees the new object and not the one created here.
        /// </summary>
        ZendeFen.Mikro.Promosyon.PromosyonTanimiParametre _promosyontanimi = new ZendeFen.Mikro.Promosyon.PromosyonTanimiParametre();
        /// <summary>
        /// DegisiklikVar is false when the form is constructed, and only an explicit assignment to
        /// this field sets it to true.
        /// </summary>
        bool DegisiklikVar = false;
        /// <summary>
        /// AktifPromosyonKodu, AktifEvrakBazliSart and AktifSatirBazliBedelsizUrun start as empty
        /// strings, not null. Calls such as Length, Trim or Equals on them therefore do not throw
        /// before their first assignment.
        /// </summary>
        string AktifPromosyonKodu = "";
        string AktifEvrakBazliSart = "";
        string AktifSatirBazliBedelsizUrun = "";

        /// <summary>
        /// components is declared as an IContainer with no value, so it is null until assigned.
        /// Code that adds to it or disposes it before that point has to allow for null.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// lb_sablonlar is a DevExpress ListBoxControl. Its SelectedIndex is -1 when no item is
        /// selected, so code that reads items by that index must handle -1 before using it.
        /// </summary>
        DevExpress.XtraEditors.ListBoxControl lb_sablonlar;
        /// <summary>
        /// tc_parametreler is the only XtraTabControl field. Five XtraTabPage fields are declared
        /// alongside it: Alanlar, xtraTabPage_Genel, xtraTabPage1, xtraTabPage2 and xtraTabPage3.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl tc_parametreler;
        DevExpress.XtraTab.XtraTabPage Alanlar;
        DevExpress.XtraTab.XtraTabPage xtraTabPage_Genel;
        /// <summary>
        /// promosyon_kodu is a DevExpress TextEdit, and its Text is a plain string. Leading or
        /// trailing spaces typed by the user stay in that string unless code trims them. Comparing
        /// it with a stored string such as AktifPromosyonKodu therefore matches only when both
        /// strings are exactly equal.
        /// </summary>
        DevExpress.XtraEditors.TextEdit promosyon_kodu;
        DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// lbc_alanlar, te_eklenecek_alan, sb_alan_ekle and sb_alan_sil are declared as one group:
        /// a ListBoxControl, a TextEdit and two SimpleButtons. The same four-control shape recurs
        /// below as lbc_satir_bazli, te_eklenecek_satir_bazli, simpleButton1 and simpleButton2.
        /// </summary>
        DevExpress.XtraEditors.ListBoxControl lbc_alanlar;
        DevExpress.XtraEditors.LabelControl labelControl8;
        DevExpress.XtraEditors.TextEdit te_eklenecek_alan;
        DevExpress.XtraEditors.SimpleButton sb_alan_ekle;
        DevExpress.XtraEditors.TextEdit sart_ismi;
        DevExpress.XtraEditors.LabelControl labelControl10;
        DevExpress.XtraEditors.LabelControl labelControl18;
        DevExpress.XtraEditors.SimpleButton sb_alan_sil;
        /// <summary>
        /// label718 is a WinForms Label, unlike the DevExpress LabelControl fields around it. It
        /// therefore has the System.Windows.Forms property set and none of the DevExpress
        /// appearance settings.
        /// </summary>
        System.Windows.Forms.Label label718;
        /// <summary>
        /// menuStrip1, its six ToolStripMenuItem fields and toolStripSeparator1 are all WinForms
        /// types. The field declarations do not set which item sits under which; only the items'
        /// placement in DropDownItems collections decides that nesting.
        /// </summary>
        System.Windows.Forms.MenuStrip menuStrip1;
        System.Windows.Forms.ToolStripMenuItem dosyaToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem degisiklikleriKaydetToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem sablonSilToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem sablonEkleToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripMenuItem dosyayaYazToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dosyadanOkuToolStripMenuItem;
        DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        DevExpress.XtraEditors.TextEdit promosyon_adi;
        DevExpress.XtraEditors.LabelControl labelControl20;
        DevExpress.XtraEditors.LabelControl labelControl24;
        /// <summary>
        /// promosyon_sirasi is a DevExpress SpinEdit, whose Value is a decimal. Storing it in an
        /// int needs an explicit conversion, and the two usual conversions differ on fractions. For
        /// example, 3.5 becomes 3 with an (int) cast, but 4 with Convert.ToInt32, which rounds
        /// halves to the even number.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit promosyon_sirasi;
        DevExpress.XtraEditors.TextEdit promosyon_grubu;
        DevExpress.XtraEditors.LabelControl labelControl28;
        DevExpress.XtraEditors.LabelControl labelControl29;
        /// <summary>
        /// promosyon_bitis_tarihi and promosyon_baslangic_tarihi are WinForms DateTimePicker
        /// controls. Their Value is a non-nullable DateTime that also holds a time of day. Where
        /// only the calendar day matters, take .Date so that the time part does not affect
        /// comparisons.
        /// </summary>
        System.Windows.Forms.DateTimePicker promosyon_bitis_tarihi;
        System.Windows.Forms.DateTimePicker promosyon_baslangic_tarihi;
        /// <summary>
        /// Ten uygulanacak_ TextEdits are declared from here down to
        /// uygulanacak_cari_bolge_kodlari. Each holds a single free-text string, and the control
        /// type imposes no format on it. Any separator or list structure inside the text is
        /// therefore checked only by the code that reads it.
        /// </summary>
        DevExpress.XtraEditors.TextEdit uygulanacak_odeme_planlari;
        DevExpress.XtraEditors.LabelControl labelControl31;
        DevExpress.XtraEditors.TextEdit uygulanacak_depolar;
        DevExpress.XtraEditors.TextEdit uygulanacak_sorumluluk_merkezleri;
        DevExpress.XtraEditors.LabelControl labelControl38;
        DevExpress.XtraEditors.LabelControl labelControl37;
        DevExpress.XtraEditors.TextEdit uygulanacak_proje_kodlari;
        DevExpress.XtraEditors.TextEdit uygulanacak_temsilci_kodlari;
        DevExpress.XtraEditors.TextEdit uygulanacak_cari_kodlari;
        DevExpress.XtraEditors.TextEdit uygulanacak_ana_cari_kodlari;
        DevExpress.XtraEditors.TextEdit uygulanacak_cari_grup_kodlari;
        DevExpress.XtraEditors.TextEdit uygulanacak_cari_sektor_kodlari;
        DevExpress.XtraEditors.TextEdit uygulanacak_cari_bolge_kodlari;
        DevExpress.XtraEditors.LabelControl labelControl39;
        DevExpress.XtraEditors.LabelControl labelControl7;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl36;
        DevExpress.XtraEditors.LabelControl labelControl35;
        DevExpress.XtraEditors.LabelControl labelControl30;
        /// <summary>
        /// alinan_sipariste_uygula, satis_faturasinda_uygula, satis_irsaliyesinde_uygula and
        /// siparis_karsilamada_uygula are separate CheckEdits, each with its own Checked value.
        /// Their types do not make them exclusive, so any combination, from none to all four, can
        /// be checked at once.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit alinan_sipariste_uygula;
        DevExpress.XtraEditors.CheckEdit satis_faturasinda_uygula;
        DevExpress.XtraEditors.CheckEdit satis_irsaliyesinde_uygula;
        DevExpress.XtraEditors.CheckEdit siparis_karsilamada_uygula;
        /// <summary>
        /// uygulanacak_evrak_kapala_sekli is a WinForms ComboBox. When nothing is chosen,
        /// SelectedIndex is -1 and SelectedItem is null. With the default DropDown style a user can
        /// also type text that matches no item, so Text and SelectedItem can disagree.
        /// </summary>
        System.Windows.Forms.ComboBox uygulanacak_evrak_kapala_sekli;
        DevExpress.XtraEditors.LabelControl labelControl40;
        DevExpress.XtraEditors.LabelControl labelControl41;
        /// <summary>
        /// uygulanacak_minimum_evrak_tutari and uygulanacak_cari_maksimum_acik_bakiye are
        /// SpinEdits, so both hold decimal values. Reading them into double or int fields needs an
        /// explicit conversion, and converting to int drops or rounds any fractional part.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit uygulanacak_minimum_evrak_tutari;
        DevExpress.XtraEditors.LabelControl labelControl42;
        DevExpress.XtraEditors.SpinEdit uygulanacak_cari_maksimum_acik_bakiye;
        /// <summary>
        /// sart_tipi is its own WinForms ComboBox, separate from evrakbazli_sart_tipi,
        /// satir_bazli_sart_tipi and HedefSartTipi. Each of the four has its own item list and
        /// selection, so setting one leaves the others unchanged.
        /// </summary>
        System.Windows.Forms.ComboBox sart_tipi;
        DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// evrak_bazli_yuzdesel_iskonto_uygula is a CheckEdit declared with two ComboBoxes and a
        /// SpinEdit that share its prefix. evrak_bazli_tutar_iskontosu_uygula, below it, groups in
        /// the same way with one SpinEdit and one ComboBox. The Checked state and the editor values
        /// are stored separately, so the values stay readable even while the box is unchecked.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit evrak_bazli_yuzdesel_iskonto_uygula;
        DevExpress.XtraEditors.LabelControl labelControl17;
        System.Windows.Forms.ComboBox evrak_bazli_yuzdesel_iskonto_alani;
        DevExpress.XtraEditors.LabelControl labelControl43;
        DevExpress.XtraEditors.LabelControl labelControl44;
        DevExpress.XtraEditors.SpinEdit evrak_bazli_yuzdesel_iskonto_yuzdesi;
        System.Windows.Forms.ComboBox evrak_bazli_yuzdesel_iskonto_uygulama_alani;
        DevExpress.XtraEditors.LabelControl labelControl45;
        DevExpress.XtraEditors.LabelControl labelControl46;
        DevExpress.XtraEditors.SpinEdit evrak_bazli_tutar_iskontosu_toplam_iskonto_tutari;
        System.Windows.Forms.ComboBox evrak_bazli_tutar_iskontosu_alani;
        DevExpress.XtraEditors.LabelControl labelControl47;
        DevExpress.XtraEditors.CheckEdit evrak_bazli_tutar_iskontosu_uygula;
        DevExpress.XtraEditors.LabelControl labelControl48;
        DevExpress.XtraEditors.LabelControl labelControl49;
        /// <summary>
        /// evrak_bazli_bedelsiz_urun_miktar, evrak_bazli_bedelsiz_urun_uygula and
        /// evrak_bazli_bedelsiz_urun_stok_kodu are a SpinEdit, a CheckEdit and a TextEdit with a
        /// shared prefix. Two more controls share that prefix further down:
        /// evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan and
        /// evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit evrak_bazli_bedelsiz_urun_miktar;
        DevExpress.XtraEditors.CheckEdit evrak_bazli_bedelsiz_urun_uygula;
        DevExpress.XtraEditors.LabelControl labelControl51;
        DevExpress.XtraEditors.TextEdit evrak_bazli_bedelsiz_urun_stok_kodu;
        DevExpress.XtraEditors.LabelControl labelControl50;
        System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// evrakbazli_sart_tipi, sart_operator and sart_deger are declared together as two
        /// ComboBoxes and a TextEdit. The same shape recurs as satir_bazli_sart_tipi,
        /// satir_bazli_sart_operator and satir_bazli_sart_deger, and again as HedefSartTipi,
        /// HedefOperator and HedefDeger. In each group the value is a TextEdit string, not a
        /// decimal as in the nearby SpinEdits, so a numeric comparison has to parse that string
        /// first.
        /// </summary>
        System.Windows.Forms.ComboBox evrakbazli_sart_tipi;
        System.Windows.Forms.ComboBox sart_operator;
        DevExpress.XtraEditors.LabelControl labelControl16;
        DevExpress.XtraEditors.LabelControl labelControl21;
        DevExpress.XtraEditors.TextEdit sart_deger;
        /// <summary>
        /// Four SpinEdits share the prefix sart_toplam_minimum_: miktar here, tutar just below,
        /// cesit further on and cesit_miktari later still. Each one is an independent decimal, and
        /// none of them constrains the others.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit sart_toplam_minimum_miktar;
        DevExpress.XtraEditors.LabelControl labelControl23;
        DevExpress.XtraEditors.SpinEdit sart_toplam_minimum_tutar;
        DevExpress.XtraEditors.LabelControl labelControl25;
        System.Windows.Forms.GroupBox groupBox2;
        DevExpress.XtraEditors.LabelControl labelControl12;
        DevExpress.XtraEditors.TextEdit satir_bazli_sart_deger;
        System.Windows.Forms.ComboBox satir_bazli_sart_operator;
        DevExpress.XtraEditors.LabelControl labelControl13;
        System.Windows.Forms.ComboBox satir_bazli_sart_tipi;
        DevExpress.XtraEditors.TextEdit satir_bazli_sart_ismi;
        DevExpress.XtraEditors.LabelControl labelControl14;
        DevExpress.XtraEditors.LabelControl labelControl15;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        DevExpress.XtraEditors.LabelControl labelControl19;
        DevExpress.XtraEditors.TextEdit te_eklenecek_satir_bazli;
        DevExpress.XtraEditors.SimpleButton simpleButton2;
        DevExpress.XtraEditors.ListBoxControl lbc_satir_bazli;
        /// <summary>
        /// For each N from 1 to 24 there is a pair of SpinEdits, satir_bazli_sart_N_miktar and
        /// satir_bazli_sart_N_bedelsiz, 48 controls in all. They are declared from 5 down to 1 and
        /// then from 24 down to 6, so the suffix, not the position, matches each _miktar to its
        /// _bedelsiz. A 25th pair would need both fields declared with the same new suffix.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_5_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl33;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_5_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_4_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl32;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_4_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_3_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl27;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_3_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_2_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl26;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_2_miktar;
        DevExpress.XtraEditors.LabelControl labelControl22;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_1_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl11;
        DevExpress.XtraEditors.LabelControl labelControl9;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_1_miktar;
        /// <summary>
        /// iskonto_1_sil to iskonto_6_sil are six CheckEdits numbered 1 to 6 and declared in
        /// descending order. Each holds its own Checked value, separate from the others.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit iskonto_6_sil;
        DevExpress.XtraEditors.CheckEdit iskonto_5_sil;
        DevExpress.XtraEditors.CheckEdit iskonto_4_sil;
        DevExpress.XtraEditors.CheckEdit iskonto_3_sil;
        DevExpress.XtraEditors.CheckEdit iskonto_2_sil;
        DevExpress.XtraEditors.CheckEdit iskonto_1_sil;
        DevExpress.XtraEditors.LabelControl labelControl34;
        /// <summary>
        /// satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun is a single CheckEdit declared among
        /// the numbered pairs. It carries no number suffix, so it is not one of the 24 pairs.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_24_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl59;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_24_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_23_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl60;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_23_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_22_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl61;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_22_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_21_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl62;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_21_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_20_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl63;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_20_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_19_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl64;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_19_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_18_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl65;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_18_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_17_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl66;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_17_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_16_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl67;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_16_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_15_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl68;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_15_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_14_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl69;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_14_miktar;
        DevExpress.XtraEditors.LabelControl labelControl70;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_13_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl71;
        DevExpress.XtraEditors.LabelControl labelControl72;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_13_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_12_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl58;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_12_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_11_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl57;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_11_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_10_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl56;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_10_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_9_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl55;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_9_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_8_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl54;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_8_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_7_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl53;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_7_miktar;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_6_bedelsiz;
        DevExpress.XtraEditors.LabelControl labelControl52;
        DevExpress.XtraEditors.SpinEdit satir_bazli_sart_6_miktar;
        DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        DevExpress.XtraEditors.LabelControl labelControl92;
        /// <summary>
        /// For each N from 1 to 30 there are four row controls, 120 fields in all. They are the
        /// TextEdit evrakbazlibedelsiz_bedelsiz_stokkoduN, the SpinEdits
        /// evrakbazlibedelsiz_bedelsiz_miktarN and evrakbazlibedelsiz_minimum_miktarN, and the
        /// CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipiN. Rows 15 down to 1 come first here, and
        /// rows 30 down to 16 follow further on.
        /// </summary>
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu15;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar15;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar15;
        DevExpress.XtraEditors.LabelControl labelControl91;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu14;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar14;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar14;
        DevExpress.XtraEditors.LabelControl labelControl90;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu13;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar13;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar13;
        DevExpress.XtraEditors.LabelControl labelControl89;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu12;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar12;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar12;
        DevExpress.XtraEditors.LabelControl labelControl88;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu11;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar11;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar11;
        DevExpress.XtraEditors.LabelControl labelControl87;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu10;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar10;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar10;
        DevExpress.XtraEditors.LabelControl labelControl86;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu9;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar9;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar9;
        DevExpress.XtraEditors.LabelControl labelControl85;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu8;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar8;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar8;
        DevExpress.XtraEditors.LabelControl labelControl84;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu7;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar7;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar7;
        DevExpress.XtraEditors.LabelControl labelControl83;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu6;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar6;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar6;
        DevExpress.XtraEditors.LabelControl labelControl82;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu5;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar5;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar5;
        DevExpress.XtraEditors.LabelControl labelControl81;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu4;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar4;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar4;
        DevExpress.XtraEditors.LabelControl labelControl80;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu3;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar3;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar3;
        DevExpress.XtraEditors.LabelControl labelControl79;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu2;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar2;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar2;
        DevExpress.XtraEditors.LabelControl labelControl78;
        /// <summary>
        /// evrakbazlibedelsiz_bedelsiz_stoktipi1 is declared with its row. The stoktipi CheckEdits
        /// for 2 to 15 and 17 to 30 are declared in separate runs away from their rows, so only the
        /// numeric suffix ties each one to its stock code and quantities.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi1;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu1;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar1;
        DevExpress.XtraEditors.LabelControl labelControl76;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar1;
        /// <summary>
        /// evrakbazlibedelsiz_grup_deger is a TextEdit, and evrakbazlibedelsiz_grup is a WinForms
        /// ComboBox. The combo's SelectedIndex can be -1, and the text edit can be empty, and both
        /// cases need handling before the pair is used as a filter.
        /// </summary>
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_grup_deger;
        DevExpress.XtraEditors.LabelControl labelControl74;
        System.Windows.Forms.ComboBox evrakbazlibedelsiz_grup;
        DevExpress.XtraEditors.LabelControl labelControl73;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi30;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi29;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi28;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi27;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi26;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi25;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi24;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi23;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi22;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi21;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi20;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi19;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi18;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi17;
        DevExpress.XtraEditors.LabelControl labelControl95;
        DevExpress.XtraEditors.LabelControl labelControl96;
        DevExpress.XtraEditors.LabelControl labelControl97;
        DevExpress.XtraEditors.LabelControl labelControl98;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu30;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar30;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar30;
        DevExpress.XtraEditors.LabelControl labelControl99;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu29;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar29;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar29;
        DevExpress.XtraEditors.LabelControl labelControl100;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu28;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar28;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar28;
        DevExpress.XtraEditors.LabelControl labelControl101;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu27;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar27;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar27;
        DevExpress.XtraEditors.LabelControl labelControl102;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu26;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar26;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar26;
        DevExpress.XtraEditors.LabelControl labelControl103;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu25;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar25;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar25;
        DevExpress.XtraEditors.LabelControl labelControl104;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu24;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar24;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar24;
        DevExpress.XtraEditors.LabelControl labelControl105;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu23;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar23;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar23;
        DevExpress.XtraEditors.LabelControl labelControl106;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu22;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar22;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar22;
        DevExpress.XtraEditors.LabelControl labelControl107;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu21;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar21;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar21;
        DevExpress.XtraEditors.LabelControl labelControl108;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu20;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar20;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar20;
        DevExpress.XtraEditors.LabelControl labelControl109;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu19;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar19;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar19;
        DevExpress.XtraEditors.LabelControl labelControl110;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu18;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar18;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar18;
        DevExpress.XtraEditors.LabelControl labelControl111;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu17;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar17;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar17;
        DevExpress.XtraEditors.LabelControl labelControl112;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi16;
        DevExpress.XtraEditors.TextEdit evrakbazlibedelsiz_bedelsiz_stokkodu16;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_bedelsiz_miktar16;
        DevExpress.XtraEditors.LabelControl labelControl113;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_minimum_miktar16;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi15;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi14;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi13;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi12;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi11;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi10;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi9;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi8;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi7;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi6;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi5;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi4;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi3;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_stoktipi2;
        DevExpress.XtraEditors.LabelControl labelControl94;
        DevExpress.XtraEditors.LabelControl labelControl93;
        DevExpress.XtraEditors.LabelControl labelControl77;
        DevExpress.XtraEditors.LabelControl labelControl75;
        /// <summary>
        /// sart_toplam_minimum_cesit is a SpinEdit, so its Value is decimal even when it counts
        /// whole items. Converting it to int for counting needs an explicit cast or Convert call.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit sart_toplam_minimum_cesit;
        DevExpress.XtraEditors.LabelControl labelControl114;
        DevExpress.XtraEditors.LabelControl labelControl115;
        DevExpress.XtraEditors.LabelControl labelControl117;
        DevExpress.XtraEditors.LabelControl labelControl116;
        /// <summary>
        /// Five SpinEdits share the form ayni...uygulamasiniri: aynicariyeuygulamasiniri,
        /// aynitemsilciyeuygulamasiniri, aynicarisektoreuygulamasiniri,
        /// aynicaribolgeyeuygulamasiniri and aynicarigrubauygulamasiniri. Each holds its own
        /// decimal value, and none of them is derived from another.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit aynicariyeuygulamasiniri;
        DevExpress.XtraEditors.LabelControl labelControl119;
        DevExpress.XtraEditors.LabelControl labelControl118;
        /// <summary>
        /// maksimum_mf_miktari is a SpinEdit of its own. It is separate from the five
        /// evrakbazlibedelsiz_..._maksimum_mf_miktari SpinEdits declared below, and its value is
        /// independent of theirs.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit maksimum_mf_miktari;
        /// <summary>
        /// sart_1_katsayi_olarak_kullan and
        /// evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan are the only katsayi
        /// CheckEdits tied to a numbered series, and both belong to suffix 1. None of the other
        /// suffixes has a matching CheckEdit.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit sart_1_katsayi_olarak_kullan;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan;
        DevExpress.XtraEditors.LabelControl labelControl123;
        DevExpress.XtraEditors.LabelControl labelControl121;
        /// <summary>
        /// There are five evrakbazlibedelsiz_..._maksimum_mf_miktari SpinEdits: the plain one,
        /// temsilci, cari_sektor, cari_bolge and cari_grub. Only the cari_sektor, cari_bolge and
        /// cari_grub variants have a matching _cari_bazli CheckEdit. The plain and temsilci
        /// variants have none.
        /// </summary>
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_maksimum_mf_miktari;
        DevExpress.XtraEditors.LabelControl labelControl120;
        DevExpress.XtraEditors.LabelControl labelControl122;
        DevExpress.XtraEditors.LabelControl labelControl124;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_temsilci_maksimum_mf_miktari;
        DevExpress.XtraEditors.LabelControl labelControl125;
        DevExpress.XtraEditors.LabelControl labelControl126;
        DevExpress.XtraEditors.SpinEdit aynitemsilciyeuygulamasiniri;
        DevExpress.XtraEditors.LabelControl labelControl131;
        DevExpress.XtraEditors.LabelControl labelControl132;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari;
        DevExpress.XtraEditors.LabelControl labelControl133;
        DevExpress.XtraEditors.LabelControl labelControl134;
        DevExpress.XtraEditors.SpinEdit aynicarisektoreuygulamasiniri;
        DevExpress.XtraEditors.LabelControl labelControl127;
        DevExpress.XtraEditors.LabelControl labelControl128;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari;
        DevExpress.XtraEditors.LabelControl labelControl129;
        DevExpress.XtraEditors.LabelControl labelControl130;
        DevExpress.XtraEditors.SpinEdit aynicaribolgeyeuygulamasiniri;
        /// <summary>
        /// This name is spelled with kaysayi, while sart_1_katsayi_olarak_kullan uses katsayi, so a
        /// text search for one spelling does not find the other.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit evrak_bazli_bedelsiz_urun_miktar_kaysayi_olarak_kullan;
        DevExpress.XtraEditors.LabelControl labelControl136;
        DevExpress.XtraEditors.SpinEdit sart_toplam_minimum_cesit_miktari;
        DevExpress.XtraEditors.LabelControl labelControl135;
        DevExpress.XtraEditors.LabelControl labelControl137;
        DevExpress.XtraEditors.SpinEdit evrak_bazli_bedelsiz_urun_miktar_maksimum_miktar;
        /// <summary>
        /// xtraTabPage3 is declared first, followed by controls prefixed Hedef in PascalCase,
        /// unlike the snake_case names elsewhere. hedef_baslangic_tarihi and hedef_bitis_tarihi,
        /// further down, use snake_case again, so references must match each exact spelling.
        /// </summary>
        DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        DevExpress.XtraEditors.LabelControl labelControl140;
        DevExpress.XtraEditors.TextEdit HedefDeger;
        System.Windows.Forms.ComboBox HedefOperator;
        DevExpress.XtraEditors.LabelControl labelControl139;
        System.Windows.Forms.ComboBox HedefSartTipi;
        DevExpress.XtraEditors.LabelControl labelControl138;
        /// <summary>
        /// HedefUygula is a CheckEdit, and HedefPromosyonMesaji and HedefUygulanmisPromosyonMesaji
        /// are two separate TextEdits. Each message is an independent string, and either one can be
        /// empty.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit HedefUygula;
        DevExpress.XtraEditors.TextEdit HedefPromosyonMesaji;
        DevExpress.XtraEditors.LabelControl labelControl145;
        DevExpress.XtraEditors.LabelControl labelControl144;
        DevExpress.XtraEditors.SpinEdit HedefBedelsizUrunMiktar;
        DevExpress.XtraEditors.LabelControl labelControl143;
        DevExpress.XtraEditors.TextEdit HedefBedelsizUrunStokKodu;
        DevExpress.XtraEditors.LabelControl labelControl142;
        DevExpress.XtraEditors.SpinEdit HedefToplamMinimumMiktar;
        DevExpress.XtraEditors.LabelControl labelControl141;
        DevExpress.XtraEditors.LabelControl labelControl147;
        DevExpress.XtraEditors.TextEdit HedefUygulanmisPromosyonMesaji;
        DevExpress.XtraEditors.LabelControl labelControl146;
        /// <summary>
        /// These three _cari_bazli CheckEdits pair with the cari_sektor, cari_bolge and cari_grub
        /// maximum SpinEdits by name. Each checkbox's Checked value is stored apart from its
        /// SpinEdit's Value.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli;
        DevExpress.XtraEditors.CheckEdit evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli;
        DevExpress.XtraEditors.LabelControl labelControl148;
        DevExpress.XtraEditors.LabelControl labelControl149;
        DevExpress.XtraEditors.SpinEdit evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari;
        DevExpress.XtraEditors.LabelControl labelControl150;
        DevExpress.XtraEditors.LabelControl labelControl151;
        DevExpress.XtraEditors.SpinEdit aynicarigrubauygulamasiniri;
        /// <summary>
        /// HedefBedelsizUrunMiktarCariKarttanOku and HedefToplamMinimumMiktarCariKarttanOku pair by
        /// name with the HedefBedelsizUrunMiktar and HedefToplamMinimumMiktar SpinEdits. Each
        /// SpinEdit keeps its own value whether or not its checkbox is checked.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit HedefBedelsizUrunMiktarCariKarttanOku;
        DevExpress.XtraEditors.CheckEdit HedefToplamMinimumMiktarCariKarttanOku;
        /// <summary>
        /// hedef_bitis_tarihi and hedef_baslangic_tarihi are WinForms DateTimePicker controls, like
        /// the promosyon_ date pickers. Their Value is always set and includes a time of day, so
        /// comparisons by calendar day should use .Date.
        /// </summary>
        System.Windows.Forms.DateTimePicker hedef_bitis_tarihi;
        System.Windows.Forms.DateTimePicker hedef_baslangic_tarihi;
        DevExpress.XtraEditors.LabelControl labelControl152;
        DevExpress.XtraEditors.LabelControl labelControl153;
    }
}
