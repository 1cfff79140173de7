/*
 * Fills the option lists of a settings form with fixed choices, then loads Mikro users into one
 * more list. Once the designer controls exist, the constructor gives each list its own small
 * two-column DataTable; the ID column holds the stored value and the Isim column holds the shown
 * text. It then queries the user list with the connection data passed in, and binds the twelve
 * MaksimumIskontoStoktanOku lists to one table and its copies. Finally it attaches one selection
 * handler and centers the form. The fields hold per-form state: a Parametreler object, a keyed map
 * of controls, three label slots and check boxes built by field initializers.
 */
using Fenvelia.App.Win.Mikro;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using System.Collections.Generic;
using System.Data;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each form instance gets its own Parametreler object from this initializer. Field
        /// initializers run before the constructor body, so this object already exists when
        /// InitializeComponent and the bindings below execute.
        /// </summary>
        private Parametreler _kullaniciparametreleri = new Parametreler();
        /// <summary>
        /// Maps a string key to a control. readonly fixes only the dictionary reference; entries
        /// can still be added or removed. Keys use the default string comparer, so lookups are
        /// ordinal and case-sensitive. Dictionary.Add throws ArgumentException for an existing key,
        /// while the indexer overwrites the old entry.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control> _konsinyeAlanlari = new System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control>();
        /// <summary>
        /// Fixed-size array with slots 0 to 2. The slots start as null and hold labels only after
        /// something assigns them. Reading an unassigned slot yields null, and index 3 or above
        /// throws IndexOutOfRangeException.
        /// </summary>
        private readonly System.Windows.Forms.Label[] _escposLogoDurum = new System.Windows.Forms.Label[3];
        /// <summary>
        /// This check box and the ones below are created by field initializers, not inside
        /// InitializeComponent. So each instance exists from the moment the form object is
        /// constructed and is not null when the constructor body runs. These initializers set
        /// neither their captions nor their placement.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit TahsilatSenetNoGirilsin = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit KameraUpcaBastakiSifiriSil = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit TTAdetKoduOkuma = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit Goster_AnaMenu_Verilen_Teklif_Onaylama = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit Goster_AnaMenu_Teklif_Raporu = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit Goster_AnaMenu_Alinan_Teklif_Raporu = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit Goster_AnaMenu_Alinan_Teklif_Onaylama = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit EvrakGirisiAlinanSiparisTeklifCagir = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit EvrakGirisiTeklifAdayCari = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit EvrakGirisiVerilenSiparisAlinanTeklifCagir = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit Goster_AnaMenu_Alinan_Teklif = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit EvrakGirisiAlinanTeklifOnayliDogsun = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.CheckEdit StokEklemeMiktarOnayindaSepeteEkle = new DevExpress.XtraEditors.CheckEdit();

        /// <summary>
        /// The order inside matters. The argument is stored first. InitializeComponent then creates
        /// the designer controls, and only after that can the lists get data sources, because
        /// before it those control fields are still null. The user query runs inside the
        /// constructor, so creating the form waits on that database call.
        /// </summary>
        public FenveliaAndroidKullaniciDuzenleme(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            // Stored before anything else because the user-list query further down reads
            // baglantibilgileri and MikroAnaDBName through this member. A null argument is not
            // rejected here. It surfaces as a NullReferenceException at that query, after all the
            // fixed lists have already been bound.
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            // Creates the designer-defined controls. Every list referenced below is one of those
            // controls, so moving any binding above this call would dereference a null field and
            // throw.
            InitializeComponent();

            {
                // The braces around the fixed lists limit the many local table variables to this
                // block. The tables stay alive after it ends because each is still referenced by
                // its list's DataSource. Every list in the block binds ValueMember to ID and
                // DisplayMember to Isim, so SelectedValue returns the ID cell of the chosen row
                // while the user sees the Isim text.
                var tablo1 = new System.Data.DataTable();
                // The ID column is typed int, so SelectedValue on this list is a boxed int.
                // Choosing "Satış irsaliyesi aç" yields 3. Code reading it must unbox it as int;
                // unboxing it as long throws InvalidCastException, and comparing it with the
                // string "3" is false.
                tablo1.Columns.Add("ID", typeof(int));
                tablo1.Columns.Add("Isim", typeof(string));
                tablo1.Rows.Add(0, "İşlem yapma");
                tablo1.Rows.Add(1, "Cari detayı aç");
                tablo1.Rows.Add(2, "Alınan sipariş aç");
                tablo1.Rows.Add(3, "Satış irsaliyesi aç");
                tablo1.Rows.Add(4, "Satış faturası aç");
                // IDs 0 to 4 are consecutive and follow the row order, so in this list a row's
                // position and its ID coincide: 0 is "İşlem yapma" and 4 is "Satış faturası aç".
                CariBarkoduOkutuluncaYapilacakIslem.DataSource = tablo1;
                CariBarkoduOkutuluncaYapilacakIslem.ValueMember = "ID";
                CariBarkoduOkutuluncaYapilacakIslem.DisplayMember = "Isim";

                var tablo2 = new System.Data.DataTable();
                // Unlike the first table, the key here is a string. The stored value is the
                // lowercase extension and only the shown text is uppercase, so picking "PDF" gives
                // SelectedValue "pdf".
                tablo2.Columns.Add("ID", typeof(string));
                tablo2.Columns.Add("Isim", typeof(string));
                tablo2.Rows.Add("csv", "CSV");
                tablo2.Rows.Add("jpg", "JPG");
                tablo2.Rows.Add("rtf", "RTF");
                tablo2.Rows.Add("pdf", "PDF");
                tablo2.Rows.Add("xls", "XLS");
                tablo2.Rows.Add("txt", "TXT");
                CariEkstreDosyaFormati.DataSource = tablo2;
                CariEkstreDosyaFormati.ValueMember = "ID";
                CariEkstreDosyaFormati.DisplayMember = "Isim";

                var tablo3 = new System.Data.DataTable();
                tablo3.Columns.Add("ID", typeof(int));
                tablo3.Columns.Add("Isim", typeof(string));
                // ID 0 is the "Yok" row. 1 and 2 stand for the rows "Stok kısa ismi" and "Stok
                // yabancı ismi", so a value of 0 selects none of the stock name fields.
                tablo3.Rows.Add(0, "Yok");
                tablo3.Rows.Add(1, "Stok kısa ismi");
                tablo3.Rows.Add(2, "Stok yabancı ismi");
                OtomatikMalFazlasiAlani.DataSource = tablo3;
                OtomatikMalFazlasiAlani.ValueMember = "ID";
                OtomatikMalFazlasiAlani.DisplayMember = "Isim";

                // Takip sekmesi combo'ları
                var takipTablo1 = new System.Data.DataTable();
                // takipTablo1 and takipTablo2 hold identical rows but are separate objects. Two
                // lists bound to one DataTable on the same form share a single position through
                // the form's BindingContext, so choosing "Bu ay" in one would move the other as
                // well. Separate tables keep the two KarsilamaTeslimTarihi lists independent. The
                // same reason applies to every table below that repeats another's rows.
                takipTablo1.Columns.Add("ID", typeof(int));
                takipTablo1.Columns.Add("Isim", typeof(string));
                takipTablo1.Rows.Add(0, "Tüm zamanlar");
                takipTablo1.Rows.Add(1, "Bugün");
                takipTablo1.Rows.Add(2, "Dün");
                takipTablo1.Rows.Add(3, "Bu hafta");
                takipTablo1.Rows.Add(4, "Bu ay");
                AlinanSiparisKarsilamaTeslimTarihi.DataSource = takipTablo1;
                AlinanSiparisKarsilamaTeslimTarihi.ValueMember = "ID";
                AlinanSiparisKarsilamaTeslimTarihi.DisplayMember = "Isim";

                var takipTablo2 = new System.Data.DataTable();
                takipTablo2.Columns.Add("ID", typeof(int));
                takipTablo2.Columns.Add("Isim", typeof(string));
                takipTablo2.Rows.Add(0, "Tüm zamanlar");
                takipTablo2.Rows.Add(1, "Bugün");
                takipTablo2.Rows.Add(2, "Dün");
                takipTablo2.Rows.Add(3, "Bu hafta");
                takipTablo2.Rows.Add(4, "Bu ay");
                VerilenSiparisKarsilamaTeslimTarihi.DataSource = takipTablo2;
                VerilenSiparisKarsilamaTeslimTarihi.ValueMember = "ID";
                VerilenSiparisKarsilamaTeslimTarihi.DisplayMember = "Isim";

                var takipTablo3 = new System.Data.DataTable();
                takipTablo3.Columns.Add("ID", typeof(int));
                takipTablo3.Columns.Add("Isim", typeof(string));
                // Here 0 is "Dursun" and 1 is "Durmasın". The stored number is therefore not a
                // flag where 1 is the affirmative word, so code reading this value has to follow
                // this table rather than assume 1 means on.
                takipTablo3.Rows.Add(0, "Dursun");
                takipTablo3.Rows.Add(1, "Durmasın");
                stok_pozisyon_bayrak_franchise_siparis_dursun.DataSource = takipTablo3;
                stok_pozisyon_bayrak_franchise_siparis_dursun.ValueMember = "ID";
                stok_pozisyon_bayrak_franchise_siparis_dursun.DisplayMember = "Isim";

                var takipTablo4 = new System.Data.DataTable();
                takipTablo4.Columns.Add("ID", typeof(int));
                takipTablo4.Columns.Add("Isim", typeof(string));
                // In this table 0 is "Evet" and 1 is "Hayır". DefaultMatbuEvrakMi further down
                // uses the reverse, with 0 as "Hayır" and 1 as "Evet". A stored 1 therefore means
                // "Hayır" in this list but "Evet" in that one.
                takipTablo4.Rows.Add(0, "Evet");
                takipTablo4.Rows.Add(1, "Hayır");
                stok_pozisyon_bayrak_tasfiyede.DataSource = takipTablo4;
                stok_pozisyon_bayrak_tasfiyede.ValueMember = "ID";
                stok_pozisyon_bayrak_tasfiyede.DisplayMember = "Isim";

                var takipTablo5 = new System.Data.DataTable();
                takipTablo5.Columns.Add("ID", typeof(int));
                takipTablo5.Columns.Add("Isim", typeof(string));
                // 0 is "Satış faturası" and 1 is "Satış irsaliyesi". The purchase-side table that
                // follows uses the same two IDs for "Alış faturası" and "Alış irsaliyesi", so one
                // ID value means the invoice row or the dispatch row in both lists alike.
                takipTablo5.Rows.Add(0, "Satış faturası");
                takipTablo5.Rows.Add(1, "Satış irsaliyesi");
                AlinanSiparisKarsilamaEvrakTipi.DataSource = takipTablo5;
                AlinanSiparisKarsilamaEvrakTipi.ValueMember = "ID";
                AlinanSiparisKarsilamaEvrakTipi.DisplayMember = "Isim";

                var takipTablo6 = new System.Data.DataTable();
                takipTablo6.Columns.Add("ID", typeof(int));
                takipTablo6.Columns.Add("Isim", typeof(string));
                takipTablo6.Rows.Add(0, "Alış faturası");
                takipTablo6.Rows.Add(1, "Alış irsaliyesi");
                VerilenSiparisKarsilamaEvrakTipi.DataSource = takipTablo6;
                VerilenSiparisKarsilamaEvrakTipi.ValueMember = "ID";
                VerilenSiparisKarsilamaEvrakTipi.DisplayMember = "Isim";

                // Evrak Ayarları combo'ları
                var evrakTablo1 = new System.Data.DataTable();
                evrakTablo1.Columns.Add("ID", typeof(int));
                evrakTablo1.Columns.Add("Isim", typeof(string));
                evrakTablo1.Rows.Add(0, "Normal");
                evrakTablo1.Rows.Add(1, "İade");
                DefaultNormalIade.DataSource = evrakTablo1;
                DefaultNormalIade.ValueMember = "ID";
                DefaultNormalIade.DisplayMember = "Isim";

                var evrakTablo2 = new System.Data.DataTable();
                evrakTablo2.Columns.Add("ID", typeof(int));
                evrakTablo2.Columns.Add("Isim", typeof(string));
                // Here 0 is "Hayır" and 1 is "Evet", the opposite of the
                // stok_pozisyon_bayrak_tasfiyede table above, although both lists show the same
                // two labels.
                evrakTablo2.Rows.Add(0, "Hayır");
                evrakTablo2.Rows.Add(1, "Evet");
                DefaultMatbuEvrakMi.DataSource = evrakTablo2;
                DefaultMatbuEvrakMi.ValueMember = "ID";
                DefaultMatbuEvrakMi.DisplayMember = "Isim";

                var evrakTablo3 = new System.Data.DataTable();
                evrakTablo3.Columns.Add("ID", typeof(int));
                evrakTablo3.Columns.Add("Isim", typeof(string));
                evrakTablo3.Rows.Add(0, "SEVK");
                evrakTablo3.Rows.Add(1, "MATBUDAN");
                DefaultEIrsaliyeTipi.DataSource = evrakTablo3;
                DefaultEIrsaliyeTipi.ValueMember = "ID";
                DefaultEIrsaliyeTipi.DisplayMember = "Isim";

                var evrakTablo4 = new System.Data.DataTable();
                evrakTablo4.Columns.Add("ID", typeof(int));
                evrakTablo4.Columns.Add("Isim", typeof(string));
                // Six rows with IDs 0 to 5 in row order. IDs 3, 4 and 5 are exactly the rows whose
                // labels start with "Yurt Dışı", and 0 to 2 are the three rows that do not.
                evrakTablo4.Rows.Add(0, "Toptan Yurt İçi Ticaret");
                evrakTablo4.Rows.Add(1, "Perakende Yurt İçi Ticaret");
                evrakTablo4.Rows.Add(2, "İhraç kayıtlı Yurt İçi Ticaret");
                evrakTablo4.Rows.Add(3, "Yurt Dışı Ticaret");
                evrakTablo4.Rows.Add(4, "Yurt Dışı Nitelikli İhraç Kayıtlı Ticaret");
                evrakTablo4.Rows.Add(5, "Yurt Dışı Nitelikli Yurt İçi Ticaret");
                DefaultTicaretTuru.DataSource = evrakTablo4;
                DefaultTicaretTuru.ValueMember = "ID";
                DefaultTicaretTuru.DisplayMember = "Isim";

                var evrakTablo5 = new System.Data.DataTable();
                evrakTablo5.Columns.Add("ID", typeof(int));
                evrakTablo5.Columns.Add("Isim", typeof(string));
                evrakTablo5.Rows.Add(0, "Açık Hesap");
                evrakTablo5.Rows.Add(1, "Kasadan Kapanacak");
                evrakTablo5.Rows.Add(2, "Bankadan Kapanacak");
                DefaultKapamaSekli.DataSource = evrakTablo5;
                DefaultKapamaSekli.ValueMember = "ID";
                DefaultKapamaSekli.DisplayMember = "Isim";

                var evrakTablo6 = new System.Data.DataTable();
                evrakTablo6.Columns.Add("ID", typeof(int));
                evrakTablo6.Columns.Add("Isim", typeof(string));
                // 0 is the "%100 iskonto" way and 1 the "Özel fiyat" way. The percent sign belongs
                // to the shown text only; the stored value is the plain int.
                evrakTablo6.Rows.Add(0, "%100 iskonto");
                evrakTablo6.Rows.Add(1, "Özel fiyat");
                MalFazlasiBedelsizYapmaSekli.DataSource = evrakTablo6;
                MalFazlasiBedelsizYapmaSekli.ValueMember = "ID";
                MalFazlasiBedelsizYapmaSekli.DisplayMember = "Isim";

                var evrakTablo7 = new System.Data.DataTable();
                evrakTablo7.Columns.Add("ID", typeof(int));
                evrakTablo7.Columns.Add("Isim", typeof(string));
                // In this table the ID is one less than the unit number in the label: 0 is "Hepsi"
                // and "3. birim" has ID 2.
                evrakTablo7.Rows.Add(0, "Hepsi");
                evrakTablo7.Rows.Add(1, "2. birim");
                evrakTablo7.Rows.Add(2, "3. birim");
                evrakTablo7.Rows.Add(3, "4. birim");
                SiparisKarsilamaKarsilayabilecegiMinimumBirim.DataSource = evrakTablo7;
                SiparisKarsilamaKarsilayabilecegiMinimumBirim.ValueMember = "ID";
                SiparisKarsilamaKarsilayabilecegiMinimumBirim.DisplayMember = "Isim";

                var evrakTablo8 = new System.Data.DataTable();
                evrakTablo8.Columns.Add("ID", typeof(int));
                evrakTablo8.Columns.Add("Isim", typeof(string));
                // This table starts at 1 and the ID equals the unit number. The same text "3.
                // birim" is 3 here but 2 in SiparisKarsilamaKarsilayabilecegiMinimumBirim above.
                // No row has ID 0, so a value of 0 matches no row of this list.
                evrakTablo8.Rows.Add(1, "1. birim");
                evrakTablo8.Rows.Add(2, "2. birim");
                evrakTablo8.Rows.Add(3, "3. birim");
                evrakTablo8.Rows.Add(4, "4. birim");
                SiparisKarsilamaToplamlariGosterBirimi.DataSource = evrakTablo8;
                SiparisKarsilamaToplamlariGosterBirimi.ValueMember = "ID";
                SiparisKarsilamaToplamlariGosterBirimi.DisplayMember = "Isim";

                var evrakTablo9 = new System.Data.DataTable();
                evrakTablo9.Columns.Add("ID", typeof(int));
                evrakTablo9.Columns.Add("Isim", typeof(string));
                // 0 is "Evrak" and 1 is "Satır". The two-row int tables in this constructor do not
                // share one meaning for 0 and 1; each list's own rows decide it.
                evrakTablo9.Rows.Add(0, "Evrak");
                evrakTablo9.Rows.Add(1, "Satır");
                SiparisKarsilamaDefaultCagirmaTipi.DataSource = evrakTablo9;
                SiparisKarsilamaDefaultCagirmaTipi.ValueMember = "ID";
                SiparisKarsilamaDefaultCagirmaTipi.DisplayMember = "Isim";

                // Alanlar combo'ları
                var alanTablo1 = new System.Data.DataTable();
                alanTablo1.Columns.Add("ID", typeof(int));
                alanTablo1.Columns.Add("Isim", typeof(string));
                // IDs run 1 to 4 with no 0 row, so a stored 0 selects nothing in DovizFiyatNo. The
                // two "Efektif" rows take 3 and 4 after the plain "Alış" and "Satış" rows.
                alanTablo1.Rows.Add(1, "Alış");
                alanTablo1.Rows.Add(2, "Satış");
                alanTablo1.Rows.Add(3, "Efektif Alış");
                alanTablo1.Rows.Add(4, "Efektif Satış");
                DovizFiyatNo.DataSource = alanTablo1;
                DovizFiyatNo.ValueMember = "ID";
                DovizFiyatNo.DisplayMember = "Isim";

                var alanTablo2 = new System.Data.DataTable();
                alanTablo2.Columns.Add("ID", typeof(int));
                alanTablo2.Columns.Add("Isim", typeof(string));
                // alanTablo2 and alanTablo3 carry the same four rows. The report list and the
                // order-approval list each get their own table so their selections stay apart. 0,
                // "Hesaplama yapma", is the row for no calculation.
                alanTablo2.Rows.Add(0, "Hesaplama yapma");
                alanTablo2.Rows.Add(1, "Satın alma şartına göre");
                alanTablo2.Rows.Add(2, "Alış fiyatına göre");
                alanTablo2.Rows.Add(3, "Stok kartı standart maliyete göre");
                RaporStokSatisMaliyetHesaplamaSekli.DataSource = alanTablo2;
                RaporStokSatisMaliyetHesaplamaSekli.ValueMember = "ID";
                RaporStokSatisMaliyetHesaplamaSekli.DisplayMember = "Isim";

                var alanTablo3 = new System.Data.DataTable();
                alanTablo3.Columns.Add("ID", typeof(int));
                alanTablo3.Columns.Add("Isim", typeof(string));
                alanTablo3.Rows.Add(0, "Hesaplama yapma");
                alanTablo3.Rows.Add(1, "Satın alma şartına göre");
                alanTablo3.Rows.Add(2, "Alış fiyatına göre");
                alanTablo3.Rows.Add(3, "Stok kartı standart maliyete göre");
                SiparisOnaylamaMaliyetHesaplamaSekli.DataSource = alanTablo3;
                SiparisOnaylamaMaliyetHesaplamaSekli.ValueMember = "ID";
                SiparisOnaylamaMaliyetHesaplamaSekli.DisplayMember = "Isim";

                // Cari Seçimi combo'ları
                var carTablo1 = new System.Data.DataTable();
                // String keys: SelectedValue gives identifiers such as
                // "RotayaGoreTemsilciSecimli", not the Turkish label. Rewording an Isim text
                // leaves the stored value unchanged, while renaming an ID changes what is stored
                // and compared.
                carTablo1.Columns.Add("ID", typeof(string));
                carTablo1.Columns.Add("Isim", typeof(string));
                carTablo1.Rows.Add("TumCariler", "Tüm cariler");
                carTablo1.Rows.Add("BolgeKodunaGore", "Bölge koduna göre");
                carTablo1.Rows.Add("GrupKodunaGore", "Grup koduna göre");
                carTablo1.Rows.Add("TemsilciKodunaGore", "Temsilci koduna göre");
                carTablo1.Rows.Add("RotayaGore", "Rotaya göre");
                carTablo1.Rows.Add("SektorKodunaGore", "Sektör koduna göre");
                carTablo1.Rows.Add("RotayaGoreTemsilciSecimli", "Rotaya göre (Temsilci seçimli)");
                CariSecimiDefaultSecenek.DataSource = carTablo1;
                CariSecimiDefaultSecenek.ValueMember = "ID";
                CariSecimiDefaultSecenek.DisplayMember = "Isim";

                var carTablo2 = new System.Data.DataTable();
                carTablo2.Columns.Add("ID", typeof(int));
                carTablo2.Columns.Add("Isim", typeof(string));
                // 0 is "Cari karttan" and 1 is "Cari adreslerden". As in the other int-keyed
                // lists, SelectedValue is a boxed int.
                carTablo2.Rows.Add(0, "Cari karttan");
                carTablo2.Rows.Add(1, "Cari adreslerden");
                TemsilciCariKartMiAdresMi.DataSource = carTablo2;
                TemsilciCariKartMiAdresMi.ValueMember = "ID";
                TemsilciCariKartMiAdresMi.DisplayMember = "Isim";

                // Stok Ekleme combo'ları
                var stokTablo1 = new System.Data.DataTable();
                // First of the repeated three-state tables: 0 "Gösterme", 1 "Göster", 2 "Gizli
                // göster *". Every StokEkleme list bound to a table with these rows gets its own
                // DataTable object, so changing one list does not move the selection of another.
                stokTablo1.Columns.Add("ID", typeof(int));
                stokTablo1.Columns.Add("Isim", typeof(string));
                stokTablo1.Rows.Add(0, "Gösterme");
                stokTablo1.Rows.Add(1, "Göster");
                // The asterisk is part of the shown text only; the value stored for this row is
                // the int 2.
                stokTablo1.Rows.Add(2, "Gizli göster *");
                StokEklemeFiyatKaynagiGoster.DataSource = stokTablo1;
                StokEklemeFiyatKaynagiGoster.ValueMember = "ID";
                StokEklemeFiyatKaynagiGoster.DisplayMember = "Isim";

                var stokTablo2 = new System.Data.DataTable();
                stokTablo2.Columns.Add("ID", typeof(int));
                stokTablo2.Columns.Add("Isim", typeof(string));
                stokTablo2.Rows.Add(0, "Gösterme");
                stokTablo2.Rows.Add(1, "Göster");
                stokTablo2.Rows.Add(2, "Gizli göster *");
                StokEklemeCariyeSonSatisFiyatiGoster.DataSource = stokTablo2;
                StokEklemeCariyeSonSatisFiyatiGoster.ValueMember = "ID";
                StokEklemeCariyeSonSatisFiyatiGoster.DisplayMember = "Isim";

                var stokTablo3 = new System.Data.DataTable();
                stokTablo3.Columns.Add("ID", typeof(int));
                stokTablo3.Columns.Add("Isim", typeof(string));
                stokTablo3.Rows.Add(0, "Gösterme");
                stokTablo3.Rows.Add(1, "Göster");
                stokTablo3.Rows.Add(2, "Gizli göster *");
                StokEklemeCaridenSonAlisFiyatiGoster.DataSource = stokTablo3;
                StokEklemeCaridenSonAlisFiyatiGoster.ValueMember = "ID";
                StokEklemeCaridenSonAlisFiyatiGoster.DisplayMember = "Isim";

                var stokTablo4 = new System.Data.DataTable();
                stokTablo4.Columns.Add("ID", typeof(int));
                stokTablo4.Columns.Add("Isim", typeof(string));
                stokTablo4.Rows.Add(0, "Gösterme");
                stokTablo4.Rows.Add(1, "Göster");
                stokTablo4.Rows.Add(2, "Gizli göster *");
                StokEklemeGenelSonSatisFiyatiGoster.DataSource = stokTablo4;
                StokEklemeGenelSonSatisFiyatiGoster.ValueMember = "ID";
                StokEklemeGenelSonSatisFiyatiGoster.DisplayMember = "Isim";

                var stokTablo5 = new System.Data.DataTable();
                stokTablo5.Columns.Add("ID", typeof(int));
                stokTablo5.Columns.Add("Isim", typeof(string));
                stokTablo5.Rows.Add(0, "Gösterme");
                stokTablo5.Rows.Add(1, "Göster");
                stokTablo5.Rows.Add(2, "Gizli göster *");
                StokEklemeGenelSonAlisFiyatiGoster.DataSource = stokTablo5;
                StokEklemeGenelSonAlisFiyatiGoster.ValueMember = "ID";
                StokEklemeGenelSonAlisFiyatiGoster.DisplayMember = "Isim";

                var stokTablo6 = new System.Data.DataTable();
                stokTablo6.Columns.Add("ID", typeof(int));
                stokTablo6.Columns.Add("Isim", typeof(string));
                // Rounding choices 0 to 3. 0, "Yuvarlama", is the no-rounding row, and 1 to 3 are
                // the up, down and nearest rows in that order.
                stokTablo6.Rows.Add(0, "Yuvarlama");
                stokTablo6.Rows.Add(1, "Yukarı yuvarla");
                stokTablo6.Rows.Add(2, "Aşağı yuvarla");
                stokTablo6.Rows.Add(3, "Yakın olana yuvarla");
                SiparisIkinciBirimMiktarUstunuYuvarla.DataSource = stokTablo6;
                SiparisIkinciBirimMiktarUstunuYuvarla.ValueMember = "ID";
                SiparisIkinciBirimMiktarUstunuYuvarla.DisplayMember = "Isim";

                // Verilen Teklif için ayrı combo instance (Sipariş ile aynı içerik)
                var stokTabloVt = new System.Data.DataTable();
                stokTabloVt.Columns.Add("ID", typeof(int));
                stokTabloVt.Columns.Add("Isim", typeof(string));
                stokTabloVt.Rows.Add(0, "Yuvarlama");
                stokTabloVt.Rows.Add(1, "Yukarı yuvarla");
                stokTabloVt.Rows.Add(2, "Aşağı yuvarla");
                stokTabloVt.Rows.Add(3, "Yakın olana yuvarla");
                VerilenTeklifIkinciBirimMiktarUstunuYuvarla.DataSource = stokTabloVt;
                VerilenTeklifIkinciBirimMiktarUstunuYuvarla.ValueMember = "ID";
                VerilenTeklifIkinciBirimMiktarUstunuYuvarla.DisplayMember = "Isim";

                var stokTablo7 = new System.Data.DataTable();
                stokTablo7.Columns.Add("ID", typeof(int));
                stokTablo7.Columns.Add("Isim", typeof(string));
                stokTablo7.Rows.Add(0, "Gösterme");
                stokTablo7.Rows.Add(1, "Göster");
                stokTablo7.Rows.Add(2, "Gizli göster *");
                // From here through StokEklemeSorumlulukMerkeziGoster the three-state rows repeat
                // unchanged. Only the target list and the table object differ, so a change to the
                // choices has to be made in each of these tables.
                StokEklemeFiyatBrutGoster.DataSource = stokTablo7;
                StokEklemeFiyatBrutGoster.ValueMember = "ID";
                StokEklemeFiyatBrutGoster.DisplayMember = "Isim";

                var stokTablo8 = new System.Data.DataTable();
                stokTablo8.Columns.Add("ID", typeof(int));
                stokTablo8.Columns.Add("Isim", typeof(string));
                stokTablo8.Rows.Add(0, "Gösterme");
                stokTablo8.Rows.Add(1, "Göster");
                stokTablo8.Rows.Add(2, "Gizli göster *");
                StokEklemeMiktarGirisiGosterilsin.DataSource = stokTablo8;
                StokEklemeMiktarGirisiGosterilsin.ValueMember = "ID";
                StokEklemeMiktarGirisiGosterilsin.DisplayMember = "Isim";

                var stokTablo9 = new System.Data.DataTable();
                stokTablo9.Columns.Add("ID", typeof(int));
                stokTablo9.Columns.Add("Isim", typeof(string));
                stokTablo9.Rows.Add(0, "Gösterme");
                stokTablo9.Rows.Add(1, "Göster");
                stokTablo9.Rows.Add(2, "Gizli göster *");
                StokEklemeBagimsizMiktarGirisiGosterilsin.DataSource = stokTablo9;
                StokEklemeBagimsizMiktarGirisiGosterilsin.ValueMember = "ID";
                StokEklemeBagimsizMiktarGirisiGosterilsin.DisplayMember = "Isim";

                var stokTablo10 = new System.Data.DataTable();
                stokTablo10.Columns.Add("ID", typeof(int));
                stokTablo10.Columns.Add("Isim", typeof(string));
                stokTablo10.Rows.Add(0, "Gösterme");
                stokTablo10.Rows.Add(1, "Göster");
                stokTablo10.Rows.Add(2, "Gizli göster *");
                StokEklemeToplamFiyataGoreMiktarAyarlama.DataSource = stokTablo10;
                StokEklemeToplamFiyataGoreMiktarAyarlama.ValueMember = "ID";
                StokEklemeToplamFiyataGoreMiktarAyarlama.DisplayMember = "Isim";

                var stokTablo11 = new System.Data.DataTable();
                stokTablo11.Columns.Add("ID", typeof(int));
                stokTablo11.Columns.Add("Isim", typeof(string));
                stokTablo11.Rows.Add(0, "Gösterme");
                stokTablo11.Rows.Add(1, "Göster");
                stokTablo11.Rows.Add(2, "Gizli göster *");
                StokEklemeMiktarBilgisiGosterilsin.DataSource = stokTablo11;
                StokEklemeMiktarBilgisiGosterilsin.ValueMember = "ID";
                StokEklemeMiktarBilgisiGosterilsin.DisplayMember = "Isim";

                var stokTablo12 = new System.Data.DataTable();
                stokTablo12.Columns.Add("ID", typeof(int));
                stokTablo12.Columns.Add("Isim", typeof(string));
                stokTablo12.Rows.Add(0, "Gösterme");
                stokTablo12.Rows.Add(1, "Göster");
                stokTablo12.Rows.Add(2, "Gizli göster *");
                StokEklemeFiyatNetGoster.DataSource = stokTablo12;
                StokEklemeFiyatNetGoster.ValueMember = "ID";
                StokEklemeFiyatNetGoster.DisplayMember = "Isim";

                var stokTablo13 = new System.Data.DataTable();
                stokTablo13.Columns.Add("ID", typeof(int));
                stokTablo13.Columns.Add("Isim", typeof(string));
                stokTablo13.Rows.Add(0, "Gösterme");
                stokTablo13.Rows.Add(1, "Göster");
                stokTablo13.Rows.Add(2, "Gizli göster *");
                StokEklemeIskontoBilgisiGoster.DataSource = stokTablo13;
                StokEklemeIskontoBilgisiGoster.ValueMember = "ID";
                StokEklemeIskontoBilgisiGoster.DisplayMember = "Isim";

                var stokTablo14 = new System.Data.DataTable();
                stokTablo14.Columns.Add("ID", typeof(int));
                stokTablo14.Columns.Add("Isim", typeof(string));
                stokTablo14.Rows.Add(0, "Gösterme");
                stokTablo14.Rows.Add(1, "Göster");
                stokTablo14.Rows.Add(2, "Gizli göster *");
                StokEklemeBirimFiyatDegistirmeGoster.DataSource = stokTablo14;
                StokEklemeBirimFiyatDegistirmeGoster.ValueMember = "ID";
                StokEklemeBirimFiyatDegistirmeGoster.DisplayMember = "Isim";

                var stokTablo15 = new System.Data.DataTable();
                stokTablo15.Columns.Add("ID", typeof(int));
                stokTablo15.Columns.Add("Isim", typeof(string));
                stokTablo15.Rows.Add(0, "Gösterme");
                stokTablo15.Rows.Add(1, "Göster");
                stokTablo15.Rows.Add(2, "Gizli göster *");
                StokEklemeKdvSecimiGoster.DataSource = stokTablo15;
                StokEklemeKdvSecimiGoster.ValueMember = "ID";
                StokEklemeKdvSecimiGoster.DisplayMember = "Isim";

                var stokTablo16 = new System.Data.DataTable();
                stokTablo16.Columns.Add("ID", typeof(int));
                stokTablo16.Columns.Add("Isim", typeof(string));
                stokTablo16.Rows.Add(0, "Gösterme");
                stokTablo16.Rows.Add(1, "Göster");
                stokTablo16.Rows.Add(2, "Gizli göster *");
                // StokEklemeIskonto1DegistirmeGoster to StokEklemeIskonto6DegistirmeGoster get
                // stokTablo16 to stokTablo21, in the same numbering order as their names.
                StokEklemeIskonto1DegistirmeGoster.DataSource = stokTablo16;
                StokEklemeIskonto1DegistirmeGoster.ValueMember = "ID";
                StokEklemeIskonto1DegistirmeGoster.DisplayMember = "Isim";

                var stokTablo17 = new System.Data.DataTable();
                stokTablo17.Columns.Add("ID", typeof(int));
                stokTablo17.Columns.Add("Isim", typeof(string));
                stokTablo17.Rows.Add(0, "Gösterme");
                stokTablo17.Rows.Add(1, "Göster");
                stokTablo17.Rows.Add(2, "Gizli göster *");
                StokEklemeIskonto2DegistirmeGoster.DataSource = stokTablo17;
                StokEklemeIskonto2DegistirmeGoster.ValueMember = "ID";
                StokEklemeIskonto2DegistirmeGoster.DisplayMember = "Isim";

                var stokTablo18 = new System.Data.DataTable();
                stokTablo18.Columns.Add("ID", typeof(int));
                stokTablo18.Columns.Add("Isim", typeof(string));
                stokTablo18.Rows.Add(0, "Gösterme");
                stokTablo18.Rows.Add(1, "Göster");
                stokTablo18.Rows.Add(2, "Gizli göster *");
                StokEklemeIskonto3DegistirmeGoster.DataSource = stokTablo18;
                StokEklemeIskonto3DegistirmeGoster.ValueMember = "ID";
                StokEklemeIskonto3DegistirmeGoster.DisplayMember = "Isim";

                var stokTablo19 = new System.Data.DataTable();
                stokTablo19.Columns.Add("ID", typeof(int));
                stokTablo19.Columns.Add("Isim", typeof(string));
                stokTablo19.Rows.Add(0, "Gösterme");
                stokTablo19.Rows.Add(1, "Göster");
                stokTablo19.Rows.Add(2, "Gizli göster *");
                StokEklemeIskonto4DegistirmeGoster.DataSource = stokTablo19;
                StokEklemeIskonto4DegistirmeGoster.ValueMember = "ID";
                StokEklemeIskonto4DegistirmeGoster.DisplayMember = "Isim";

                var stokTablo20 = new System.Data.DataTable();
                stokTablo20.Columns.Add("ID", typeof(int));
                stokTablo20.Columns.Add("Isim", typeof(string));
                stokTablo20.Rows.Add(0, "Gösterme");
                stokTablo20.Rows.Add(1, "Göster");
                stokTablo20.Rows.Add(2, "Gizli göster *");
                StokEklemeIskonto5DegistirmeGoster.DataSource = stokTablo20;
                StokEklemeIskonto5DegistirmeGoster.ValueMember = "ID";
                StokEklemeIskonto5DegistirmeGoster.DisplayMember = "Isim";

                var stokTablo21 = new System.Data.DataTable();
                stokTablo21.Columns.Add("ID", typeof(int));
                stokTablo21.Columns.Add("Isim", typeof(string));
                stokTablo21.Rows.Add(0, "Gösterme");
                stokTablo21.Rows.Add(1, "Göster");
                stokTablo21.Rows.Add(2, "Gizli göster *");
                StokEklemeIskonto6DegistirmeGoster.DataSource = stokTablo21;
                StokEklemeIskonto6DegistirmeGoster.ValueMember = "ID";
                StokEklemeIskonto6DegistirmeGoster.DisplayMember = "Isim";

                var stokTablo22 = new System.Data.DataTable();
                stokTablo22.Columns.Add("ID", typeof(int));
                stokTablo22.Columns.Add("Isim", typeof(string));
                stokTablo22.Rows.Add(0, "Gösterme");
                stokTablo22.Rows.Add(1, "Göster");
                stokTablo22.Rows.Add(2, "Gizli göster *");
                StokEklemeAciklamaGoster.DataSource = stokTablo22;
                StokEklemeAciklamaGoster.ValueMember = "ID";
                StokEklemeAciklamaGoster.DisplayMember = "Isim";

                var stokTablo23 = new System.Data.DataTable();
                stokTablo23.Columns.Add("ID", typeof(int));
                stokTablo23.Columns.Add("Isim", typeof(string));
                stokTablo23.Rows.Add(0, "Gösterme");
                stokTablo23.Rows.Add(1, "Göster");
                stokTablo23.Rows.Add(2, "Gizli göster *");
                StokEklemeProjeKoduGoster.DataSource = stokTablo23;
                StokEklemeProjeKoduGoster.ValueMember = "ID";
                StokEklemeProjeKoduGoster.DisplayMember = "Isim";

                var stokTablo24 = new System.Data.DataTable();
                stokTablo24.Columns.Add("ID", typeof(int));
                stokTablo24.Columns.Add("Isim", typeof(string));
                stokTablo24.Rows.Add(0, "Gösterme");
                stokTablo24.Rows.Add(1, "Göster");
                stokTablo24.Rows.Add(2, "Gizli göster *");
                StokEklemeSorumlulukMerkeziGoster.DataSource = stokTablo24;
                StokEklemeSorumlulukMerkeziGoster.ValueMember = "ID";
                StokEklemeSorumlulukMerkeziGoster.DisplayMember = "Isim";

                // Stok seçimi varsayılan seçenek combo'su
                var stokTablo25 = new System.Data.DataTable();
                // String keys again. The ID is an ASCII identifier such as "AnaAltGrubaGore", and
                // only the label uses Turkish letters, so stored values stay free of them.
                stokTablo25.Columns.Add("ID", typeof(string));
                stokTablo25.Columns.Add("Isim", typeof(string));
                stokTablo25.Rows.Add("TumStoklar", "Tüm stoklar");
                stokTablo25.Rows.Add("AnaAltGrubaGore", "Ana-alt gruba göre");
                stokTablo25.Rows.Add("UreticilereGore", "Üreticilere göre");
                stokTablo25.Rows.Add("ReyonlaraGore", "Reyonlara göre");
                stokTablo25.Rows.Add("MarkalaraGore", "Markalara göre");
                stokTablo25.Rows.Add("SektorlereGore", "Sektörlere göre");
                StokSecimiDefaultSecenek.DataSource = stokTablo25;
                StokSecimiDefaultSecenek.ValueMember = "ID";
                StokSecimiDefaultSecenek.DisplayMember = "Isim";

                // Stok Listeleme Varsayılan Fiyat Cinsi combo'su
                var stokTablo26 = new System.Data.DataTable();
                // The keys "brut" and "net" are plain ASCII, while the label "Brüt fiyat" uses ü.
                // Stored values must be compared with the ASCII key, not with the shown text.
                stokTablo26.Columns.Add("ID", typeof(string));
                stokTablo26.Columns.Add("Isim", typeof(string));
                stokTablo26.Rows.Add("brut", "Brüt fiyat");
                stokTablo26.Rows.Add("net", "Net fiyat");
                StokListelemeFiyatCins.DataSource = stokTablo26;
                StokListelemeFiyatCins.ValueMember = "ID";
                StokListelemeFiyatCins.DisplayMember = "Isim";

                // Stok listeleme sıralama seçeneği combo'su
                var stokTablo27 = new System.Data.DataTable();
                // The IDs are strings holding digits, not ints, so choosing "Üretici koduna göre"
                // gives SelectedValue "3". Comparing that with the int 3 through Equals is false,
                // so readers must compare it as a string or parse it first.
                stokTablo27.Columns.Add("ID", typeof(string));
                stokTablo27.Columns.Add("Isim", typeof(string));
                stokTablo27.Rows.Add("0", "Stok koduna göre");
                stokTablo27.Rows.Add("1", "Stok ismine göre");
                stokTablo27.Rows.Add("2", "Ana-Alt grup koduna göre");
                stokTablo27.Rows.Add("3", "Üretici koduna göre");
                stokTablo27.Rows.Add("4", "Reyon koduna göre");
                stokTablo27.Rows.Add("5", "Marka koduna göre");
                stokTablo27.Rows.Add("6", "Kategori koduna göre");
                StokAramaVarsayilanSiralamaSekli.DataSource = stokTablo27;
                StokAramaVarsayilanSiralamaSekli.ValueMember = "ID";
                StokAramaVarsayilanSiralamaSekli.DisplayMember = "Isim";

                // Listeleme Aktarma - Cari sıralama seçeneği combo'su
                var cariTablo1 = new System.Data.DataTable();
                // String digits "0" to "6". Within "0" to "5" the rows come in pairs per field,
                // even IDs ascending ("Artan") and odd IDs descending ("Azalan"). For example, "3"
                // is the title 1 field descending, and "6", distance, has no pair.
                cariTablo1.Columns.Add("ID", typeof(string));
                cariTablo1.Columns.Add("Isim", typeof(string));
                cariTablo1.Rows.Add("0", "Cari koduna göre (Artan)");
                cariTablo1.Rows.Add("1", "Cari koduna göre (Azalan)");
                cariTablo1.Rows.Add("2", "Cari ünvan 1 göre (Artan)");
                cariTablo1.Rows.Add("3", "Cari ünvan 1 göre (Azalan)");
                cariTablo1.Rows.Add("4", "Cari ünvan 2 göre (Artan)");
                cariTablo1.Rows.Add("5", "Cari ünvan 2 göre (Azalan)");
                cariTablo1.Rows.Add("6", "Uzaklığa göre");
                ListelemeCariSiralamaSekli.DataSource = cariTablo1;
                ListelemeCariSiralamaSekli.ValueMember = "ID";
                ListelemeCariSiralamaSekli.DisplayMember = "Isim";

                // Evrak sepet sıralama seçeneği combo'su
                var cariTablo2 = new System.Data.DataTable();
                // Same pairing as the cari sort table: "0" and "1" are insertion order, "2" and
                // "3" code, "4" and "5" name. In each pair the even ID is ascending and the odd
                // one descending.
                cariTablo2.Columns.Add("ID", typeof(string));
                cariTablo2.Columns.Add("Isim", typeof(string));
                cariTablo2.Rows.Add("0", "Ekleme sırası (Artan)");
                cariTablo2.Rows.Add("1", "Ekleme sırası (Azalan)");
                cariTablo2.Rows.Add("2", "Koda göre (Artan)");
                cariTablo2.Rows.Add("3", "Koda göre (Azalan)");
                cariTablo2.Rows.Add("4", "İsme göre (Artan)");
                cariTablo2.Rows.Add("5", "İsme göre (Azalan)");
                EvrakSepetSiralamaSecenegi.DataSource = cariTablo2;
                EvrakSepetSiralamaSecenegi.ValueMember = "ID";
                EvrakSepetSiralamaSecenegi.DisplayMember = "Isim";

                // Evrak Girişi Açılış Ekranı: Sepet / Detay
                var evrakAcilisTablosu = new System.Data.DataTable();
                // "0" is "Sepet" and "1" is "Detay". Like the sort lists, these keys are strings,
                // so SelectedValue is "0" or "1", not an int.
                evrakAcilisTablosu.Columns.Add("ID", typeof(string));
                evrakAcilisTablosu.Columns.Add("Isim", typeof(string));
                evrakAcilisTablosu.Rows.Add("0", "Sepet");
                evrakAcilisTablosu.Rows.Add("1", "Detay");
                EvrakGirisiAcilisEkrani.DataSource = evrakAcilisTablosu;
                EvrakGirisiAcilisEkrani.ValueMember = "ID";
                EvrakGirisiAcilisEkrani.DisplayMember = "Isim";

                // The rows for the two detail-opening lists come from AcilisSekmesiTablosu rather
                // than being written out here. The members are set to ID and Isim, so the table
                // that helper returns has to carry columns with exactly those names for the list
                // to show text and return a value.
                CariDetayAcilisEkrani.DataSource = AcilisSekmesiTablosu(DetayAcilisSekmesi.CariSecenekleri);
                CariDetayAcilisEkrani.ValueMember = "ID";
                CariDetayAcilisEkrani.DisplayMember = "Isim";

                // Built by a separate call with StokSecenekleri, so the stock list gets its own
                // table object instead of sharing the cari one.
                StokDetayAcilisEkrani.DataSource = AcilisSekmesiTablosu(DetayAcilisSekmesi.StokSecenekleri);
                StokDetayAcilisEkrani.ValueMember = "ID";
                StokDetayAcilisEkrani.DisplayMember = "Isim";

                // Evrak karşılama sıralama seçeneği combo'su
                var cariTablo3 = new System.Data.DataTable();
                // cariTablo3 repeats the six rows of cariTablo2 for
                // EvrakKarsilamaSiralamaSecenegi. Being a separate table, its selection does not
                // follow EvrakSepetSiralamaSecenegi.
                cariTablo3.Columns.Add("ID", typeof(string));
                cariTablo3.Columns.Add("Isim", typeof(string));
                cariTablo3.Rows.Add("0", "Ekleme sırası (Artan)");
                cariTablo3.Rows.Add("1", "Ekleme sırası (Azalan)");
                cariTablo3.Rows.Add("2", "Koda göre (Artan)");
                cariTablo3.Rows.Add("3", "Koda göre (Azalan)");
                cariTablo3.Rows.Add("4", "İsme göre (Artan)");
                cariTablo3.Rows.Add("5", "İsme göre (Azalan)");
                EvrakKarsilamaSiralamaSecenegi.DataSource = cariTablo3;
                EvrakKarsilamaSiralamaSecenegi.ValueMember = "ID";
                EvrakKarsilamaSiralamaSecenegi.DisplayMember = "Isim";

                var stokTablo28 = new System.Data.DataTable();
                stokTablo28.Columns.Add("ID", typeof(int));
                stokTablo28.Columns.Add("Isim", typeof(string));
                // 0, "Hepsi", is the no-filter row. 1 and 2 are the two opposite filters on
                // whether a stock is sent to the web page.
                stokTablo28.Rows.Add(0, "Hepsi");
                stokTablo28.Rows.Add(1, "Web sayfasına gönderilecekler");
                stokTablo28.Rows.Add(2, "Web sayfasına gönderilmeyecekler");
                StokListelemeWebSayfasinaGonderilecek.DataSource = stokTablo28;
                StokListelemeWebSayfasinaGonderilecek.ValueMember = "ID";
                StokListelemeWebSayfasinaGonderilecek.DisplayMember = "Isim";

                var evrakTablo10 = new System.Data.DataTable();
                evrakTablo10.Columns.Add("ID", typeof(string));
                evrakTablo10.Columns.Add("Isim", typeof(string));
                // The ID "Aktarilacak" uses a plain i where the label "Aktarılacak" uses the
                // Turkish ı, so the two strings differ and the stored value is the ASCII form. For
                // "Beklemede" the ID and label are the same string.
                evrakTablo10.Rows.Add("Aktarilacak", "Aktarılacak");
                evrakTablo10.Rows.Add("Beklemede", "Beklemede");
                DefaultEvrakKayitDurumu.DataSource = evrakTablo10;
                DefaultEvrakKayitDurumu.ValueMember = "ID";
                DefaultEvrakKayitDurumu.DisplayMember = "Isim";

                var stokTablo31 = new System.Data.DataTable();
                stokTablo31.Columns.Add("ID", typeof(int));
                stokTablo31.Columns.Add("Isim", typeof(string));
                // IDs 1 to 6 equal the discount number in the label, and there is no 0 row:
                // "İskonto 4" is stored as 4.
                stokTablo31.Rows.Add(1, "İskonto 1");
                stokTablo31.Rows.Add(2, "İskonto 2");
                stokTablo31.Rows.Add(3, "İskonto 3");
                stokTablo31.Rows.Add(4, "İskonto 4");
                stokTablo31.Rows.Add(5, "İskonto 5");
                stokTablo31.Rows.Add(6, "İskonto 6");
                EvrakGirisiDipIskontoAlani.DataSource = stokTablo31;
                EvrakGirisiDipIskontoAlani.ValueMember = "ID";
                EvrakGirisiDipIskontoAlani.DisplayMember = "Isim";

                // The four operation tables formülTablo1 to formülTablo4 are identical. They go to
                // FormulMiktarIslem2 to FormulMiktarIslem5 in that order, so the table number runs
                // one below the list number. 0, "İşlem yapma", is no operation; 1 to 4 are
                // multiply, divide, add and subtract.
                var formülTablo1 = new System.Data.DataTable();
                formülTablo1.Columns.Add("ID", typeof(int));
                formülTablo1.Columns.Add("Isim", typeof(string));
                formülTablo1.Rows.Add(0, "İşlem yapma");
                formülTablo1.Rows.Add(1, "Çarp");
                formülTablo1.Rows.Add(2, "Böl");
                formülTablo1.Rows.Add(3, "Topla");
                formülTablo1.Rows.Add(4, "Çıkart");
                FormulMiktarIslem2.DataSource = formülTablo1;
                FormulMiktarIslem2.ValueMember = "ID";
                FormulMiktarIslem2.DisplayMember = "Isim";

                var formülTablo2 = new System.Data.DataTable();
                formülTablo2.Columns.Add("ID", typeof(int));
                formülTablo2.Columns.Add("Isim", typeof(string));
                formülTablo2.Rows.Add(0, "İşlem yapma");
                formülTablo2.Rows.Add(1, "Çarp");
                formülTablo2.Rows.Add(2, "Böl");
                formülTablo2.Rows.Add(3, "Topla");
                formülTablo2.Rows.Add(4, "Çıkart");
                FormulMiktarIslem3.DataSource = formülTablo2;
                FormulMiktarIslem3.ValueMember = "ID";
                FormulMiktarIslem3.DisplayMember = "Isim";

                var formülTablo3 = new System.Data.DataTable();
                formülTablo3.Columns.Add("ID", typeof(int));
                formülTablo3.Columns.Add("Isim", typeof(string));
                formülTablo3.Rows.Add(0, "İşlem yapma");
                formülTablo3.Rows.Add(1, "Çarp");
                formülTablo3.Rows.Add(2, "Böl");
                formülTablo3.Rows.Add(3, "Topla");
                formülTablo3.Rows.Add(4, "Çıkart");
                FormulMiktarIslem4.DataSource = formülTablo3;
                FormulMiktarIslem4.ValueMember = "ID";
                FormulMiktarIslem4.DisplayMember = "Isim";

                var formülTablo4 = new System.Data.DataTable();
                formülTablo4.Columns.Add("ID", typeof(int));
                formülTablo4.Columns.Add("Isim", typeof(string));
                formülTablo4.Rows.Add(0, "İşlem yapma");
                formülTablo4.Rows.Add(1, "Çarp");
                formülTablo4.Rows.Add(2, "Böl");
                formülTablo4.Rows.Add(3, "Topla");
                formülTablo4.Rows.Add(4, "Çıkart");
                FormulMiktarIslem5.DataSource = formülTablo4;
                FormulMiktarIslem5.ValueMember = "ID";
                FormulMiktarIslem5.DisplayMember = "Isim";

                var formülTablo5 = new System.Data.DataTable();
                formülTablo5.Columns.Add("ID", typeof(int));
                formülTablo5.Columns.Add("Isim", typeof(string));
                // After 0, "Özel değer", IDs 1 to 20 run in blocks of five per unit: net ağırlık,
                // en, boy, yükseklik, dara. For an ID n from 1 to 20, the unit is (n - 1) / 5 + 1
                // and the measure is entry (n - 1) % 5 of that order. So n = 13 is unit 3, entry
                // 2, "Birim 3 boy", and n = 20 is unit 4, entry 4, "Birim 4 dara".
                formülTablo5.Rows.Add(0, "Özel değer");
                formülTablo5.Rows.Add(1, "Birim 1 net ağırlık");
                formülTablo5.Rows.Add(2, "Birim 1 en");
                formülTablo5.Rows.Add(3, "Birim 1 boy");
                formülTablo5.Rows.Add(4, "Birim 1 yükseklik");
                formülTablo5.Rows.Add(5, "Birim 1 dara");
                formülTablo5.Rows.Add(6, "Birim 2 net ağırlık");
                formülTablo5.Rows.Add(7, "Birim 2 en");
                formülTablo5.Rows.Add(8, "Birim 2 boy");
                formülTablo5.Rows.Add(9, "Birim 2 yükseklik");
                formülTablo5.Rows.Add(10, "Birim 2 dara");
                formülTablo5.Rows.Add(11, "Birim 3 net ağırlık");
                formülTablo5.Rows.Add(12, "Birim 3 en");
                formülTablo5.Rows.Add(13, "Birim 3 boy");
                formülTablo5.Rows.Add(14, "Birim 3 yükseklik");
                formülTablo5.Rows.Add(15, "Birim 3 dara");
                formülTablo5.Rows.Add(16, "Birim 4 net ağırlık");
                formülTablo5.Rows.Add(17, "Birim 4 en");
                formülTablo5.Rows.Add(18, "Birim 4 boy");
                formülTablo5.Rows.Add(19, "Birim 4 yükseklik");
                formülTablo5.Rows.Add(20, "Birim 4 dara");
                // formülTablo5 to formülTablo9 carry the same 21 rows and go to
                // FormulMiktarVarsayilan1 to FormulMiktarVarsayilan5, so here the table number
                // runs four above the list number. Each of the five lists keeps its own selection.
                FormulMiktarVarsayilan1.DataSource = formülTablo5;
                FormulMiktarVarsayilan1.ValueMember = "ID";
                FormulMiktarVarsayilan1.DisplayMember = "Isim";

                var formülTablo6 = new System.Data.DataTable();
                formülTablo6.Columns.Add("ID", typeof(int));
                formülTablo6.Columns.Add("Isim", typeof(string));
                formülTablo6.Rows.Add(0, "Özel değer");
                formülTablo6.Rows.Add(1, "Birim 1 net ağırlık");
                formülTablo6.Rows.Add(2, "Birim 1 en");
                formülTablo6.Rows.Add(3, "Birim 1 boy");
                formülTablo6.Rows.Add(4, "Birim 1 yükseklik");
                formülTablo6.Rows.Add(5, "Birim 1 dara");
                formülTablo6.Rows.Add(6, "Birim 2 net ağırlık");
                formülTablo6.Rows.Add(7, "Birim 2 en");
                formülTablo6.Rows.Add(8, "Birim 2 boy");
                formülTablo6.Rows.Add(9, "Birim 2 yükseklik");
                formülTablo6.Rows.Add(10, "Birim 2 dara");
                formülTablo6.Rows.Add(11, "Birim 3 net ağırlık");
                formülTablo6.Rows.Add(12, "Birim 3 en");
                formülTablo6.Rows.Add(13, "Birim 3 boy");
                formülTablo6.Rows.Add(14, "Birim 3 yükseklik");
                formülTablo6.Rows.Add(15, "Birim 3 dara");
                formülTablo6.Rows.Add(16, "Birim 4 net ağırlık");
                formülTablo6.Rows.Add(17, "Birim 4 en");
                formülTablo6.Rows.Add(18, "Birim 4 boy");
                formülTablo6.Rows.Add(19, "Birim 4 yükseklik");
                formülTablo6.Rows.Add(20, "Birim 4 dara");
                FormulMiktarVarsayilan2.DataSource = formülTablo6;
                FormulMiktarVarsayilan2.ValueMember = "ID";
                FormulMiktarVarsayilan2.DisplayMember = "Isim";

                var formülTablo7 = new System.Data.DataTable();
                formülTablo7.Columns.Add("ID", typeof(int));
                formülTablo7.Columns.Add("Isim", typeof(string));
                formülTablo7.Rows.Add(0, "Özel değer");
                formülTablo7.Rows.Add(1, "Birim 1 net ağırlık");
                formülTablo7.Rows.Add(2, "Birim 1 en");
                formülTablo7.Rows.Add(3, "Birim 1 boy");
                formülTablo7.Rows.Add(4, "Birim 1 yükseklik");
                formülTablo7.Rows.Add(5, "Birim 1 dara");
                formülTablo7.Rows.Add(6, "Birim 2 net ağırlık");
                formülTablo7.Rows.Add(7, "Birim 2 en");
                formülTablo7.Rows.Add(8, "Birim 2 boy");
                formülTablo7.Rows.Add(9, "Birim 2 yükseklik");
                formülTablo7.Rows.Add(10, "Birim 2 dara");
                formülTablo7.Rows.Add(11, "Birim 3 net ağırlık");
                formülTablo7.Rows.Add(12, "Birim 3 en");
                formülTablo7.Rows.Add(13, "Birim 3 boy");
                formülTablo7.Rows.Add(14, "Birim 3 yükseklik");
                formülTablo7.Rows.Add(15, "Birim 3 dara");
                formülTablo7.Rows.Add(16, "Birim 4 net ağırlık");
                formülTablo7.Rows.Add(17, "Birim 4 en");
                formülTablo7.Rows.Add(18, "Birim 4 boy");
                formülTablo7.Rows.Add(19, "Birim 4 yükseklik");
                formülTablo7.Rows.Add(20, "Birim 4 dara");
                FormulMiktarVarsayilan3.DataSource = formülTablo7;
                FormulMiktarVarsayilan3.ValueMember = "ID";
                FormulMiktarVarsayilan3.DisplayMember = "Isim";

                var formülTablo8 = new System.Data.DataTable();
                formülTablo8.Columns.Add("ID", typeof(int));
                formülTablo8.Columns.Add("Isim", typeof(string));
                formülTablo8.Rows.Add(0, "Özel değer");
                formülTablo8.Rows.Add(1, "Birim 1 net ağırlık");
                formülTablo8.Rows.Add(2, "Birim 1 en");
                formülTablo8.Rows.Add(3, "Birim 1 boy");
                formülTablo8.Rows.Add(4, "Birim 1 yükseklik");
                formülTablo8.Rows.Add(5, "Birim 1 dara");
                formülTablo8.Rows.Add(6, "Birim 2 net ağırlık");
                formülTablo8.Rows.Add(7, "Birim 2 en");
                formülTablo8.Rows.Add(8, "Birim 2 boy");
                formülTablo8.Rows.Add(9, "Birim 2 yükseklik");
                formülTablo8.Rows.Add(10, "Birim 2 dara");
                formülTablo8.Rows.Add(11, "Birim 3 net ağırlık");
                formülTablo8.Rows.Add(12, "Birim 3 en");
                formülTablo8.Rows.Add(13, "Birim 3 boy");
                formülTablo8.Rows.Add(14, "Birim 3 yükseklik");
                formülTablo8.Rows.Add(15, "Birim 3 dara");
                formülTablo8.Rows.Add(16, "Birim 4 net ağırlık");
                formülTablo8.Rows.Add(17, "Birim 4 en");
                formülTablo8.Rows.Add(18, "Birim 4 boy");
                formülTablo8.Rows.Add(19, "Birim 4 yükseklik");
                formülTablo8.Rows.Add(20, "Birim 4 dara");
                FormulMiktarVarsayilan4.DataSource = formülTablo8;
                FormulMiktarVarsayilan4.ValueMember = "ID";
                FormulMiktarVarsayilan4.DisplayMember = "Isim";

                var formülTablo9 = new System.Data.DataTable();
                formülTablo9.Columns.Add("ID", typeof(int));
                formülTablo9.Columns.Add("Isim", typeof(string));
                formülTablo9.Rows.Add(0, "Özel değer");
                formülTablo9.Rows.Add(1, "Birim 1 net ağırlık");
                formülTablo9.Rows.Add(2, "Birim 1 en");
                formülTablo9.Rows.Add(3, "Birim 1 boy");
                formülTablo9.Rows.Add(4, "Birim 1 yükseklik");
                formülTablo9.Rows.Add(5, "Birim 1 dara");
                formülTablo9.Rows.Add(6, "Birim 2 net ağırlık");
                formülTablo9.Rows.Add(7, "Birim 2 en");
                formülTablo9.Rows.Add(8, "Birim 2 boy");
                formülTablo9.Rows.Add(9, "Birim 2 yükseklik");
                formülTablo9.Rows.Add(10, "Birim 2 dara");
                formülTablo9.Rows.Add(11, "Birim 3 net ağırlık");
                formülTablo9.Rows.Add(12, "Birim 3 en");
                formülTablo9.Rows.Add(13, "Birim 3 boy");
                formülTablo9.Rows.Add(14, "Birim 3 yükseklik");
                formülTablo9.Rows.Add(15, "Birim 3 dara");
                formülTablo9.Rows.Add(16, "Birim 4 net ağırlık");
                formülTablo9.Rows.Add(17, "Birim 4 en");
                formülTablo9.Rows.Add(18, "Birim 4 boy");
                formülTablo9.Rows.Add(19, "Birim 4 yükseklik");
                formülTablo9.Rows.Add(20, "Birim 4 dara");
                FormulMiktarVarsayilan5.DataSource = formülTablo9;
                FormulMiktarVarsayilan5.ValueMember = "ID";
                FormulMiktarVarsayilan5.DisplayMember = "Isim";

                var formülTablo10 = new System.Data.DataTable();
                formülTablo10.Columns.Add("ID", typeof(int));
                formülTablo10.Columns.Add("Isim", typeof(string));
                // 0, "Yok", is no calculation. 1 to 4 are the named area, perimeter, volume and
                // weight calculations, and 5, "Diğer", follows them as the last row.
                formülTablo10.Rows.Add(0, "Yok");
                formülTablo10.Rows.Add(1, "Alan hesapla");
                formülTablo10.Rows.Add(2, "Çevre hesapla");
                formülTablo10.Rows.Add(3, "Hacim hesapla");
                formülTablo10.Rows.Add(4, "Ağırlık hesapla");
                formülTablo10.Rows.Add(5, "Diğer");
                FormulMiktarMikroyaYazHesaplamaSekli.DataSource = formülTablo10;
                FormulMiktarMikroyaYazHesaplamaSekli.ValueMember = "ID";
                FormulMiktarMikroyaYazHesaplamaSekli.DisplayMember = "Isim";

                var stokTablo29 = new System.Data.DataTable();
                stokTablo29.Columns.Add("ID", typeof(int));
                stokTablo29.Columns.Add("Isim", typeof(string));
                // 0 takes no action, 1 is "Uyarı mesajı göster" and 2 is "Kayıt etme".
                stokTablo29.Rows.Add(0, "İşlem yapma");
                stokTablo29.Rows.Add(1, "Uyarı mesajı göster");
                stokTablo29.Rows.Add(2, "Kayıt etme");
                UygulanmamisPromosyonOldugunda.DataSource = stokTablo29;
                UygulanmamisPromosyonOldugunda.ValueMember = "ID";
                UygulanmamisPromosyonOldugunda.DisplayMember = "Isim";

                var stokTablo30 = new System.Data.DataTable();
                stokTablo30.Columns.Add("ID", typeof(int));
                stokTablo30.Columns.Add("Isim", typeof(string));
                // Not the three-state visibility table, although its first row is also "Gösterme".
                // Here IDs 1 to 3 choose a cost basis, so a value of 2 means "Son alış fiyatına
                // göre", not "Gizli göster *".
                stokTablo30.Rows.Add(0, "Gösterme");
                stokTablo30.Rows.Add(1, "Satınalma şartına göre");
                stokTablo30.Rows.Add(2, "Son alış fiyatına göre");
                stokTablo30.Rows.Add(3, "Stok standart maliyete göre");
                EvrakGirisiKarlilikGostermeSekli.DataSource = stokTablo30;
                EvrakGirisiKarlilikGostermeSekli.ValueMember = "ID";
                EvrakGirisiKarlilikGostermeSekli.DisplayMember = "Isim";

                var stokTablo32 = new System.Data.DataTable();
                stokTablo32.Columns.Add("ID", typeof(int));
                stokTablo32.Columns.Add("Isim", typeof(string));
                // Same shape as the UygulanmamisPromosyonOldugunda table above, but ID 2 here is
                // "Sepete ekleme" rather than "Kayıt etme", so 2 has a different meaning in the
                // two lists.
                stokTablo32.Rows.Add(0, "İşlem yapma");
                stokTablo32.Rows.Add(1, "Uyarı mesajı göster");
                stokTablo32.Rows.Add(2, "Sepete ekleme");
                DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.DataSource = stokTablo32;
                DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.ValueMember = "ID";
                DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.DisplayMember = "Isim";

                // Ana Sayfa sekme sırası combo'su
                var anaSayfaTablo = new DataTable();
                // IDs start at 1 and no row has 0. 1 and 2 are the two orderings showing both
                // items, 3 and 4 show a single item, and 5, "Hiçbiri", shows none.
                anaSayfaTablo.Columns.Add("ID", typeof(int));
                anaSayfaTablo.Columns.Add("Isim", typeof(string));
                anaSayfaTablo.Rows.Add(1, "Yapay zeka - Menü");
                anaSayfaTablo.Rows.Add(2, "Menü - Yapay zeka");
                anaSayfaTablo.Rows.Add(3, "Yapay zeka");
                anaSayfaTablo.Rows.Add(4, "Menü");
                anaSayfaTablo.Rows.Add(5, "Hiçbiri");
                AnaSayfaGosterimSirasi.DataSource = anaSayfaTablo;
                AnaSayfaGosterimSirasi.ValueMember = "ID";
                AnaSayfaGosterimSirasi.DisplayMember = "Isim";

                // Rapor Grafik Tip combo'ları (Kasa + Banka)
                var raporGrafikTipiTablosu = new DataTable();
                raporGrafikTipiTablosu.Columns.Add("ID", typeof(int));
                raporGrafikTipiTablosu.Columns.Add("Isim", typeof(string));
                // The same four chart types (0 bar, 1 line, 2 pie, 3 donut) are built twice. That
                // way RaporKasaDurumChartTipi and RaporBankaDurumChartTipi are bound to separate
                // tables and keep independent selections.
                raporGrafikTipiTablosu.Rows.Add(0, "Çubuk (Bar)");
                raporGrafikTipiTablosu.Rows.Add(1, "Çizgi (Line)");
                raporGrafikTipiTablosu.Rows.Add(2, "Pasta");
                raporGrafikTipiTablosu.Rows.Add(3, "Donut");
                RaporKasaDurumChartTipi.DataSource = raporGrafikTipiTablosu;
                RaporKasaDurumChartTipi.ValueMember = "ID";
                RaporKasaDurumChartTipi.DisplayMember = "Isim";
                var raporGrafikTipiTablosu2 = new DataTable();
                raporGrafikTipiTablosu2.Columns.Add("ID", typeof(int));
                raporGrafikTipiTablosu2.Columns.Add("Isim", typeof(string));
                raporGrafikTipiTablosu2.Rows.Add(0, "Çubuk (Bar)");
                raporGrafikTipiTablosu2.Rows.Add(1, "Çizgi (Line)");
                raporGrafikTipiTablosu2.Rows.Add(2, "Pasta");
                raporGrafikTipiTablosu2.Rows.Add(3, "Donut");
                RaporBankaDurumChartTipi.DataSource = raporGrafikTipiTablosu2;
                RaporBankaDurumChartTipi.ValueMember = "ID";
                RaporBankaDurumChartTipi.DisplayMember = "Isim";

                // Trendyol evrak no kaynağı combo'su
                var trendyolEvrakKaynagiTablosu = new System.Data.DataTable();
                trendyolEvrakKaynagiTablosu.Columns.Add("ID", typeof(int));
                trendyolEvrakKaynagiTablosu.Columns.Add("Isim", typeof(string));
                // Each integration below gets a pair of two-row lists. In the EvrakSiraKaynagi
                // list 0 is "Otomatik", and in the BelgeNoKaynagi list 0 is "Yok"; in both, 1
                // takes the order number. So 0 means automatic numbering in one list of a pair and
                // no value in the other.
                trendyolEvrakKaynagiTablosu.Rows.Add(0, "Otomatik");
                trendyolEvrakKaynagiTablosu.Rows.Add(1, "Trendyol Sipariş no");
                EntegrasyonTrendyolEvrakSiraKaynagi.DataSource = trendyolEvrakKaynagiTablosu;
                EntegrasyonTrendyolEvrakSiraKaynagi.ValueMember = "ID";
                EntegrasyonTrendyolEvrakSiraKaynagi.DisplayMember = "Isim";

                // Trendyol belge no kaynağı combo'su
                var trendyolBelgeNoKaynagiTablosu = new System.Data.DataTable();
                trendyolBelgeNoKaynagiTablosu.Columns.Add("ID", typeof(int));
                trendyolBelgeNoKaynagiTablosu.Columns.Add("Isim", typeof(string));
                trendyolBelgeNoKaynagiTablosu.Rows.Add(0, "Yok");
                trendyolBelgeNoKaynagiTablosu.Rows.Add(1, "Trendyol Sipariş no");
                EntegrasyonTrendyolBelgeNoKaynagi.DataSource = trendyolBelgeNoKaynagiTablosu;
                EntegrasyonTrendyolBelgeNoKaynagi.ValueMember = "ID";
                EntegrasyonTrendyolBelgeNoKaynagi.DisplayMember = "Isim";

                // Hepsiburada evrak no kaynağı combo'su
                var hepsiburadaEvrakKaynagiTablosu = new System.Data.DataTable();
                hepsiburadaEvrakKaynagiTablosu.Columns.Add("ID", typeof(int));
                hepsiburadaEvrakKaynagiTablosu.Columns.Add("Isim", typeof(string));
                hepsiburadaEvrakKaynagiTablosu.Rows.Add(0, "Otomatik");
                hepsiburadaEvrakKaynagiTablosu.Rows.Add(1, "Hepsiburada Sipariş no");
                EntegrasyonHepsiburadaEvrakSiraKaynagi.DataSource = hepsiburadaEvrakKaynagiTablosu;
                EntegrasyonHepsiburadaEvrakSiraKaynagi.ValueMember = "ID";
                EntegrasyonHepsiburadaEvrakSiraKaynagi.DisplayMember = "Isim";

                // Hepsiburada belge no kaynağı combo'su
                var hepsiburadaBelgeNoKaynagiTablosu = new System.Data.DataTable();
                hepsiburadaBelgeNoKaynagiTablosu.Columns.Add("ID", typeof(int));
                hepsiburadaBelgeNoKaynagiTablosu.Columns.Add("Isim", typeof(string));
                hepsiburadaBelgeNoKaynagiTablosu.Rows.Add(0, "Yok");
                hepsiburadaBelgeNoKaynagiTablosu.Rows.Add(1, "Hepsiburada Sipariş no");
                EntegrasyonHepsiburadaBelgeNoKaynagi.DataSource = hepsiburadaBelgeNoKaynagiTablosu;
                EntegrasyonHepsiburadaBelgeNoKaynagi.ValueMember = "ID";
                EntegrasyonHepsiburadaBelgeNoKaynagi.DisplayMember = "Isim";

                // PttAvm evrak no kaynağı combo'su
                var pttAvmEvrakKaynagiTablosu = new System.Data.DataTable();
                pttAvmEvrakKaynagiTablosu.Columns.Add("ID", typeof(int));
                pttAvmEvrakKaynagiTablosu.Columns.Add("Isim", typeof(string));
                pttAvmEvrakKaynagiTablosu.Rows.Add(0, "Otomatik");
                pttAvmEvrakKaynagiTablosu.Rows.Add(1, "PttAvm Sipariş no");
                EntegrasyonPttAvmEvrakSiraKaynagi.DataSource = pttAvmEvrakKaynagiTablosu;
                EntegrasyonPttAvmEvrakSiraKaynagi.ValueMember = "ID";
                EntegrasyonPttAvmEvrakSiraKaynagi.DisplayMember = "Isim";

                // PttAvm belge no kaynağı combo'su
                var pttAvmBelgeNoKaynagiTablosu = new System.Data.DataTable();
                pttAvmBelgeNoKaynagiTablosu.Columns.Add("ID", typeof(int));
                pttAvmBelgeNoKaynagiTablosu.Columns.Add("Isim", typeof(string));
                pttAvmBelgeNoKaynagiTablosu.Rows.Add(0, "Yok");
                pttAvmBelgeNoKaynagiTablosu.Rows.Add(1, "PttAvm Sipariş no");
                EntegrasyonPttAvmBelgeNoKaynagi.DataSource = pttAvmBelgeNoKaynagiTablosu;
                EntegrasyonPttAvmBelgeNoKaynagi.ValueMember = "ID";
                EntegrasyonPttAvmBelgeNoKaynagi.DisplayMember = "Isim";

                // Üretim Etkin Sarf Miktarı Kontrolü (Serbest/Uyar/Engelle)
                var sarfKontroluTablosu = new System.Data.DataTable();
                sarfKontroluTablosu.Columns.Add("ID", typeof(int));
                sarfKontroluTablosu.Columns.Add("Isim", typeof(string));
                // 0 is "Serbest", 1 "Uyar", 2 "Engelle". This is the list whose selection change
                // refreshes the tolerance field, through the handler attached at the end of this
                // block.
                sarfKontroluTablosu.Rows.Add(0, "Serbest");
                sarfKontroluTablosu.Rows.Add(1, "Uyar");
                sarfKontroluTablosu.Rows.Add(2, "Engelle");
                UretimSarfMiktarKontrolu.DataSource = sarfKontroluTablosu;
                UretimSarfMiktarKontrolu.ValueMember = "ID";
                UretimSarfMiktarKontrolu.DisplayMember = "Isim";

                // Veri Kaynağı Modu
                var veriKaynagiTablosu = new System.Data.DataTable();
                veriKaynagiTablosu.Columns.Add("ID", typeof(int));
                veriKaynagiTablosu.Columns.Add("Isim", typeof(string));
                // IDs 0 and 1 each use a single source. 2 and 3 are the automatic modes and differ
                // only in which source is tried first.
                veriKaynagiTablosu.Rows.Add(0, "Yalnız Çevirimdışı");
                veriKaynagiTablosu.Rows.Add(1, "Yalnız Çevirimiçi");
                veriKaynagiTablosu.Rows.Add(2, "Otomatik (Önce Çevirimdışı)");
                veriKaynagiTablosu.Rows.Add(3, "Otomatik (Önce Çevirimiçi)");
                VeriKaynagiModu.DataSource = veriKaynagiTablosu;
                VeriKaynagiModu.ValueMember = "ID";
                VeriKaynagiModu.DisplayMember = "Isim";

                // İş Emri Listesi Varsayılan Açık/Tümü
                var isEmriListesiTablosu = new System.Data.DataTable();
                isEmriListesiTablosu.Columns.Add("ID", typeof(int));
                isEmriListesiTablosu.Columns.Add("Isim", typeof(string));
                // 0 is "Açık iş emirleri" and 1 is "Tümü"; the value is a boxed int like the other
                // int-keyed lists.
                isEmriListesiTablosu.Rows.Add(0, "Açık iş emirleri");
                isEmriListesiTablosu.Rows.Add(1, "Tümü");
                UretimIsEmriListesiTumunuGoster.DataSource = isEmriListesiTablosu;
                UretimIsEmriListesiTumunuGoster.ValueMember = "ID";
                UretimIsEmriListesiTumunuGoster.DisplayMember = "Isim";

                // Sarf kontrolü değiştiğinde tolerans alanını göster/gizle
                UretimSarfMiktarKontrolu.SelectedValueChanged += (s, e) => UretimToleransAlaniniTazele();
            }

            // Set after InitializeComponent, so this overrides any Visible value the designer code
            // gives the control. The control stays hidden unless other code makes it visible
            // again.
            UretimIsEmriKapatilabilir.Visible = false;

            // Mikro kullanıcı listesi
            var kullanicilar = MikroKullaniciData.GetKullanicilarDataTable(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroAnaDBName);
            MikroUserNo.DataSource = kullanicilar;
            // The value and display members contain spaces and have to match the column names of
            // the returned table. SelectedValue is then the "KULLANICI NO" cell of the chosen
            // user, and the list shows "KULLANICI ADI".
            MikroUserNo.ValueMember = "KULLANICI NO";
            MikroUserNo.DisplayMember = "KULLANICI ADI";

            // Stok sekme metin alanı seçenekleri
            var stokMetinSecenekleri = new DataTable();
            // This table supplies the rows of all twelve "MaksimumIskontoStoktanOku" lists below;
            // each list after the first gets its own copy, so they keep separate positions. A row
            // added, removed or renamed here shows up in every one of them at once. ID 0 means the
            // field is not used; 1 to 5 pick the stock text field the value is read from.
            stokMetinSecenekleri.Columns.Add("ID", typeof(int));
            stokMetinSecenekleri.Columns.Add("Isim", typeof(string));
            stokMetinSecenekleri.Rows.Add(0, "Kullanma");
            stokMetinSecenekleri.Rows.Add(1, "Stok kısa ismi");
            stokMetinSecenekleri.Rows.Add(2, "Stok Yabancı ismi");
            stokMetinSecenekleri.Rows.Add(3, "Stok Special 1");
            stokMetinSecenekleri.Rows.Add(4, "Stok Special 2");
            stokMetinSecenekleri.Rows.Add(5, "Stok Special 3");
            // This first list is bound to the original table, not a copy. Copy() takes the rows as
            // they are when it is called, so a row added to stokMetinSecenekleri at run time after
            // these copies reaches only this list. The other eleven keep the six rows shown.
            AlinanSiparisMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri;
            AlinanSiparisMaksimumIskontoStoktanOku.ValueMember = "ID";
            AlinanSiparisMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            // A copy of the same table is assigned here, so this list shows exactly the rows
            // of AlinanSiparisMaksimumIskontoStoktanOku.
            VerilenTeklifMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            // ValueMember and DisplayMember belong to the list, not the table, so copying the
            // table does not carry them over and each list sets them again.
            VerilenTeklifMaksimumIskontoStoktanOku.ValueMember = "ID";
            VerilenTeklifMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            // Each further Copy() returns a new DataTable with the same columns and rows.
            // ProformaSiparisMaksimumIskontoStoktanOku and the lists after it therefore get their
            // own position while still finding ID and Isim.
            ProformaSiparisMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            ProformaSiparisMaksimumIskontoStoktanOku.ValueMember = "ID";
            ProformaSiparisMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            SatisFaturasiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            SatisFaturasiMaksimumIskontoStoktanOku.ValueMember = "ID";
            SatisFaturasiMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            SatisIrsaliyesiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            SatisIrsaliyesiMaksimumIskontoStoktanOku.ValueMember = "ID";
            SatisIrsaliyesiMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            DepolarArasiSevkMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            DepolarArasiSevkMaksimumIskontoStoktanOku.ValueMember = "ID";
            DepolarArasiSevkMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            DepolarArasiSiparisMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            DepolarArasiSiparisMaksimumIskontoStoktanOku.ValueMember = "ID";
            DepolarArasiSiparisMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            DepolarArasiNakliyeFisiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            DepolarArasiNakliyeFisiMaksimumIskontoStoktanOku.ValueMember = "ID";
            DepolarArasiNakliyeFisiMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.ValueMember = "ID";
            AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            AlisFaturasiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            AlisFaturasiMaksimumIskontoStoktanOku.ValueMember = "ID";
            AlisFaturasiMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            AlisIrsaliyesiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            AlisIrsaliyesiMaksimumIskontoStoktanOku.ValueMember = "ID";
            AlisIrsaliyesiMaksimumIskontoStoktanOku.DisplayMember = "Isim";
            SatisIadeTalepFisiAlisinIadesiMaksimumIskontoStoktanOku.DataSource = stokMetinSecenekleri.Copy();
            SatisIadeTalepFisiAlisinIadesiMaksimumIskontoStoktanOku.ValueMember = "ID";
            SatisIadeTalepFisiAlisinIadesiMaksimumIskontoStoktanOku.DisplayMember = "Isim";

            // Set at the end of the constructor, before the form is shown, so it overrides any
            // StartPosition the designer code sets; the form opens centered on the screen.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
