/*
 * Imports collection document lines from an external SQL Server query into the form, using the
 * saved template named AktarimAyarlariAdi. SqlImport first loads every template setting and the
 * list of rewrite criteria, then runs the template query twice on one connection. The first pass
 * only gathers accounts, projects and responsibility centres missing from the firm database. Each
 * of those groups is then saved, passed to a confirmation method or ignored, depending on its
 * option. The second pass builds one IxmeTro.TahsilatEvrakSatir per row; each line then goes
 * through KriterleriUygula, non-null results join _satirlar._satirlar, and OtomatikEvrakSiraNoVer
 * may number the documents.
 */
using DevExpress.XtraEditors;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.ParametreTanimlari;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZendeFen.Mikro.Kurlar;
using CariData = ZendeFen.Mikro.Data.Sql.CariData;
using FirmaData = ZendeFen.Mikro.Data.Sql.FirmaData;
using ParametreData = ZendeFen.Mikro.Data.Sql.ParametreData;
using ProjeData = ZendeFen.Mikro.Data.Sql.ProjeData;
using SorumlulukMerkeziData = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData;
using SubeData = ZendeFen.Mikro.Data.Sql.SubeData;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        private void SqlImport(string AktarimAyarlariAdi, DateTime baslangic_tarihi, DateTime bitis_tarihi)
        {
            // The lookups by account code, e-mail, bank account and title, and the saving of new
            // accounts, go through Db.Connection. So it is opened against the firm database first
            // when it is not already open. An already open connection is reused without
            // reconnecting.
            if (Db.Connection.State != System.Data.ConnectionState.Open)
            {
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }

            // Holds the finished lines of the second pass. They are copied into
            // _satirlar._satirlar only after the try block, so if an exception stops the loop
            // midway, the lines built before it can still be added if the user chooses to
            // continue.
            System.ComponentModel.BindingList<IxmeTro.TahsilatEvrakSatir> tahsilatEvrakSatirlari = new System.ComponentModel.BindingList<IxmeTro.TahsilatEvrakSatir>();

            // The settings below are declared outside the try block but assigned inside it. A name
            // ending in _baslangic holds a 1-based column position in the query result, so a value
            // of 3 reads reader[2]. A value of 0 means the field is not read from the query. Where
            // a _sabit_kullan flag exists, it picks the matching _sabit_deger over the column. Any
            // _on_ek text is placed in front of the result, and _son_ek text after it.
            int evrak_tarihi_baslangic, satir_hesap_kodu_nakit_baslangic, firma_no, sube_no, dbc_no, belge_no_baslangic, belge_tarihi_baslangic,
            kur_baslangic, satir_cinsi_sabit_deger, satir_cinsi_baslangic;
            // Each satir_cinsi_veri_* is the exact text that the line-type column must contain,
            // after trimming, for a line to get that collection type. The comparison is ordinal
            // string equality, so it is case-sensitive.
            string satir_cinsi_veri_nakit, satir_cinsi_veri_musteri_ceki, satir_cinsi_veri_musteri_seneti, satir_cinsi_veri_musteri_kredi_karti,
            satir_cinsi_veri_gelen_havale, satir_cinsi_veri_giden_havale;
            // When true, every line gets satir_cinsi_sabit_deger cast to enum_tahsilat_cinsi, and
            // the line-type column is not read.
            bool satir_cinsi_sabit_kullan;

            // Each collection type has its own settings for the cash or bank account code of a
            // line: a fixed value, a column, a prefix and a suffix. The type chosen for a line in
            // the second pass decides which of the six groups is copied into the shared working
            // variables.
            bool satir_hesap_kodu_nakit_sabit_kullan; string satir_hesap_kodu_nakit_sabit_deger, satir_hesap_kodu_nakit_on_ek, satir_hesap_kodu_nakit_son_ek;
            bool satir_hesap_kodu_cek_sabit_kullan; string satir_hesap_kodu_cek_sabit_deger; int satir_hesap_kodu_cek_baslangic;
            string satir_hesap_kodu_cek_on_ek, satir_hesap_kodu_cek_son_ek;
            bool satir_hesap_kodu_senet_sabit_kullan; string satir_hesap_kodu_senet_sabit_deger; int satir_hesap_kodu_senet_baslangic;
            string satir_hesap_kodu_senet_on_ek, satir_hesap_kodu_senet_son_ek;
            bool satir_hesap_kodu_kredi_karti_sabit_kullan; string satir_hesap_kodu_kredi_karti_sabit_deger; int satir_hesap_kodu_kredi_karti_baslangic;
            string satir_hesap_kodu_kredi_karti_on_ek, satir_hesap_kodu_kredi_karti_son_ek;
            bool satir_hesap_kodu_gelen_havale_sabit_kullan; string satir_hesap_kodu_gelen_havale_sabit_deger; int satir_hesap_kodu_gelen_havale_baslangic;
            string satir_hesap_kodu_gelen_havale_on_ek, satir_hesap_kodu_gelen_havale_son_ek;
            bool satir_hesap_kodu_giden_havale_sabit_kullan; string satir_hesap_kodu_giden_havale_sabit_deger; int satir_hesap_kodu_giden_havale_baslangic;
            string satir_hesap_kodu_giden_havale_on_ek, satir_hesap_kodu_giden_havale_son_ek;

            // The account code comes from a fixed value or from a column. cari_kod2_baslangic is a
            // fallback column, used when the first column gives empty text.
            bool cari_kod_sabit_kullan; string cari_kod_sabit_deger;
            int cari_kod_baslangic;

            // A comma-separated list of lookup methods, tried in order to find an existing
            // account; for example "2,1" tries the tax or identity number before the code. Only
            // the entries "1" to "5" do anything. Other entries, including ones with spaces such
            // as " 1", match no case and are skipped.
            string cari_arama_secenekleri;
            bool cari_unvan_turkce_karakterleri_kaldir;
            // Column positions for account details. They feed both the search keys and the fields
            // of any new account built in the first pass. The address positions are read only when
            // the street column yields text.
            int cari_unvan_baslangic, cari_unvan2_baslangic, cari_vergi_no_baslangic, cari_tc_kimlik_no_baslangic, cari_vergi_dairesi_baslangic,
                cari_banka_hesap_no_baslangic, cari_adres_baslangic, cari_mahalle_baslangic, cari_ilce_baslangic, cari_il_baslangic, cari_ulke_baslangic,
                cari_posta_kodu_baslangic, cari_telefon_baslangic, cari_eposta_baslangic;

            // Project and responsibility centre codes each come from a fixed value or a column. An
            // empty result gives the line an empty project or centre object.
            bool proje_kodu_sabit_kullan; string proje_kodu_sabit_deger;
            int proje_kodu_baslangic;

            bool sor_mer_kodu_sabit_kullan; string sor_mer_kodu_sabit_deger;
            int sor_mer_kodu_baslangic;


            // plasiyer_kodu_sabit_kullan takes precedence over everything else. Otherwise
            // plasiyer_kodu_cariden_kullan overrides the column, taking the representative from
            // the matched account even when that value is empty.
            bool plasiyer_kodu_sabit_kullan; bool plasiyer_kodu_cariden_kullan; string plasiyer_kodu_sabit_deger;
            int plasiyer_kodu_baslangic;

            // satir_aciklama is the line's own description. aciklama1 to aciklama10 are separate
            // description fields on each line, each with its own fixed value, column and optional
            // prefix.
            bool satir_aciklama_sabit_kullan; string satir_aciklama_sabit_deger; int satir_aciklama_baslangic;

            bool aciklama1_sabit_kullan; string aciklama1_sabit_deger; int aciklama1_baslangic;
            bool aciklama2_sabit_kullan; string aciklama2_sabit_deger; int aciklama2_baslangic;
            bool aciklama3_sabit_kullan; string aciklama3_sabit_deger; int aciklama3_baslangic;
            bool aciklama4_sabit_kullan; string aciklama4_sabit_deger; int aciklama4_baslangic;
            bool aciklama5_sabit_kullan; string aciklama5_sabit_deger; int aciklama5_baslangic;
            bool aciklama6_sabit_kullan; string aciklama6_sabit_deger; int aciklama6_baslangic;
            bool aciklama7_sabit_kullan; string aciklama7_sabit_deger; int aciklama7_baslangic;
            bool aciklama8_sabit_kullan; string aciklama8_sabit_deger; int aciklama8_baslangic;
            bool aciklama9_sabit_kullan; string aciklama9_sabit_deger; int aciklama9_baslangic;
            bool aciklama10_sabit_kullan; string aciklama10_sabit_deger; int aciklama10_baslangic;

            // Prefix settings. When a _kullan flag is on, the _deger text goes in front of the
            // description even when the description itself is empty, so an empty column with the
            // prefix "TAH-" still yields "TAH-".
            bool satir_aciklama_on_ek_kullan; string satir_aciklama_on_ek_deger;
            bool aciklama1_on_ek_kullan; string aciklama1_on_ek_deger;
            bool aciklama2_on_ek_kullan; string aciklama2_on_ek_deger;
            bool aciklama3_on_ek_kullan; string aciklama3_on_ek_deger;
            bool aciklama4_on_ek_kullan; string aciklama4_on_ek_deger;
            bool aciklama5_on_ek_kullan; string aciklama5_on_ek_deger;
            bool aciklama6_on_ek_kullan; string aciklama6_on_ek_deger;
            bool aciklama7_on_ek_kullan; string aciklama7_on_ek_deger;
            bool aciklama8_on_ek_kullan; string aciklama8_on_ek_deger;
            bool aciklama9_on_ek_kullan; string aciklama9_on_ek_deger;
            bool aciklama10_on_ek_kullan; string aciklama10_on_ek_deger;

            // Three special fields. In the first pass they fill both a new account and its
            // address; in the second pass they fill the degistirspecialalan values of each line.
            bool ozel_alan_1_sabit_kullan; string ozel_alan_1_sabit_deger; int ozel_alan_1_baslangic;
            bool ozel_alan_2_sabit_kullan; string ozel_alan_2_sabit_deger; int ozel_alan_2_baslangic;
            bool ozel_alan_3_sabit_kullan; string ozel_alan_3_sabit_deger; int ozel_alan_3_baslangic;

            // evrak_sira_otomatik_ver is the only setting read after the try/catch, so it is given
            // a value here. If an exception happens before the template assigns it, the automatic
            // numbering does not run.
            bool evrak_seri_sabit_kullan; string evrak_seri_sabit_deger; int evrak_seri_baslangic; bool evrak_sira_otomatik_ver = false;
            int evrak_sira_baslangic;

            // When cari_kodu_on_ek_kullan is on, cari_kodu_on_ek_satis is placed in front of every
            // account code, fixed or read from a column, before any lookup is made.
            bool cari_kodu_on_ek_kullan; string cari_kodu_on_ek_satis;

            // Accounting code settings for new accounts. In fixed mode the values come from
            // cari_muh_kod_satis, cari_muh_kod1_satis and cari_muh_kod2_satis, declared further
            // down, not from _sabit_deger keys.
            bool cari_muh_kod_satis_sabit_kullan;
            int cari_muh_kod_satis_baslangic;

            bool cari_muh_kod1_satis_sabit_kullan;
            int cari_muh_kod1_satis_baslangic;

            bool cari_muh_kod2_satis_sabit_kullan;
            int cari_muh_kod2_satis_baslangic;

            bool cari_Ana_cari_kodu_sabit_kullan; string cari_Ana_cari_kodu_sabit_deger;
            int cari_Ana_cari_kodu_baslangic;

            bool cari_temsilci_kodu_sabit_kullan; string cari_temsilci_kodu_sabit_deger;
            int cari_temsilci_kodu_baslangic;

            bool cari_grup_kodu_sabit_kullan; string cari_grup_kodu_sabit_deger;
            int cari_grup_kodu_baslangic;


            bool cari_sektor_kodu_sabit_kullan; string cari_sektor_kodu_sabit_deger;
            int cari_sektor_kodu_baslangic;


            bool cari_bolge_kodu_sabit_kullan; string cari_bolge_kodu_sabit_deger;
            int cari_bolge_kodu_baslangic;


            bool cari_wwwadresi_sabit_kullan; string cari_wwwadresi_sabit_deger;
            int cari_wwwadresi_baslangic;


            bool cari_CepTel_sabit_kullan; string cari_CepTel_sabit_deger;
            int cari_CepTel_baslangic;


            bool cari_satis_isk_kod_sabit_kullan; string cari_satis_isk_kod_sabit_deger;
            int cari_satis_isk_kod_baslangic;


            bool cari_sicil_no_sabit_kullan; string cari_sicil_no_sabit_deger;
            int cari_sicil_no_baslangic;


            bool cari_VarsayilanGirisDepo_sabit_kullan; string cari_VarsayilanGirisDepo_sabit_deger;
            int cari_VarsayilanGirisDepo_baslangic;

            bool cari_VarsayilanCikisDepo_sabit_kullan; string cari_VarsayilanCikisDepo_sabit_deger;
            int cari_VarsayilanCikisDepo_baslangic;

            // Portal settings for new accounts. cari_Portal_Enabled is copied as it is. The text
            // value comes from a fixed value or a column, and column values are cut to 127
            // characters.
            bool cari_Portal_PW_sabit_kullan; string cari_Portal_PW_sabit_deger; int cari_Portal_PW_baslangic; bool cari_Portal_Enabled;

            // Currency settings copied unchanged onto every new account; they are never read from
            // the query.
            int cari_doviz_cinsi;

            int cari_doviz_cinsi1;

            int cari_doviz_cinsi2;

            string cari_muh_kod_satis; string cari_muh_kod1_satis; string cari_muh_kod2_satis;

            // The amount source, plus up to two arithmetic steps applied to it in order. An
            // islem_tipi of 0 switches a step off.
            bool satir_tutar_sabit_kullan; string satir_tutar_sabit_deger; int satir_tutar_baslangic;
            int satir_tutar_islem_1_islem_tipi; int satir_tutar_islem_1_baslangic;
            int satir_tutar_islem_2_islem_tipi; int satir_tutar_islem_2_baslangic;

            // Due date settings. For cash, card and transfer lines, the document date later
            // overrides them.
            bool satir_vadesi_sabit_kullan; string satir_vadesi_sabit_deger; int satir_vadesi_baslangic;

            // Per-line settings for the line's responsibility centre and for the cheque or note
            // (sck) details. Each comes from a fixed value or a column.
            bool satir_sorumlulukmerkezi_sabit_kullan; string satir_sorumlulukmerkezi_sabit_deger; int satir_sorumlulukmerkezi_baslangic;
            bool satir_sck_banka_adres1_sabit_kullan; string satir_sck_banka_adres1_sabit_deger; int satir_sck_banka_adres1_baslangic;
            bool satir_sck_bankano_sabit_kullan; string satir_sck_bankano_sabit_deger; int satir_sck_bankano_baslangic;
            bool satir_sck_borclu_sabit_kullan; string satir_sck_borclu_sabit_deger; int satir_sck_borclu_baslangic;
            bool satir_sck_hesapno_sehir_sabit_kullan; string satir_sck_hesapno_sehir_sabit_deger; int satir_sck_hesapno_sehir_baslangic;
            bool satir_sck_no_sabit_kullan; string satir_sck_no_sabit_deger; int satir_sck_no_baslangic;
            bool satir_sck_sube_adres2_sabit_kullan; string satir_sck_sube_adres2_sabit_deger; int satir_sck_sube_adres2_baslangic;
            bool satir_sck_TCMB_Banka_kodu_sabit_kullan; string satir_sck_TCMB_Banka_kodu_sabit_deger; int satir_sck_TCMB_Banka_kodu_baslangic;
            bool satir_sck_TCMB_il_kodu_sabit_kullan; string satir_sck_TCMB_il_kodu_sabit_deger; int satir_sck_TCMB_il_kodu_baslangic;
            bool satir_sck_TCMB_Sube_kodu_sabit_kullan; string satir_sck_TCMB_Sube_kodu_sabit_deger; int satir_sck_TCMB_Sube_kodu_baslangic;
            bool satir_sck_vdaire_no_sabit_kullan; string satir_sck_vdaire_no_sabit_deger; int satir_sck_vdaire_no_baslangic;

            // The line reference follows the same fixed-or-column pattern and is reset to empty on
            // every line that has no fixed value.
            bool satir_referans_sabit_kullan; string satir_referans_sabit_deger; int satir_referans_baslangic;

            // Criteria columns hold text, number and yes/no values stored on each line for
            // KriterleriUygula. A yes/no value is true only when the trimmed column text exactly
            // equals the configured _evet_icin_deger, so "E" matches "E" but not "e".
            int kriter_metin1_baslangic; int kriter_metin2_baslangic; int kriter_metin3_baslangic; int kriter_metin4_baslangic; int kriter_metin5_baslangic;
            int kriter_double1_baslangic; int kriter_double2_baslangic; int kriter_double3_baslangic; int kriter_double4_baslangic; int kriter_double5_baslangic;
            int kriter_bool1_baslangic; string kriter_bool1_evet_icin_deger; int kriter_bool2_baslangic; string kriter_bool2_evet_icin_deger;
            int kriter_bool3_baslangic; string kriter_bool3_evet_icin_deger; int kriter_bool4_baslangic; string kriter_bool4_evet_icin_deger;
            int kriter_bool5_baslangic; string kriter_bool5_evet_icin_deger;

            // cari_muhartikeli doubles as the fixed value when cari_muhartikeli_sabit_kullan is
            // on.
            string cari_muhartikeli; bool cari_muhartikeli_sabit_kullan; int cari_muhartikeli_baslangic;

            // With kayit_id_otomatik_ver on, the record id is the row's 0-based position in the
            // second pass. Otherwise it is parsed from a column, and it is 0 when the column is
            // unmapped or not numeric.
            bool kayit_id_otomatik_ver; int kayit_id_baslangic;

            // The three otomatik_hesap_acma_secenek values decide what happens to missing records
            // after the first pass. 0 does nothing, 1 saves them all, and 2 passes the list to a
            // confirmation method. Any other number also does nothing.
            int otomatik_hesap_acma_secenek_cari;

            int otomatik_hesap_acma_secenek_proje;

            int otomatik_hesap_acma_secenek_sorumluluk;
            int cari_kod2_baslangic;

            // Project fields, used only when a new project is built in the first pass. Column
            // values are cut to fixed lengths.
            bool pro_adi_sabit_kullan; string pro_adi_sabit_deger; int pro_adi_baslangic;
            bool pro_musterikodu_sabit_kullan; string pro_musterikodu_sabit_deger; int pro_musterikodu_baslangic;
            bool pro_sormerkodu_sabit_kullan; string pro_sormerkodu_sabit_deger; int pro_sormerkodu_baslangic;
            bool pro_grupkodu_sabit_kullan; string pro_grupkodu_sabit_deger; int pro_grupkodu_baslangic;
            bool pro_sektorkodu_sabit_kullan; string pro_sektorkodu_sabit_deger; int pro_sektorkodu_baslangic;
            bool pro_bolgekodu_sabit_kullan; string pro_bolgekodu_sabit_deger; int pro_bolgekodu_baslangic;
            bool pro_ana_projekodu_sabit_kullan; string pro_ana_projekodu_sabit_deger; int pro_ana_projekodu_baslangic;
            bool pro_aciklama_sabit_kullan; string pro_aciklama_sabit_deger; int pro_aciklama_baslangic;
            bool pro_muh_kod_artikeli_sabit_kullan; string pro_muh_kod_artikeli_sabit_deger; int pro_muh_kod_artikeli_baslangic;

            // Name and accounting article of new responsibility centres, using the same
            // fixed-or-column pattern.
            bool som_isim_sabit_kullan; string som_isim_sabit_deger; int som_isim_baslangic;
            bool som_MuhArtikeli_sabit_kullan; string som_MuhArtikeli_sabit_deger; int som_MuhArtikeli_baslangic;

            // Counts the rows read in the current pass and is reset to 0 when each pass starts.
            // The catch block reports it, which is why it is initialised here. It shows how many
            // rows of the failing pass were finished, but not which pass failed.
            int toplam = 0;

            try
            {
                // Builds the template's parameter set, which names every key read below.
                ZendeFen.Mikro.ParametreTanimlari.Parametreler parametreler_sqlsablon = ZendeFen.Mikro.ParametreTanimlari.ParametrelerDefault.TahsilatAktarimSqlSablon(AktarimAyarlariAdi);
                // Fills that set from the settings stored in the firm database under
                // TahsilatAktarim / SqlAktarimSablon for this template name. Every _GetParametre
                // call that follows reads from this one object.
                ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler_sqlsablon, "TahsilatAktarim", "", "SqlAktarimSablon", AktarimAyarlariAdi);
                // Comma-separated names of saved criteria; each name is loaded below as its own
                // parameter set.
                string KriterListesi = parametreler_sqlsablon._GetParametre("KriterListesi")._GetString;
                // Connection details of the external server that runs the query. They are separate
                // from the firm database connection used for lookups and saving.
                string SqlServer = parametreler_sqlsablon._GetParametre("SqlServer")._GetString;
                string SqlServerPort = parametreler_sqlsablon._GetParametre("SqlServerPort")._GetString;
                string SqlUserName = parametreler_sqlsablon._GetParametre("SqlUserName")._GetString;
                string SqlPassword = parametreler_sqlsablon._GetParametre("SqlPassword")._GetString;
                string DBName = parametreler_sqlsablon._GetParametre("DBName")._GetString;

                // The SQL text run on the external server. It runs twice, and every _baslangic
                // setting refers to a position in its select list. Reordering its columns
                // therefore means updating the template's column numbers.
                string Query = parametreler_sqlsablon._GetParametre("Query")._GetString;

                // Firm, branch and DBC numbers are fixed for the whole template. firma and sube
                // are looked up from them on every row, and dbc_no is copied as it is.
                firma_no = parametreler_sqlsablon._GetParametre("firma_no")._GetInt;
                sube_no = parametreler_sqlsablon._GetParametre("sube_no")._GetInt;
                dbc_no = parametreler_sqlsablon._GetParametre("dbc_no")._GetInt;
                // Column positions for the evrak date, the belge number and date, and the exchange
                // rate.
                evrak_tarihi_baslangic = parametreler_sqlsablon._GetParametre("evrak_tarihi_baslangic")._GetInt;
                belge_no_baslangic = parametreler_sqlsablon._GetParametre("belge_no_baslangic")._GetInt;
                belge_tarihi_baslangic = parametreler_sqlsablon._GetParametre("belge_tarihi_baslangic")._GetInt;
                kur_baslangic = parametreler_sqlsablon._GetParametre("kur_baslangic")._GetInt;

                // Read as an integer and later cast to enum_tahsilat_cinsi, so it only means a
                // known type when it equals one of that enum's numeric values.
                satir_cinsi_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_cinsi_sabit_kullan")._GetBoolean;
                satir_cinsi_sabit_deger = parametreler_sqlsablon._GetParametre("satir_cinsi_sabit_deger")._GetInt;
                satir_cinsi_baslangic = parametreler_sqlsablon._GetParametre("satir_cinsi_baslangic")._GetInt;

                // Text markers for the six collection types, compared with the line-type column in
                // the second pass.
                satir_cinsi_veri_nakit = parametreler_sqlsablon._GetParametre("satir_cinsi_veri_nakit")._GetString;
                satir_cinsi_veri_musteri_ceki = parametreler_sqlsablon._GetParametre("satir_cinsi_veri_musteri_ceki")._GetString;
                satir_cinsi_veri_musteri_seneti = parametreler_sqlsablon._GetParametre("satir_cinsi_veri_musteri_seneti")._GetString;
                satir_cinsi_veri_musteri_kredi_karti = parametreler_sqlsablon._GetParametre("satir_cinsi_veri_musteri_kredi_karti")._GetString;
                satir_cinsi_veri_gelen_havale = parametreler_sqlsablon._GetParametre("satir_cinsi_veri_gelen_havale")._GetString;
                satir_cinsi_veri_giden_havale = parametreler_sqlsablon._GetParametre("satir_cinsi_veri_giden_havale")._GetString;

                // Cash account code settings. The cheque, note, card, incoming transfer and
                // outgoing transfer groups that follow use the same five keys.
                satir_hesap_kodu_nakit_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_nakit_sabit_kullan")._GetBoolean;
                satir_hesap_kodu_nakit_sabit_deger = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_nakit_sabit_deger")._GetString;
                satir_hesap_kodu_nakit_baslangic = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_nakit_baslangic")._GetInt;
                satir_hesap_kodu_nakit_on_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_nakit_on_ek")._GetString;
                satir_hesap_kodu_nakit_son_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_nakit_son_ek")._GetString;

                satir_hesap_kodu_cek_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_cek_sabit_kullan")._GetBoolean;
                satir_hesap_kodu_cek_sabit_deger = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_cek_sabit_deger")._GetString;
                satir_hesap_kodu_cek_baslangic = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_cek_baslangic")._GetInt;
                satir_hesap_kodu_cek_on_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_cek_on_ek")._GetString;
                satir_hesap_kodu_cek_son_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_cek_son_ek")._GetString;

                satir_hesap_kodu_senet_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_senet_sabit_kullan")._GetBoolean;
                satir_hesap_kodu_senet_sabit_deger = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_senet_sabit_deger")._GetString;
                satir_hesap_kodu_senet_baslangic = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_senet_baslangic")._GetInt;
                satir_hesap_kodu_senet_on_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_senet_on_ek")._GetString;
                satir_hesap_kodu_senet_son_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_senet_son_ek")._GetString;

                satir_hesap_kodu_kredi_karti_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_kredi_karti_sabit_kullan")._GetBoolean;
                satir_hesap_kodu_kredi_karti_sabit_deger = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_kredi_karti_sabit_deger")._GetString;
                satir_hesap_kodu_kredi_karti_baslangic = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_kredi_karti_baslangic")._GetInt;
                satir_hesap_kodu_kredi_karti_on_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_kredi_karti_on_ek")._GetString;
                satir_hesap_kodu_kredi_karti_son_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_kredi_karti_son_ek")._GetString;



                satir_hesap_kodu_gelen_havale_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_gelen_havale_sabit_kullan")._GetBoolean;
                satir_hesap_kodu_gelen_havale_sabit_deger = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_gelen_havale_sabit_deger")._GetString;
                satir_hesap_kodu_gelen_havale_baslangic = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_gelen_havale_baslangic")._GetInt;
                satir_hesap_kodu_gelen_havale_on_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_gelen_havale_on_ek")._GetString;
                satir_hesap_kodu_gelen_havale_son_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_gelen_havale_son_ek")._GetString;

                satir_hesap_kodu_giden_havale_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_giden_havale_sabit_kullan")._GetBoolean;
                satir_hesap_kodu_giden_havale_sabit_deger = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_giden_havale_sabit_deger")._GetString;
                satir_hesap_kodu_giden_havale_baslangic = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_giden_havale_baslangic")._GetInt;
                satir_hesap_kodu_giden_havale_on_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_giden_havale_on_ek")._GetString;
                satir_hesap_kodu_giden_havale_son_ek = parametreler_sqlsablon._GetParametre("satir_hesap_kodu_giden_havale_son_ek")._GetString;

                // Fixed account code, its column, and further down the search options that use it.
                cari_kod_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_kod_sabit_kullan")._GetBoolean;
                cari_kod_sabit_deger = parametreler_sqlsablon._GetParametre("cari_kod_sabit_deger")._GetString;
                cari_kod_baslangic = parametreler_sqlsablon._GetParametre("cari_kod_baslangic")._GetInt;
                // Kept as a single string and split again for each row in both passes.
                cari_arama_secenekleri = parametreler_sqlsablon._GetParametre("cari_arama_secenekleri")._GetString;
                cari_unvan_turkce_karakterleri_kaldir = parametreler_sqlsablon._GetParametre("cari_unvan_turkce_karakterleri_kaldir")._GetBoolean;
                cari_unvan_baslangic = parametreler_sqlsablon._GetParametre("cari_unvan_baslangic")._GetInt;
                cari_unvan2_baslangic = parametreler_sqlsablon._GetParametre("cari_unvan2_baslangic")._GetInt;
                cari_vergi_no_baslangic = parametreler_sqlsablon._GetParametre("cari_vergi_no_baslangic")._GetInt;
                cari_tc_kimlik_no_baslangic = parametreler_sqlsablon._GetParametre("cari_tc_kimlik_no_baslangic")._GetInt;
                cari_vergi_dairesi_baslangic = parametreler_sqlsablon._GetParametre("cari_vergi_dairesi_baslangic")._GetInt;
                cari_banka_hesap_no_baslangic = parametreler_sqlsablon._GetParametre("cari_banka_hesap_no_baslangic")._GetInt;
                cari_adres_baslangic = parametreler_sqlsablon._GetParametre("cari_adres_baslangic")._GetInt;
                cari_mahalle_baslangic = parametreler_sqlsablon._GetParametre("cari_mahalle_baslangic")._GetInt;
                cari_ilce_baslangic = parametreler_sqlsablon._GetParametre("cari_ilce_baslangic")._GetInt;
                cari_il_baslangic = parametreler_sqlsablon._GetParametre("cari_il_baslangic")._GetInt;
                cari_ulke_baslangic = parametreler_sqlsablon._GetParametre("cari_ulke_baslangic")._GetInt;
                cari_posta_kodu_baslangic = parametreler_sqlsablon._GetParametre("cari_posta_kodu_baslangic")._GetInt;
                cari_telefon_baslangic = parametreler_sqlsablon._GetParametre("cari_telefon_baslangic")._GetInt;
                cari_eposta_baslangic = parametreler_sqlsablon._GetParametre("cari_eposta_baslangic")._GetInt;

                // Project code source; it drives both project discovery in the first pass and the
                // project lookup in the second.
                proje_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("proje_kodu_sabit_kullan")._GetBoolean;
                proje_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("proje_kodu_sabit_deger")._GetString;
                proje_kodu_baslangic = parametreler_sqlsablon._GetParametre("proje_kodu_baslangic")._GetInt;

                // Responsibility centre code source, used the same way as the project code.
                sor_mer_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("sor_mer_kodu_sabit_kullan")._GetBoolean;
                sor_mer_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("sor_mer_kodu_sabit_deger")._GetString;
                sor_mer_kodu_baslangic = parametreler_sqlsablon._GetParametre("sor_mer_kodu_baslangic")._GetInt;


                // plasiyer_kodu_cariden_kullan only matters when the fixed representative code is
                // off.
                plasiyer_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("plasiyer_kodu_sabit_kullan")._GetBoolean;
                plasiyer_kodu_cariden_kullan = parametreler_sqlsablon._GetParametre("plasiyer_kodu_cariden_kullan")._GetBoolean;
                plasiyer_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("plasiyer_kodu_sabit_deger")._GetString;
                plasiyer_kodu_baslangic = parametreler_sqlsablon._GetParametre("plasiyer_kodu_baslangic")._GetInt;

                // Line description source; its prefix is read further down.
                satir_aciklama_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_aciklama_sabit_kullan")._GetBoolean;
                satir_aciklama_sabit_deger = parametreler_sqlsablon._GetParametre("satir_aciklama_sabit_deger")._GetString;
                satir_aciklama_baslangic = parametreler_sqlsablon._GetParametre("satir_aciklama_baslangic")._GetInt;

                // Description 1; descriptions 2 to 10 repeat the same three keys.
                aciklama1_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama1_sabit_kullan")._GetBoolean;
                aciklama1_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama1_sabit_deger")._GetString;
                aciklama1_baslangic = parametreler_sqlsablon._GetParametre("aciklama1_baslangic")._GetInt;

                aciklama2_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama2_sabit_kullan")._GetBoolean;
                aciklama2_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama2_sabit_deger")._GetString;
                aciklama2_baslangic = parametreler_sqlsablon._GetParametre("aciklama2_baslangic")._GetInt;

                aciklama3_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama3_sabit_kullan")._GetBoolean;
                aciklama3_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama3_sabit_deger")._GetString;
                aciklama3_baslangic = parametreler_sqlsablon._GetParametre("aciklama3_baslangic")._GetInt;

                aciklama4_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama4_sabit_kullan")._GetBoolean;
                aciklama4_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama4_sabit_deger")._GetString;
                aciklama4_baslangic = parametreler_sqlsablon._GetParametre("aciklama4_baslangic")._GetInt;

                aciklama5_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama5_sabit_kullan")._GetBoolean;
                aciklama5_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama5_sabit_deger")._GetString;
                aciklama5_baslangic = parametreler_sqlsablon._GetParametre("aciklama5_baslangic")._GetInt;

                aciklama6_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama6_sabit_kullan")._GetBoolean;
                aciklama6_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama6_sabit_deger")._GetString;
                aciklama6_baslangic = parametreler_sqlsablon._GetParametre("aciklama6_baslangic")._GetInt;

                aciklama7_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama7_sabit_kullan")._GetBoolean;
                aciklama7_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama7_sabit_deger")._GetString;
                aciklama7_baslangic = parametreler_sqlsablon._GetParametre("aciklama7_baslangic")._GetInt;

                aciklama8_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama8_sabit_kullan")._GetBoolean;
                aciklama8_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama8_sabit_deger")._GetString;
                aciklama8_baslangic = parametreler_sqlsablon._GetParametre("aciklama8_baslangic")._GetInt;

                aciklama9_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama9_sabit_kullan")._GetBoolean;
                aciklama9_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama9_sabit_deger")._GetString;
                aciklama9_baslangic = parametreler_sqlsablon._GetParametre("aciklama9_baslangic")._GetInt;

                aciklama10_sabit_kullan = parametreler_sqlsablon._GetParametre("aciklama10_sabit_kullan")._GetBoolean;
                aciklama10_sabit_deger = parametreler_sqlsablon._GetParametre("aciklama10_sabit_deger")._GetString;
                aciklama10_baslangic = parametreler_sqlsablon._GetParametre("aciklama10_baslangic")._GetInt;

                // Special field 1; fields 2 and 3 repeat the pattern.
                ozel_alan_1_sabit_kullan = parametreler_sqlsablon._GetParametre("ozel_alan_1_sabit_kullan")._GetBoolean;
                ozel_alan_1_sabit_deger = parametreler_sqlsablon._GetParametre("ozel_alan_1_sabit_deger")._GetString;
                ozel_alan_1_baslangic = parametreler_sqlsablon._GetParametre("ozel_alan_1_baslangic")._GetInt;

                ozel_alan_2_sabit_kullan = parametreler_sqlsablon._GetParametre("ozel_alan_2_sabit_kullan")._GetBoolean;
                ozel_alan_2_sabit_deger = parametreler_sqlsablon._GetParametre("ozel_alan_2_sabit_deger")._GetString;
                ozel_alan_2_baslangic = parametreler_sqlsablon._GetParametre("ozel_alan_2_baslangic")._GetInt;

                ozel_alan_3_sabit_kullan = parametreler_sqlsablon._GetParametre("ozel_alan_3_sabit_kullan")._GetBoolean;
                ozel_alan_3_sabit_deger = parametreler_sqlsablon._GetParametre("ozel_alan_3_sabit_deger")._GetString;
                ozel_alan_3_baslangic = parametreler_sqlsablon._GetParametre("ozel_alan_3_baslangic")._GetInt;

                // Document series settings. The sequence has a column setting only, with no fixed
                // value.
                evrak_seri_sabit_kullan = parametreler_sqlsablon._GetParametre("evrak_seri_sabit_kullan")._GetBoolean;
                evrak_seri_sabit_deger = parametreler_sqlsablon._GetParametre("evrak_seri_sabit_deger")._GetString;
                evrak_seri_baslangic = parametreler_sqlsablon._GetParametre("evrak_seri_baslangic")._GetInt;
                evrak_sira_baslangic = parametreler_sqlsablon._GetParametre("evrak_sira_baslangic")._GetInt;

                // The satis prefix is the one placed before account codes in both passes.
                cari_kodu_on_ek_kullan = parametreler_sqlsablon._GetParametre("cari_kodu_on_ek_kullan")._GetBoolean;
                cari_kodu_on_ek_satis = parametreler_sqlsablon._GetParametre("cari_kodu_on_ek_satis")._GetString;
                string cari_kodu_on_ek_alis = parametreler_sqlsablon._GetParametre("cari_kodu_on_ek_alis")._GetString;

                // Prefix flags and texts for the line description and the ten descriptions.
                satir_aciklama_on_ek_kullan = parametreler_sqlsablon._GetParametre("satir_aciklama_on_ek_kullan")._GetBoolean;
                satir_aciklama_on_ek_deger = parametreler_sqlsablon._GetParametre("satir_aciklama_on_ek_deger")._GetString;

                aciklama1_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama1_on_ek_kullan")._GetBoolean;
                aciklama1_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama1_on_ek_deger")._GetString;

                aciklama2_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama2_on_ek_kullan")._GetBoolean;
                aciklama2_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama2_on_ek_deger")._GetString;

                aciklama3_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama3_on_ek_kullan")._GetBoolean;
                aciklama3_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama3_on_ek_deger")._GetString;

                aciklama4_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama4_on_ek_kullan")._GetBoolean;
                aciklama4_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama4_on_ek_deger")._GetString;

                aciklama5_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama5_on_ek_kullan")._GetBoolean;
                aciklama5_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama5_on_ek_deger")._GetString;

                aciklama6_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama6_on_ek_kullan")._GetBoolean;
                aciklama6_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama6_on_ek_deger")._GetString;

                aciklama7_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama7_on_ek_kullan")._GetBoolean;
                aciklama7_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama7_on_ek_deger")._GetString;

                aciklama8_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama8_on_ek_kullan")._GetBoolean;
                aciklama8_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama8_on_ek_deger")._GetString;

                aciklama9_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama9_on_ek_kullan")._GetBoolean;
                aciklama9_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama9_on_ek_deger")._GetString;

                aciklama10_on_ek_kullan = parametreler_sqlsablon._GetParametre("aciklama10_on_ek_kullan")._GetBoolean;
                aciklama10_on_ek_deger = parametreler_sqlsablon._GetParametre("aciklama10_on_ek_deger")._GetString;

                // When true, a numeric province column is treated as a licence plate code and
                // replaced by a province name in new account addresses.
                bool cari_il_bilgisi_plaka_kodu = parametreler_sqlsablon._GetParametre("cari_il_bilgisi_plaka_kodu")._GetBoolean;

                // Currency numbers applied to every new account.
                cari_doviz_cinsi = parametreler_sqlsablon._GetParametre("cari_doviz_cinsi")._GetInt;

                cari_doviz_cinsi1 = parametreler_sqlsablon._GetParametre("cari_doviz_cinsi1")._GetInt;

                cari_doviz_cinsi2 = parametreler_sqlsablon._GetParametre("cari_doviz_cinsi2")._GetInt;

                // Fixed accounting codes, used when the matching _sabit_kullan flag is read as
                // true further down.
                cari_muh_kod_satis =  parametreler_sqlsablon._GetParametre("cari_muh_kod_satis")._GetString;
                cari_muh_kod1_satis = parametreler_sqlsablon._GetParametre("cari_muh_kod1_satis")._GetString;
                cari_muh_kod2_satis = parametreler_sqlsablon._GetParametre("cari_muh_kod2_satis")._GetString;

                // The fixed accounting article for new accounts.
                cari_muhartikeli = parametreler_sqlsablon._GetParametre("cari_muhartikeli")._GetString;

                // The second account code column, tried only when the first account code column
                // gives empty text.
                cari_kod2_baslangic =  parametreler_sqlsablon._GetParametre("cari_kod2_baslangic")._GetInt;

                kriter_metin1_baslangic = parametreler_sqlsablon._GetParametre("kriter_metin1_baslangic")._GetInt;
                kriter_metin2_baslangic = parametreler_sqlsablon._GetParametre("kriter_metin2_baslangic")._GetInt;
                kriter_metin3_baslangic = parametreler_sqlsablon._GetParametre("kriter_metin3_baslangic")._GetInt;
                kriter_metin4_baslangic = parametreler_sqlsablon._GetParametre("kriter_metin4_baslangic")._GetInt;
                kriter_metin5_baslangic = parametreler_sqlsablon._GetParametre("kriter_metin5_baslangic")._GetInt;

                kriter_double1_baslangic = parametreler_sqlsablon._GetParametre("kriter_double1_baslangic")._GetInt;
                kriter_double2_baslangic = parametreler_sqlsablon._GetParametre("kriter_double2_baslangic")._GetInt;
                kriter_double3_baslangic = parametreler_sqlsablon._GetParametre("kriter_double3_baslangic")._GetInt;
                kriter_double4_baslangic = parametreler_sqlsablon._GetParametre("kriter_double4_baslangic")._GetInt;
                kriter_double5_baslangic = parametreler_sqlsablon._GetParametre("kriter_double5_baslangic")._GetInt;

                // Yes/no criteria pair a column with the text that counts as yes.
                kriter_bool1_baslangic = parametreler_sqlsablon._GetParametre("kriter_bool1_baslangic")._GetInt;
                kriter_bool1_evet_icin_deger = parametreler_sqlsablon._GetParametre("kriter_bool1_evet_icin_deger")._GetString;

                kriter_bool2_baslangic = parametreler_sqlsablon._GetParametre("kriter_bool2_baslangic")._GetInt;
                kriter_bool2_evet_icin_deger = parametreler_sqlsablon._GetParametre("kriter_bool2_evet_icin_deger")._GetString;

                kriter_bool3_baslangic = parametreler_sqlsablon._GetParametre("kriter_bool3_baslangic")._GetInt;
                kriter_bool3_evet_icin_deger = parametreler_sqlsablon._GetParametre("kriter_bool3_evet_icin_deger")._GetString;

                kriter_bool4_baslangic = parametreler_sqlsablon._GetParametre("kriter_bool4_baslangic")._GetInt;
                kriter_bool4_evet_icin_deger = parametreler_sqlsablon._GetParametre("kriter_bool4_evet_icin_deger")._GetString;

                kriter_bool5_baslangic = parametreler_sqlsablon._GetParametre("kriter_bool5_baslangic")._GetInt;
                kriter_bool5_evet_icin_deger = parametreler_sqlsablon._GetParametre("kriter_bool5_evet_icin_deger")._GetString;

                kayit_id_otomatik_ver = parametreler_sqlsablon._GetParametre("kayit_id_otomatik_ver")._GetBoolean;
                kayit_id_baslangic = parametreler_sqlsablon._GetParametre("kayit_id_baslangic")._GetInt;

                otomatik_hesap_acma_secenek_cari = parametreler_sqlsablon._GetParametre("otomatik_hesap_acma_secenek_cari")._GetInt;
                otomatik_hesap_acma_secenek_proje = parametreler_sqlsablon._GetParametre("otomatik_hesap_acma_secenek_proje")._GetInt;
                otomatik_hesap_acma_secenek_sorumluluk = parametreler_sqlsablon._GetParametre("otomatik_hesap_acma_secenek_sorumluluk")._GetInt;

                evrak_sira_otomatik_ver = parametreler_sqlsablon._GetParametre("evrak_sira_otomatik_ver")._GetBoolean;

                pro_adi_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_adi_sabit_kullan")._GetBoolean;
                pro_adi_sabit_deger = parametreler_sqlsablon._GetParametre("pro_adi_sabit_deger")._GetString;
                pro_adi_baslangic = parametreler_sqlsablon._GetParametre("pro_adi_baslangic")._GetInt;

                pro_musterikodu_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_musterikodu_sabit_kullan")._GetBoolean;
                pro_musterikodu_sabit_deger = parametreler_sqlsablon._GetParametre("pro_musterikodu_sabit_deger")._GetString;
                pro_musterikodu_baslangic = parametreler_sqlsablon._GetParametre("pro_musterikodu_baslangic")._GetInt;

                pro_sormerkodu_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_sormerkodu_sabit_kullan")._GetBoolean;
                pro_sormerkodu_sabit_deger = parametreler_sqlsablon._GetParametre("pro_sormerkodu_sabit_deger")._GetString;
                pro_sormerkodu_baslangic = parametreler_sqlsablon._GetParametre("pro_sormerkodu_baslangic")._GetInt;

                pro_grupkodu_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_grupkodu_sabit_kullan")._GetBoolean;
                pro_grupkodu_sabit_deger = parametreler_sqlsablon._GetParametre("pro_grupkodu_sabit_deger")._GetString;
                pro_grupkodu_baslangic = parametreler_sqlsablon._GetParametre("pro_grupkodu_baslangic")._GetInt;

                pro_sektorkodu_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_sektorkodu_sabit_kullan")._GetBoolean;
                pro_sektorkodu_sabit_deger = parametreler_sqlsablon._GetParametre("pro_sektorkodu_sabit_deger")._GetString;
                pro_sektorkodu_baslangic = parametreler_sqlsablon._GetParametre("pro_sektorkodu_baslangic")._GetInt;

                pro_bolgekodu_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_bolgekodu_sabit_kullan")._GetBoolean;
                pro_bolgekodu_sabit_deger = parametreler_sqlsablon._GetParametre("pro_bolgekodu_sabit_deger")._GetString;
                pro_bolgekodu_baslangic = parametreler_sqlsablon._GetParametre("pro_bolgekodu_baslangic")._GetInt;

                pro_ana_projekodu_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_ana_projekodu_sabit_kullan")._GetBoolean;
                pro_ana_projekodu_sabit_deger = parametreler_sqlsablon._GetParametre("pro_ana_projekodu_sabit_deger")._GetString;
                pro_ana_projekodu_baslangic = parametreler_sqlsablon._GetParametre("pro_ana_projekodu_baslangic")._GetInt;

                pro_aciklama_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_aciklama_sabit_kullan")._GetBoolean;
                pro_aciklama_sabit_deger = parametreler_sqlsablon._GetParametre("pro_aciklama_sabit_deger")._GetString;
                pro_aciklama_baslangic = parametreler_sqlsablon._GetParametre("pro_aciklama_baslangic")._GetInt;

                pro_muh_kod_artikeli_sabit_kullan = parametreler_sqlsablon._GetParametre("pro_muh_kod_artikeli_sabit_kullan")._GetBoolean;
                pro_muh_kod_artikeli_sabit_deger = parametreler_sqlsablon._GetParametre("pro_muh_kod_artikeli_sabit_deger")._GetString;
                pro_muh_kod_artikeli_baslangic = parametreler_sqlsablon._GetParametre("pro_muh_kod_artikeli_baslangic")._GetInt;

                // Name and accounting article settings for new responsibility centres.
                som_isim_sabit_kullan = parametreler_sqlsablon._GetParametre("som_isim_sabit_kullan")._GetBoolean;
                som_isim_sabit_deger = parametreler_sqlsablon._GetParametre("som_isim_sabit_deger")._GetString;
                som_isim_baslangic = parametreler_sqlsablon._GetParametre("som_isim_baslangic")._GetInt;

                som_MuhArtikeli_sabit_kullan = parametreler_sqlsablon._GetParametre("som_MuhArtikeli_sabit_kullan")._GetBoolean;
                som_MuhArtikeli_sabit_deger = parametreler_sqlsablon._GetParametre("som_MuhArtikeli_sabit_deger")._GetString;
                som_MuhArtikeli_baslangic = parametreler_sqlsablon._GetParametre("som_MuhArtikeli_baslangic")._GetInt;

                cari_muhartikeli_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_muhartikeli_sabit_kullan")._GetBoolean;
                cari_muhartikeli_baslangic = parametreler_sqlsablon._GetParametre("cari_muhartikeli_baslangic")._GetInt;

                // These three groups have no _sabit_deger key of their own. In fixed mode they use
                // cari_muh_kod_satis, cari_muh_kod1_satis and cari_muh_kod2_satis.
                cari_muh_kod_satis_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_muh_kod_satis_sabit_kullan")._GetBoolean;
                cari_muh_kod_satis_baslangic = parametreler_sqlsablon._GetParametre("cari_muh_kod_satis_baslangic")._GetInt;

                cari_muh_kod1_satis_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_muh_kod1_satis_sabit_kullan")._GetBoolean;
                cari_muh_kod1_satis_baslangic = parametreler_sqlsablon._GetParametre("cari_muh_kod1_satis_baslangic")._GetInt;

                cari_muh_kod2_satis_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_muh_kod2_satis_sabit_kullan")._GetBoolean;
                cari_muh_kod2_satis_baslangic = parametreler_sqlsablon._GetParametre("cari_muh_kod2_satis_baslangic")._GetInt;

                // Main account, representative, group, sector and region codes for new accounts.
                // Column values are cut to 25 characters.
                cari_Ana_cari_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_Ana_cari_kodu_sabit_kullan")._GetBoolean;
                cari_Ana_cari_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("cari_Ana_cari_kodu_sabit_deger")._GetString;
                cari_Ana_cari_kodu_baslangic = parametreler_sqlsablon._GetParametre("cari_Ana_cari_kodu_baslangic")._GetInt;

                cari_temsilci_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_temsilci_kodu_sabit_kullan")._GetBoolean;
                cari_temsilci_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("cari_temsilci_kodu_sabit_deger")._GetString;
                cari_temsilci_kodu_baslangic = parametreler_sqlsablon._GetParametre("cari_temsilci_kodu_baslangic")._GetInt;

                cari_grup_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_grup_kodu_sabit_kullan")._GetBoolean;
                cari_grup_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("cari_grup_kodu_sabit_deger")._GetString;
                cari_grup_kodu_baslangic = parametreler_sqlsablon._GetParametre("cari_grup_kodu_baslangic")._GetInt;


                cari_sektor_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_sektor_kodu_sabit_kullan")._GetBoolean;
                cari_sektor_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("cari_sektor_kodu_sabit_deger")._GetString;
                cari_sektor_kodu_baslangic = parametreler_sqlsablon._GetParametre("cari_sektor_kodu_baslangic")._GetInt;


                cari_bolge_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_bolge_kodu_sabit_kullan")._GetBoolean;
                cari_bolge_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("cari_bolge_kodu_sabit_deger")._GetString;
                cari_bolge_kodu_baslangic = parametreler_sqlsablon._GetParametre("cari_bolge_kodu_baslangic")._GetInt;


                cari_wwwadresi_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_wwwadresi_sabit_kullan")._GetBoolean;
                cari_wwwadresi_sabit_deger = parametreler_sqlsablon._GetParametre("cari_wwwadresi_sabit_deger")._GetString;
                cari_wwwadresi_baslangic = parametreler_sqlsablon._GetParametre("cari_wwwadresi_baslangic")._GetInt;


                // Mobile phone, discount code, register number and default depots follow the same
                // fixed-or-column pattern.
                cari_CepTel_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_CepTel_sabit_kullan")._GetBoolean;
                cari_CepTel_sabit_deger = parametreler_sqlsablon._GetParametre("cari_CepTel_sabit_deger")._GetString;
                cari_CepTel_baslangic = parametreler_sqlsablon._GetParametre("cari_CepTel_baslangic")._GetInt;


                cari_satis_isk_kod_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_satis_isk_kod_sabit_kullan")._GetBoolean;
                cari_satis_isk_kod_sabit_deger = parametreler_sqlsablon._GetParametre("cari_satis_isk_kod_sabit_deger")._GetString;
                cari_satis_isk_kod_baslangic = parametreler_sqlsablon._GetParametre("cari_satis_isk_kod_baslangic")._GetInt;


                cari_sicil_no_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_sicil_no_sabit_kullan")._GetBoolean;
                cari_sicil_no_sabit_deger = parametreler_sqlsablon._GetParametre("cari_sicil_no_sabit_deger")._GetString;
                cari_sicil_no_baslangic = parametreler_sqlsablon._GetParametre("cari_sicil_no_baslangic")._GetInt;


                cari_VarsayilanGirisDepo_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_VarsayilanGirisDepo_sabit_kullan")._GetBoolean;
                cari_VarsayilanGirisDepo_sabit_deger = parametreler_sqlsablon._GetParametre("cari_VarsayilanGirisDepo_sabit_deger")._GetString;
                cari_VarsayilanGirisDepo_baslangic = parametreler_sqlsablon._GetParametre("cari_VarsayilanGirisDepo_baslangic")._GetInt;

                cari_VarsayilanCikisDepo_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_VarsayilanCikisDepo_sabit_kullan")._GetBoolean;
                cari_VarsayilanCikisDepo_sabit_deger = parametreler_sqlsablon._GetParametre("cari_VarsayilanCikisDepo_sabit_deger")._GetString;
                cari_VarsayilanCikisDepo_baslangic = parametreler_sqlsablon._GetParametre("cari_VarsayilanCikisDepo_baslangic")._GetInt;

                // Portal text for new accounts, with its own fixed value or column.
                cari_Portal_PW_sabit_kullan = parametreler_sqlsablon._GetParametre("cari_Portal_PW_sabit_kullan")._GetBoolean;
                cari_Portal_PW_sabit_deger = parametreler_sqlsablon._GetParametre("cari_Portal_PW_sabit_deger")._GetString;
                cari_Portal_PW_baslangic = parametreler_sqlsablon._GetParametre("cari_Portal_PW_baslangic")._GetInt;
                cari_Portal_Enabled = parametreler_sqlsablon._GetParametre("cari_Portal_Enabled")._GetBoolean;


                // satir_tutar_sabit_deger is kept as text and parsed for each line with the same
                // dot-to-comma conversion as column amounts.
                satir_tutar_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_tutar_sabit_kullan")._GetBoolean;
                satir_tutar_sabit_deger = parametreler_sqlsablon._GetParametre("satir_tutar_sabit_deger")._GetString;
                satir_tutar_baslangic = parametreler_sqlsablon._GetParametre("satir_tutar_baslangic")._GetInt;
                // Each step pairs an operation number (1 add, 2 subtract, 3 divide, 4 multiply)
                // with the column that holds the operand.
                satir_tutar_islem_1_islem_tipi = parametreler_sqlsablon._GetParametre("satir_tutar_islem_1_islem_tipi")._GetInt;
                satir_tutar_islem_1_baslangic = parametreler_sqlsablon._GetParametre("satir_tutar_islem_1_baslangic")._GetInt;
                satir_tutar_islem_2_islem_tipi = parametreler_sqlsablon._GetParametre("satir_tutar_islem_2_islem_tipi")._GetInt;
                satir_tutar_islem_2_baslangic = parametreler_sqlsablon._GetParametre("satir_tutar_islem_2_baslangic")._GetInt;

                // A fixed due date is kept as text and parsed with DateTime.Parse for every line.
                satir_vadesi_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_vadesi_sabit_kullan")._GetBoolean;
                satir_vadesi_sabit_deger = parametreler_sqlsablon._GetParametre("satir_vadesi_sabit_deger")._GetString;
                satir_vadesi_baslangic = parametreler_sqlsablon._GetParametre("satir_vadesi_baslangic")._GetInt;

                // The line-level responsibility centre, looked up separately from the
                // document-level one.
                satir_sorumlulukmerkezi_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sorumlulukmerkezi_sabit_kullan")._GetBoolean;
                satir_sorumlulukmerkezi_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sorumlulukmerkezi_sabit_deger")._GetString;
                satir_sorumlulukmerkezi_baslangic = parametreler_sqlsablon._GetParametre("satir_sorumlulukmerkezi_baslangic")._GetInt;

                // Reference settings for each line.
                satir_referans_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_referans_sabit_kullan")._GetBoolean;
                satir_referans_sabit_deger = parametreler_sqlsablon._GetParametre("satir_referans_sabit_deger")._GetString;
                satir_referans_baslangic = parametreler_sqlsablon._GetParametre("satir_referans_baslangic")._GetInt;

                // Cheque and note fields. Each one is reset to empty on every line that has no
                // fixed value.
                satir_sck_banka_adres1_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_banka_adres1_sabit_kullan")._GetBoolean;
                satir_sck_banka_adres1_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_banka_adres1_sabit_deger")._GetString;
                satir_sck_banka_adres1_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_banka_adres1_baslangic")._GetInt;

                // Bank number, debtor, account-or-city, cheque number and branch address settings
                // share the same three keys.
                satir_sck_bankano_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_bankano_sabit_kullan")._GetBoolean;
                satir_sck_bankano_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_bankano_sabit_deger")._GetString;
                satir_sck_bankano_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_bankano_baslangic")._GetInt;

                satir_sck_borclu_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_borclu_sabit_kullan")._GetBoolean;
                satir_sck_borclu_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_borclu_sabit_deger")._GetString;
                satir_sck_borclu_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_borclu_baslangic")._GetInt;

                satir_sck_hesapno_sehir_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_hesapno_sehir_sabit_kullan")._GetBoolean;
                satir_sck_hesapno_sehir_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_hesapno_sehir_sabit_deger")._GetString;
                satir_sck_hesapno_sehir_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_hesapno_sehir_baslangic")._GetInt;

                satir_sck_no_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_no_sabit_kullan")._GetBoolean;
                satir_sck_no_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_no_sabit_deger")._GetString;
                satir_sck_no_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_no_baslangic")._GetInt;

                satir_sck_sube_adres2_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_sube_adres2_sabit_kullan")._GetBoolean;
                satir_sck_sube_adres2_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_sube_adres2_sabit_deger")._GetString;
                satir_sck_sube_adres2_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_sube_adres2_baslangic")._GetInt;

                // The three TCMB code settings for cheques and notes.
                satir_sck_TCMB_Banka_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_Banka_kodu_sabit_kullan")._GetBoolean;
                satir_sck_TCMB_Banka_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_Banka_kodu_sabit_deger")._GetString;
                satir_sck_TCMB_Banka_kodu_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_Banka_kodu_baslangic")._GetInt;

                satir_sck_TCMB_il_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_il_kodu_sabit_kullan")._GetBoolean;
                satir_sck_TCMB_il_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_il_kodu_sabit_deger")._GetString;
                satir_sck_TCMB_il_kodu_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_il_kodu_baslangic")._GetInt;

                satir_sck_TCMB_Sube_kodu_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_Sube_kodu_sabit_kullan")._GetBoolean;
                satir_sck_TCMB_Sube_kodu_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_Sube_kodu_sabit_deger")._GetString;
                satir_sck_TCMB_Sube_kodu_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_TCMB_Sube_kodu_baslangic")._GetInt;

                satir_sck_vdaire_no_sabit_kullan = parametreler_sqlsablon._GetParametre("satir_sck_vdaire_no_sabit_kullan")._GetBoolean;
                satir_sck_vdaire_no_sabit_deger = parametreler_sqlsablon._GetParametre("satir_sck_vdaire_no_sabit_deger")._GetString;
                satir_sck_vdaire_no_baslangic = parametreler_sqlsablon._GetParametre("satir_sck_vdaire_no_baslangic")._GetInt;

                // Replaces the shared criteria list on each import, so criteria loaded by an
                // earlier call are dropped.
                _uygulanacak_kriterler = new List<TahsilatEvrakKriter>();
                // The split does not trim, so "A, B" loads criteria named "A" and " B". Empty
                // entries from a trailing or doubled comma are skipped below.
                string[] dizi = KriterListesi.Split(',');
                foreach (string item in dizi)
                {
                    // An empty name would load a criterion with no stored name, so it is passed
                    // over.
                    if (item != "")
                    {
                        TahsilatEvrakKriter kriter = new TahsilatEvrakKriter();
                        // Each criterion name gets its own parameter set, filled from the stored
                        // settings under TahsilatAktarim / Kriter for that name.
                        ZendeFen.Mikro.ParametreTanimlari.Parametreler parametreler_kriter = ZendeFen.Mikro.ParametreTanimlari.ParametrelerDefault.TahsilatAktarimKriter(item);
                        ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler_kriter, "TahsilatAktarim", "", "Kriter", item);
                        // The three connective settings are stored as integers and cast to
                        // enum_Baglac from the GenelEvrakSatirBazli criteria types.
                        kriter.arama_alan1_baglac = (GenelEvrakSatirBazli.Kriter.enum_Baglac)parametreler_kriter._GetParametre("arama_alan1_baglac")._GetInt;
                        kriter.arama_alan2_baglac = (GenelEvrakSatirBazli.Kriter.enum_Baglac)parametreler_kriter._GetParametre("arama_alan2_baglac")._GetInt;
                        kriter.arama_alan1_alan2_baglac = (GenelEvrakSatirBazli.Kriter.enum_Baglac)parametreler_kriter._GetParametre("arama_alan1_alan2_baglac")._GetInt;
                        // The two search condition groups and the list of field changes are stored
                        // as text and turned into lists below.
                        string arama_alan1 = parametreler_kriter._GetParametre("arama_alan1")._GetString;
                        string arama_alan2 = parametreler_kriter._GetParametre("arama_alan2")._GetString;
                        string degistirilecek_alanlar = parametreler_kriter._GetParametre("degistirilecek_alanlar")._GetString;

                        // Empty text gives an empty list rather than null, so later code always
                        // receives a list. Non-empty text is converted by KriterJson.Oku.
                        if (arama_alan1 != "")
                            kriter.arama_alan1 = KriterJson.Oku<List<GenelEvrakSatirBazli.Kriter.AlanOperatorDeger>>(arama_alan1);
                        else
                            kriter.arama_alan1 = new List<GenelEvrakSatirBazli.Kriter.AlanOperatorDeger>();

                        // The second condition group follows the same empty-means-empty-list rule.
                        if (arama_alan2 != "")
                            kriter.arama_alan2 = KriterJson.Oku<List<GenelEvrakSatirBazli.Kriter.AlanOperatorDeger>>(arama_alan2);
                        else
                            kriter.arama_alan2 = new List<GenelEvrakSatirBazli.Kriter.AlanOperatorDeger>();

                        // The field changes are stored as AlanIslemTipiDeger items rather than
                        // AlanOperatorDeger items.
                        if (degistirilecek_alanlar != "")
                            kriter.degistirilecek_alanlar = KriterJson.Oku<List<GenelEvrakSatirBazli.Kriter.AlanIslemTipiDeger>>(degistirilecek_alanlar);
                        else
                            kriter.degistirilecek_alanlar = new List<GenelEvrakSatirBazli.Kriter.AlanIslemTipiDeger>();

                        // Only named entries are added, so a template with no criteria names
                        // leaves _uygulanacak_kriterler empty.
                        _uygulanacak_kriterler.Add(kriter);
                    }
                }


                // The external connection is built from the template. An empty SqlUserName selects
                // Windows authentication (Integrated Security=SSPI). Otherwise it uses an SQL
                // login with the template's user name and password. Both forms set
                // TrustServerCertificate=True and the same database as the initial catalog.
                Microsoft.Data.SqlClient.SqlConnection con = new Microsoft.Data.SqlClient.SqlConnection();
                if (SqlUserName == "")
                    con.ConnectionString =
                        "Integrated Security=SSPI;" +
                        "Data Source=" + SqlServer + "; TrustServerCertificate=True; " +
                        "Persist Security Info=False; Database=" + DBName + " ; " +
                        "Initial Catalog=" + DBName + ";";
                else
                    con.ConnectionString =
                        "Password=" + SqlPassword + "; User ID=" + SqlUserName + "; TrustServerCertificate=True; "+
                        "Initial Catalog=" + DBName + "; Data Source=" + SqlServer; ;
                // Opened once and used by both passes; it is closed after the second pass
                // finishes.
                con.Open();
                Microsoft.Data.SqlClient.SqlCommand command = con.CreateCommand();
                // The template's query text runs as it is; only the two date values below are
                // passed as parameters.
                command.CommandText = Query;
                // Parameters are added only when the query text contains their names. Contains is
                // case-sensitive, so a query that spells it @Baslangic_Tarihi gets no value.
                if (Query.Contains("@baslangic_tarihi"))
                {
                    command.Parameters.AddWithValue("@baslangic_tarihi", baslangic_tarihi);
                }
                // The end date follows the same rule, independently of the start date.
                if (Query.Contains("@bitis_tarihi"))
                {
                    command.Parameters.AddWithValue("@bitis_tarihi", bitis_tarihi);
                }
                // First pass. This reader only finds records to create; no lines are built from
                // it.
                Microsoft.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
                // Records to create, collected across all rows so that a code repeated on many
                // rows is added only once.
                List<ZendeFen.Mikro.CariHesaplar.Cari> yeni_cariler = new List<ZendeFen.Mikro.CariHesaplar.Cari>();
                List<ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi> yeni_sck = new List<ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi>();
                List<ZendeFen.Mikro.Projeler.Proje> yeni_projeler = new List<ZendeFen.Mikro.Projeler.Proje>();
                // Restarts the row count for the first pass.
                toplam = 0;
                while (reader.Read())
                {

                    bool satirekle = true;

                    #region cari
                    // Reset for every row before the search decides it.
                    bool carivarmi = true;
                    string cari_kod = "";

                    // The tax number column is preferred. The identity number column is read only
                    // when the tax number is empty, and both end up in the same field.
                    string cari_vdaire_no = "";
                    if (cari_vergi_no_baslangic != 0)
                    {
                        cari_vdaire_no = reader[cari_vergi_no_baslangic - 1].ToString().Trim();
                    }

                    // The identity number fallback applies whether the tax number column is
                    // unmapped or mapped but empty.
                    if (cari_vdaire_no == "" && cari_tc_kimlik_no_baslangic != 0)
                    {
                        cari_vdaire_no = reader[cari_tc_kimlik_no_baslangic - 1].ToString().Trim();
                    }

                    // Titles are cut to 50 characters here and in the second pass alike, so the
                    // title search uses the same shortened text; a 63-character title is searched
                    // by its first 50 characters.
                    string cari_unvan1 = "";
                    if (cari_unvan_baslangic != 0)
                    {
                        cari_unvan1 = reader[cari_unvan_baslangic - 1].ToString().Trim();
                        if (cari_unvan1.Length > 50)
                            cari_unvan1 = cari_unvan1.Substring(0, 50);
                    }

                    // The second title line is not a search key; it only fills new accounts.
                    string cari_unvan2 = "";
                    if (cari_unvan2_baslangic != 0)
                    {
                        cari_unvan2 = reader[cari_unvan2_baslangic - 1].ToString().Trim();
                        if (cari_unvan2.Length > 50)
                            cari_unvan2 = cari_unvan2.Substring(0, 50);
                    }

                    // The bank account number is cut to 30 characters before it is used as a
                    // search key.
                    string cari_banka_hesapno1 = "";
                    if (cari_banka_hesap_no_baslangic != 0)
                    {
                        cari_banka_hesapno1 = reader[cari_banka_hesap_no_baslangic - 1].ToString().Trim();
                        if (cari_banka_hesapno1.Length > 30)
                            cari_banka_hesapno1 = cari_banka_hesapno1.Substring(0, 30);
                    }

                    // The e-mail address is cut to 80 characters before it is used as a search
                    // key.
                    string cari_Email = "";
                    if (cari_eposta_baslangic != 0)
                    {
                        cari_Email = reader[cari_eposta_baslangic - 1].ToString().Trim();
                        if (cari_Email.Length > 80)
                            cari_Email = cari_Email.Substring(0, 80);

                    }

                    // The prefix is added to fixed and column codes alike: prefix "120." with
                    // column "0045" gives "120.0045". With an empty column and no fallback, the
                    // code is just the prefix.
                    string cari_kodu_on_eki = "";
                    if (cari_kodu_on_ek_kullan)
                        cari_kodu_on_eki = cari_kodu_on_ek_satis;

                    if (cari_kod_sabit_kullan)
                    {
                        cari_kod = cari_kodu_on_eki + cari_kod_sabit_deger;
                    }
                    else
                    {
                        cari_kod_baslangic = cari_kod_baslangic;
                        string cari_kod_alis = "";
                        // An unmapped code column leaves the read part empty, so only the fallback
                        // column or the prefix can supply a code.
                        if (cari_kod_baslangic != 0)
                        {
                            cari_kod_alis = reader[cari_kod_baslangic - 1].ToString().Trim();
                        }
                        cari_kod = cari_kodu_on_eki + cari_kod_alis;

                        // The second code column is consulted only when the first gives empty text
                        // after trimming. A fixed code never falls back.
                        if (cari_kod_alis == "" && cari_kod2_baslangic != 0)
                        {
                            cari_kod_alis = reader[cari_kod2_baslangic - 1].ToString().Trim();
                            cari_kod = cari_kodu_on_eki + cari_kod_alis;
                        }
                    }

                    // Search options are tried in their configured order, and the loop stops at
                    // the first match.
                    string[] cari_arama_secenekleri_entries = cari_arama_secenekleri.Split(',');
                    carivarmi = false;
                    foreach (string secenek in cari_arama_secenekleri_entries)
                    {
                        // Stops at the first successful option, so later options are never queried
                        // for this row.
                        if (carivarmi == true)
                            break;
                        // An option whose key is empty skips its query and moves on to the next
                        // option.
                        switch (secenek)
                        {
                            // In the first pass the lookups only test whether an account exists. A
                            // match is a returned account with a non-empty cari_kod, and the
                            // account itself is not kept.
                            case "1":
                                if (cari_kod != "")
                                {
                                    if (ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariKod(Db.Connection, cari_kod).cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            // Searches by the tax or identity number built above, over
                            // Db.Connection.
                            case "2":
                                if (cari_vdaire_no != "")
                                {
                                    if (ZendeFen.Mikro.Data.Sql.CariData.GetCariByVergiTcKimlikNo(Db.Connection, cari_vdaire_no).cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            // Searches by e-mail.
                            case "3":
                                if (cari_Email != "")
                                {
                                    if (ZendeFen.Mikro.Data.Sql.CariData.GetCariByEMail(Db.Connection, cari_Email).cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            // Searches by bank account number.
                            case "4":
                                if (cari_banka_hesapno1 != "")
                                {
                                    if (ZendeFen.Mikro.Data.Sql.CariData.GetCariByBankaHesapNo(Db.Connection, cari_banka_hesapno1).cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            // Searches by the title, already cut to 50 characters.
                            case "5":
                                if (cari_unvan1 != "")
                                {
                                    if (ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariUnvan(Db.Connection, cari_unvan1).cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                        }
                    }

                    // An account missing from the database may already be queued from an earlier
                    // row. Matching is by the built cari_kod only, so two rows with different
                    // codes but the same tax number both queue an account.
                    if (carivarmi == false)
                    {
                        foreach (var yeni_cari in yeni_cariler)
                        {
                            if (cari_kod == yeni_cari.cari_kod)
                            {
                                carivarmi = true;
                                break;
                            }
                        }
                    }

                    // Builds the new account from this row. Fields come from the first row that
                    // introduces the code; later rows with the same code add nothing.
                    if (carivarmi == false)
                    {
                        Cari yeni_cari1 = new Cari();



                        // Starts with an empty address list. One address is added below only when
                        // the street column has text.
                        yeni_cari1.CariAdresleri = new List<ZendeFen.Mikro.CariHesaplar.CariAdresleri.CariAdres>();

                        yeni_cari1.cari_kod = cari_kod;
                        yeni_cari1.cari_vdaire_no = cari_vdaire_no;
                        yeni_cari1.cari_unvan1 = cari_unvan1;
                        yeni_cari1.cari_unvan2 = cari_unvan2;
                        yeni_cari1.cari_banka_hesapno1 = cari_banka_hesapno1;
                        yeni_cari1.cari_Email = cari_Email;

                        // Each optional field follows one pattern: a fixed value when its
                        // _sabit_kullan flag is set, otherwise the trimmed column if mapped, else
                        // empty. The tax office name has no fixed option and is cut to 20
                        // characters.
                        string cari_vdaire_adi = "";
                        if (cari_vergi_dairesi_baslangic != 0)
                        {
                            cari_vdaire_adi = reader[cari_vergi_dairesi_baslangic - 1].ToString().Trim();
                            if (cari_vdaire_adi.Length > 20)
                                cari_vdaire_adi = cari_vdaire_adi.Substring(0, 20);
                        }
                        yeni_cari1.cari_vdaire_adi = cari_vdaire_adi;

                        // Column values are cut to 10 characters; a fixed value is used as it is,
                        // without cutting.
                        string cari_muhartikeli_temp = "";
                        if (cari_muhartikeli_sabit_kullan)
                            cari_muhartikeli_temp = cari_muhartikeli;
                        else
                        {
                            if (cari_muhartikeli_baslangic != 0)
                            {
                                cari_muhartikeli_temp = reader[cari_muhartikeli_baslangic - 1].ToString().Trim();
                                if (cari_muhartikeli_temp.Length > 10)
                                    cari_muhartikeli_temp = cari_muhartikeli_temp.Substring(0, 10);
                            }
                        }
                        yeni_cari1.cari_muhartikeli = cari_muhartikeli_temp;




                        // Main account code: fixed, or a column cut to 25 characters.
                        string cari_Ana_cari_kodu = "";
                        if (cari_Ana_cari_kodu_sabit_kullan)
                            cari_Ana_cari_kodu = cari_Ana_cari_kodu_sabit_deger;
                        else
                        {
                            if (cari_Ana_cari_kodu_baslangic != 0)
                            {
                                cari_Ana_cari_kodu = reader[cari_Ana_cari_kodu_baslangic - 1].ToString().Trim();
                                if (cari_Ana_cari_kodu.Length > 25)
                                    cari_Ana_cari_kodu = cari_Ana_cari_kodu.Substring(0, 25);
                            }
                        }
                        yeni_cari1.cari_Ana_cari_kodu = cari_Ana_cari_kodu;

                        // Representative code for the new account; in the second pass it can also
                        // feed the line's representative through plasiyer_kodu_cariden_kullan.
                        string cari_temsilci_kodu = "";
                        if (cari_temsilci_kodu_sabit_kullan)
                            cari_temsilci_kodu = cari_temsilci_kodu_sabit_deger;
                        else
                        {
                            if (cari_temsilci_kodu_baslangic != 0)
                            {
                                cari_temsilci_kodu = reader[cari_temsilci_kodu_baslangic - 1].ToString().Trim();
                                if (cari_temsilci_kodu.Length > 25)
                                    cari_temsilci_kodu = cari_temsilci_kodu.Substring(0, 25);
                            }
                        }
                        yeni_cari1.cari_temsilci_kodu = cari_temsilci_kodu;

                        // Group code: fixed, or a column cut to 25 characters.
                        string cari_grup_kodu_temp = "";
                        if (cari_grup_kodu_sabit_kullan)
                            cari_grup_kodu_temp = cari_grup_kodu_sabit_deger;
                        else
                        {
                            if (cari_grup_kodu_baslangic != 0)
                            {
                                cari_grup_kodu_temp = reader[cari_grup_kodu_baslangic - 1].ToString().Trim();
                                if (cari_grup_kodu_temp.Length > 25)
                                    cari_grup_kodu_temp = cari_grup_kodu_temp.Substring(0, 25);
                            }
                        }
                        yeni_cari1.cari_grup_kodu = cari_grup_kodu_temp;


                        // Sector code: fixed, or a column cut to 25 characters.
                        string cari_sektor_kodu = "";
                        if (cari_sektor_kodu_sabit_kullan)
                            cari_sektor_kodu = cari_sektor_kodu_sabit_deger;
                        else
                        {
                            if (cari_sektor_kodu_baslangic != 0)
                            {
                                cari_sektor_kodu = reader[cari_sektor_kodu_baslangic - 1].ToString().Trim();
                                if (cari_sektor_kodu.Length > 25)
                                    cari_sektor_kodu = cari_sektor_kodu.Substring(0, 25);
                            }
                        }
                        yeni_cari1.cari_sektor_kodu = cari_sektor_kodu;


                        // Region code: fixed, or a column cut to 25 characters.
                        string cari_bolge_kodu = "";
                        if (cari_bolge_kodu_sabit_kullan)
                            cari_bolge_kodu = cari_bolge_kodu_sabit_deger;
                        else
                        {
                            if (cari_bolge_kodu_baslangic != 0)
                            {
                                cari_bolge_kodu = reader[cari_bolge_kodu_baslangic - 1].ToString().Trim();
                                if (cari_bolge_kodu.Length > 25)
                                    cari_bolge_kodu = cari_bolge_kodu.Substring(0, 25);

                            }
                        }
                        yeni_cari1.cari_bolge_kodu = cari_bolge_kodu;


                        // Web address: fixed, or a column cut to 30 characters.
                        string cari_wwwadresi = "";
                        if (cari_wwwadresi_sabit_kullan)
                            cari_wwwadresi = cari_wwwadresi_sabit_deger;
                        else
                        {
                            if (cari_wwwadresi_baslangic != 0)
                            {
                                cari_wwwadresi = reader[cari_wwwadresi_baslangic - 1].ToString().Trim();
                                if (cari_wwwadresi.Length > 30)
                                    cari_wwwadresi = cari_wwwadresi.Substring(0, 30);
                            }
                        }
                        yeni_cari1.cari_wwwadresi = cari_wwwadresi;



                        // Mobile phone: fixed, or a column cut to 20 characters.
                        string cari_CepTel = "";
                        if (cari_CepTel_sabit_kullan)
                            cari_CepTel = cari_CepTel_sabit_deger;
                        else
                        {
                            if (cari_CepTel_baslangic != 0)
                            {
                                cari_CepTel = reader[cari_CepTel_baslangic - 1].ToString().Trim();
                                if (cari_CepTel.Length > 20)
                                    cari_CepTel = cari_CepTel.Substring(0, 20);
                            }
                        }
                        yeni_cari1.cari_CepTel = cari_CepTel;


                        // Sales discount code: fixed, or a column cut to 4 characters, so
                        // "ISK2024" keeps "ISK2".
                        string cari_satis_isk_kod = "";
                        if (cari_satis_isk_kod_sabit_kullan)
                            cari_satis_isk_kod = cari_satis_isk_kod_sabit_deger;
                        else
                        {
                            if (cari_satis_isk_kod_baslangic != 0)
                            {
                                cari_satis_isk_kod = reader[cari_satis_isk_kod_baslangic - 1].ToString().Trim();
                                if (cari_satis_isk_kod.Length > 4)
                                    cari_satis_isk_kod = cari_satis_isk_kod.Substring(0, 4);
                            }
                        }
                        yeni_cari1.cari_satis_isk_kod = cari_satis_isk_kod;


                        // Register number: fixed, or a column cut to 15 characters.
                        string cari_sicil_no = "";
                        if (cari_sicil_no_sabit_kullan)
                            cari_sicil_no = cari_sicil_no_sabit_deger;
                        else
                        {
                            if (cari_sicil_no_baslangic != 0)
                            {
                                cari_sicil_no = reader[cari_sicil_no_baslangic - 1].ToString().Trim();
                                if (cari_sicil_no.Length > 15)
                                    cari_sicil_no = cari_sicil_no.Substring(0, 15);
                            }
                        }
                        yeni_cari1.cari_sicil_no = cari_sicil_no;


                        // The incoming depot text is collected like the other fields and then
                        // parsed to a number.
                        string cari_VarsayilanGirisDepo = "";
                        if (cari_VarsayilanGirisDepo_sabit_kullan)
                            cari_VarsayilanGirisDepo = cari_VarsayilanGirisDepo_sabit_deger;
                        else
                        {
                            if (cari_VarsayilanGirisDepo_baslangic != 0)
                            {
                                cari_VarsayilanGirisDepo = reader[cari_VarsayilanGirisDepo_baslangic - 1].ToString().Trim();
                                if (cari_VarsayilanGirisDepo.Length > 25)
                                    cari_VarsayilanGirisDepo = cari_VarsayilanGirisDepo.Substring(0, 25);
                            }
                        }
                        // The default depots are numbers on the account, so the text is parsed.
                        // Empty or non-numeric text gives 0, so "3" gives 3 and "D3" gives 0.
                        int cari_VarsayilanGirisDepo_int = 0;
                        int.TryParse(cari_VarsayilanGirisDepo, out cari_VarsayilanGirisDepo_int);
                        yeni_cari1.cari_VarsayilanGirisDepo = cari_VarsayilanGirisDepo_int;

                        // The outgoing depot uses the same collect-then-parse steps.
                        string cari_VarsayilanCikisDepo = "";
                        if (cari_VarsayilanCikisDepo_sabit_kullan)
                            cari_VarsayilanCikisDepo = cari_VarsayilanCikisDepo_sabit_deger;
                        else
                        {
                            if (cari_VarsayilanCikisDepo_baslangic != 0)
                            {
                                cari_VarsayilanCikisDepo = reader[cari_VarsayilanCikisDepo_baslangic - 1].ToString().Trim();
                                if (cari_VarsayilanCikisDepo.Length > 25)
                                    cari_VarsayilanCikisDepo = cari_VarsayilanCikisDepo.Substring(0, 25);
                            }
                        }
                        int cari_VarsayilanCikisDepo_int = 0;
                        int.TryParse(cari_VarsayilanCikisDepo, out cari_VarsayilanCikisDepo_int);
                        yeni_cari1.cari_VarsayilanCikisDepo = cari_VarsayilanCikisDepo_int;

                        // Portal text: fixed, or a column cut to 127 characters.
                        string cari_Portal_PW = "";
                        if (cari_Portal_PW_sabit_kullan)
                            cari_Portal_PW = cari_Portal_PW_sabit_deger;
                        else
                        {
                            if (cari_Portal_PW_baslangic != 0)
                            {
                                cari_Portal_PW = reader[cari_Portal_PW_baslangic - 1].ToString().Trim();
                                if (cari_Portal_PW.Length > 127)
                                    cari_Portal_PW = cari_Portal_PW.Substring(0, 127);
                            }
                        }
                        yeni_cari1.cari_Portal_PW = cari_Portal_PW;


                        // Fixed mode uses the template's cari_muh_kod_satis. Column values are cut
                        // to 40 characters.
                        string cari_muh_kod_satis_temp = "";
                        if (cari_muh_kod_satis_sabit_kullan)
                            cari_muh_kod_satis_temp = cari_muh_kod_satis;
                        else
                        {
                            if (cari_muh_kod_satis_baslangic != 0)
                            {
                                cari_muh_kod_satis_temp = reader[cari_muh_kod_satis_baslangic - 1].ToString().Trim();
                                if (cari_muh_kod_satis_temp.Length > 40)
                                    cari_muh_kod_satis_temp = cari_muh_kod_satis_temp.Substring(0, 40);
                            }
                        }
                        yeni_cari1.cari_muh_kod = cari_muh_kod_satis_temp;


                        // The second accounting code, with the same 40-character limit.
                        string cari_muh_kod1_satis_temp = "";
                        if (cari_muh_kod1_satis_sabit_kullan)
                            cari_muh_kod1_satis_temp = cari_muh_kod1_satis;
                        else
                        {
                            if (cari_muh_kod1_satis_baslangic != 0)
                            {
                                cari_muh_kod1_satis_temp = reader[cari_muh_kod1_satis_baslangic - 1].ToString().Trim();
                                if (cari_muh_kod1_satis_temp.Length > 40)
                                    cari_muh_kod1_satis_temp = cari_muh_kod1_satis_temp.Substring(0, 40);
                            }
                        }
                        yeni_cari1.cari_muh_kod1 = cari_muh_kod1_satis_temp;

                        // The third accounting code, with the same 40-character limit.
                        string cari_muh_kod2_satis_temp = "";
                        if (cari_muh_kod2_satis_sabit_kullan)
                            cari_muh_kod2_satis_temp = cari_muh_kod2_satis;
                        else
                        {
                            if (cari_muh_kod2_satis_baslangic != 0)
                            {
                                cari_muh_kod2_satis_temp = reader[cari_muh_kod2_satis_baslangic - 1].ToString().Trim();
                                if (cari_muh_kod2_satis_temp.Length > 40)
                                    cari_muh_kod2_satis_temp = cari_muh_kod2_satis_temp.Substring(0, 40);
                            }
                        }
                        yeni_cari1.cari_muh_kod2 = cari_muh_kod2_satis_temp;


                        yeni_cari1.cari_doviz_cinsi = cari_doviz_cinsi;

                        yeni_cari1.cari_doviz_cinsi1 = cari_doviz_cinsi1;

                        yeni_cari1.cari_doviz_cinsi2 = cari_doviz_cinsi2;

                        yeni_cari1.cari_Portal_Enabled = cari_Portal_Enabled;

                        // The special fields are resolved once here and copied to both the account
                        // and its address. They are not cut to any length.
                        string degistir_special_alan1 = "";
                        string degistir_special_alan2 = "";
                        string degistir_special_alan3 = "";

                        // A fixed special value takes precedence over a mapped column.
                        if (ozel_alan_1_sabit_kullan)
                            degistir_special_alan1 = ozel_alan_1_sabit_deger;
                        else
                        {
                            if (ozel_alan_1_baslangic != 0)
                                degistir_special_alan1 = reader[ozel_alan_1_baslangic - 1].ToString().Trim();
                        }

                        if (ozel_alan_2_sabit_kullan)
                            degistir_special_alan2 = ozel_alan_2_sabit_deger;
                        else
                        {
                            if (ozel_alan_2_baslangic != 0)
                                degistir_special_alan2 = reader[ozel_alan_2_baslangic - 1].ToString().Trim();
                        }
                        if (ozel_alan_3_sabit_kullan)
                            degistir_special_alan3 = ozel_alan_3_sabit_deger;
                        else
                        {
                            if (ozel_alan_3_baslangic != 0)
                                degistir_special_alan3 = reader[ozel_alan_3_baslangic - 1].ToString().Trim();
                        }

                        yeni_cari1.cari_special1 = degistir_special_alan1;
                        yeni_cari1.cari_special2 = degistir_special_alan2;
                        yeni_cari1.cari_special3 = degistir_special_alan3;


                        // The street column decides whether an address exists at all. It is cut to
                        // 50 characters.
                        string adr_cadde = "";
                        if (cari_adres_baslangic != 0)
                        {
                            adr_cadde = reader[cari_adres_baslangic - 1].ToString().Trim();
                            if (adr_cadde.Length > 50)
                                adr_cadde = adr_cadde.Substring(0, 50);
                        }

                        // Mahalle, district, province, country, postcode and telephone are read
                        // only when the street has text.
                        if (adr_cadde != "")
                        {
                            ZendeFen.Mikro.CariHesaplar.CariAdresleri.CariAdres yeni_cari_adres2 = new ZendeFen.Mikro.CariHesaplar.CariAdresleri.CariAdres();

                            yeni_cari_adres2.adr_cadde = adr_cadde;

                            // The mahalle column is stored in adr_sokak.
                            string adr_sokak = "";
                            if (cari_mahalle_baslangic != 0)
                            {
                                adr_sokak = reader[cari_mahalle_baslangic - 1].ToString().Trim();
                                if (adr_sokak.Length > 50)
                                    adr_sokak = adr_sokak.Substring(0, 50);
                            }
                            yeni_cari_adres2.adr_sokak = adr_sokak;
                            // District is cut to 15 characters.
                            string adr_ilce = "";
                            if (cari_ilce_baslangic != 0)
                            {
                                adr_ilce = reader[cari_ilce_baslangic - 1].ToString().Trim();

                                if (adr_ilce.Length > 15)
                                    adr_ilce = adr_ilce.Substring(0, 15);
                            }
                            yeni_cari_adres2.adr_ilce = adr_ilce;

                            // Province is cut to 15 characters before any plate-code conversion,
                            // and the names the conversion writes are not cut again.
                            string adr_il = "";
                            if (cari_il_baslangic != 0)
                            {
                                adr_il = reader[cari_il_baslangic - 1].ToString().Trim();

                                if (adr_il.Length > 15)
                                    adr_il = adr_il.Substring(0, 15);
                            }

                            // The conversion is applied only to the new account's address; the
                            // province is not a search key.
                            if (cari_il_bilgisi_plaka_kodu)
                            {
                                // A province column that is empty or not numeric while the
                                // plate-code option is on keeps its original text. Numbers
                                // outside 1 to 81 keep the original text too.
                                int adr_il_plaka = 0;
                                int.TryParse(adr_il, out adr_il_plaka);
                                // Maps plate numbers 1 to 81 to province names: "06" parses to 6
                                // and becomes ANKARA, and "34" becomes İSTANBUL.
                                switch (adr_il_plaka)
                                {
                                    case 1:
                                        adr_il = "ADANA";
                                        break;
                                    case 2:
                                        adr_il = "ADIYAMAN";
                                        break;
                                    case 3:
                                        adr_il = "AFYONKARAHİSAR";
                                        break;
                                    case 4:
                                        adr_il = "AĞRI";
                                        break;
                                    case 5:
                                        adr_il = "AMASYA";
                                        break;
                                    case 6:
                                        adr_il = "ANKARA";
                                        break;
                                    case 7:
                                        adr_il = "ANTALYA";
                                        break;
                                    case 8:
                                        adr_il = "ARTVİN";
                                        break;
                                    case 9:
                                        adr_il = "AYDIN";
                                        break;
                                    case 10:
                                        adr_il = "BALIKESİR";
                                        break;
                                    case 11:
                                        adr_il = "BİLECİK";
                                        break;
                                    case 12:
                                        adr_il = "BİNGÖL";
                                        break;
                                    case 13:
                                        adr_il = "BİTLİS";
                                        break;
                                    case 14:
                                        adr_il = "BOLU";
                                        break;
                                    case 15:
                                        adr_il = "BURDUR";
                                        break;
                                    case 16:
                                        adr_il = "BURSA";
                                        break;
                                    case 17:
                                        adr_il = "ÇANAKKALE";
                                        break;
                                    case 18:
                                        adr_il = "ÇANKIRI";
                                        break;
                                    case 19:
                                        adr_il = "ÇORUM";
                                        break;
                                    case 20:
                                        adr_il = "DENİZLİ";
                                        break;
                                    case 21:
                                        adr_il = "DİYARBAKIR";
                                        break;
                                    case 22:
                                        adr_il = "EDİRNE";
                                        break;
                                    case 23:
                                        adr_il = "ELAZIĞ";
                                        break;
                                    case 24:
                                        adr_il = "ERZİNCAN";
                                        break;
                                    case 25:
                                        adr_il = "ERZURUM";
                                        break;
                                    case 26:
                                        adr_il = "ESKİŞEHİR";
                                        break;
                                    case 27:
                                        adr_il = "GAZİANTEP";
                                        break;
                                    case 28:
                                        adr_il = "GİRESUN";
                                        break;
                                    case 29:
                                        adr_il = "GÜMÜŞHANE";
                                        break;
                                    case 30:
                                        adr_il = "HAKKARİ";
                                        break;
                                    case 31:
                                        adr_il = "HATAY";
                                        break;
                                    case 32:
                                        adr_il = "ISPARTA";
                                        break;
                                    case 33:
                                        adr_il = "MERSİN";
                                        break;
                                    case 34:
                                        adr_il = "İSTANBUL";
                                        break;
                                    case 35:
                                        adr_il = "İZMİR";
                                        break;
                                    case 36:
                                        adr_il = "KARS";
                                        break;
                                    case 37:
                                        adr_il = "KASTAMONU";
                                        break;
                                    case 38:
                                        adr_il = "KAYSERİ";
                                        break;
                                    case 39:
                                        adr_il = "KIRKLARELİ";
                                        break;
                                    case 40:
                                        adr_il = "KIRŞEHİR";
                                        break;
                                    case 41:
                                        adr_il = "KOCAELİ";
                                        break;
                                    case 42:
                                        adr_il = "KONYA";
                                        break;
                                    case 43:
                                        adr_il = "KÜTAHYA";
                                        break;
                                    case 44:
                                        adr_il = "MALATYA";
                                        break;
                                    case 45:
                                        adr_il = "MANİSA";
                                        break;
                                    case 46:
                                        adr_il = "KAHRAMANMARAŞ";
                                        break;
                                    case 47:
                                        adr_il = "MARDİN";
                                        break;
                                    case 48:
                                        adr_il = "MUĞLA";
                                        break;
                                    case 49:
                                        adr_il = "MUŞ";
                                        break;
                                    case 50:
                                        adr_il = "NEVŞEHİR";
                                        break;
                                    case 51:
                                        adr_il = "NİĞDE";
                                        break;
                                    case 52:
                                        adr_il = "ORDU";
                                        break;
                                    case 53:
                                        adr_il = "RİZE";
                                        break;
                                    case 54:
                                        adr_il = "SAKARYA";
                                        break;
                                    case 55:
                                        adr_il = "SAMSUN";
                                        break;
                                    case 56:
                                        adr_il = "SİİRT";
                                        break;
                                    case 57:
                                        adr_il = "SİNOP";
                                        break;
                                    case 58:
                                        adr_il = "SİVAS";
                                        break;
                                    case 59:
                                        adr_il = "TEKİRDAĞ";
                                        break;
                                    case 60:
                                        adr_il = "TOKAT";
                                        break;
                                    case 61:
                                        adr_il = "TRABZON";
                                        break;
                                    case 62:
                                        adr_il = "TUNCELİ";
                                        break;
                                    case 63:
                                        adr_il = "ŞANLIURFA";
                                        break;
                                    case 64:
                                        adr_il = "UŞAK";
                                        break;
                                    case 65:
                                        adr_il = "VAN";
                                        break;
                                    case 66:
                                        adr_il = "YOZGAT";
                                        break;
                                    case 67:
                                        adr_il = "ZONGULDAK";
                                        break;
                                    case 68:
                                        adr_il = "AKSARAY";
                                        break;
                                    case 69:
                                        adr_il = "BAYBURT";
                                        break;
                                    case 70:
                                        adr_il = "KARAMAN";
                                        break;
                                    case 71:
                                        adr_il = "KIRIKKALE";
                                        break;
                                    case 72:
                                        adr_il = "BATMAN";
                                        break;
                                    case 73:
                                        adr_il = "ŞIRNAK";
                                        break;
                                    case 74:
                                        adr_il = "BARTIN";
                                        break;
                                    case 75:
                                        adr_il = "ARDAHAN";
                                        break;
                                    case 76:
                                        adr_il = "IĞDIR";
                                        break;
                                    case 77:
                                        adr_il = "YALOVA";
                                        break;
                                    case 78:
                                        adr_il = "KARABÜK";
                                        break;
                                    case 79:
                                        adr_il = "KİLİS";
                                        break;
                                    case 80:
                                        adr_il = "OSMANİYE";
                                        break;
                                    case 81:
                                        adr_il = "DÜZCE";
                                        break;
                                }
                            }
                            // Holds either the converted name or the province text as read.
                            yeni_cari_adres2.adr_il = adr_il;

                            // Country is cut to 15 characters.
                            string adr_ulke = "";
                            if (cari_ulke_baslangic != 0)
                            {
                                adr_ulke = reader[cari_ulke_baslangic - 1].ToString().Trim();
                                if (adr_ulke.Length > 15)
                                    adr_ulke = adr_ulke.Substring(0, 15);
                            }
                            yeni_cari_adres2.adr_ulke = adr_ulke;

                            // Postcode is cut to 8 characters.
                            string adr_posta_kodu = "";
                            if (cari_posta_kodu_baslangic != 0)
                            {
                                adr_posta_kodu = reader[cari_posta_kodu_baslangic - 1].ToString().Trim();
                                if (adr_posta_kodu.Length > 8)
                                    adr_posta_kodu = adr_posta_kodu.Substring(0, 8);
                            }
                            yeni_cari_adres2.adr_posta_kodu = adr_posta_kodu;

                            // Telephone is cut to 10 characters, so "0 212 555 01 02" keeps "0 212
                            // 555 ".
                            string adr_tel_no1 = "";
                            if (cari_telefon_baslangic != 0)
                            {
                                adr_tel_no1 = reader[cari_telefon_baslangic - 1].ToString().Trim();
                                if (adr_tel_no1.Length > 10)
                                    adr_tel_no1 = adr_tel_no1.Substring(0, 10);
                            }
                            yeni_cari_adres2.adr_tel_no1 = adr_tel_no1;

                            // The address carries the same special values as the account.
                            yeni_cari_adres2.adr_special1 = degistir_special_alan1;
                            yeni_cari_adres2.adr_special2 = degistir_special_alan2;
                            yeni_cari_adres2.adr_special3 = degistir_special_alan3;

                            // The address is tied to the account code and given address number 1,
                            // the only address a new account gets here.
                            yeni_cari_adres2.adr_cari_kod = yeni_cari1.cari_kod;
                            yeni_cari_adres2.adr_adres_no = 1;


                            yeni_cari1.CariAdresleri.Add(yeni_cari_adres2);
                        }

                        // The account is queued whether or not an address was built.
                        yeni_cariler.Add(yeni_cari1);

                    }
                    #endregion

                    #region proje
                    // Project discovery: the row's project code is checked against the firm
                    // database and the records already queued.
                    if (satirekle == true)
                    {
                        // The code comes from the fixed value or the column; it has no prefix and
                        // is not cut.
                        string pro_kodu = "";
                        if (proje_kodu_sabit_kullan)
                            pro_kodu = proje_kodu_sabit_deger;
                        else
                        {
                            proje_kodu_baslangic = proje_kodu_baslangic;
                            string pro_kodu_temp = "";
                            if (proje_kodu_baslangic != 0)
                            {
                                pro_kodu_temp = reader[proje_kodu_baslangic - 1].ToString().Trim();
                            }
                            pro_kodu = pro_kodu_temp;
                        }

                        // This lookup uses the connection details and database name rather than
                        // Db.Connection. A null or empty pro_kodu on the result means the project
                        // was not found.
                        bool projevarmi = false;
                        var varolanpro = ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, pro_kodu);
                        if (varolanpro.pro_kodu != "" && varolanpro.pro_kodu != null)
                        {
                            projevarmi = true;
                        }

                        // An empty code counts as existing, so no project with an empty code is
                        // ever queued.
                        if (pro_kodu == "")
                        {
                            projevarmi = true;
                        }

                        // A code missing from the database is queued once. Later rows with the
                        // same code reuse the first row's project fields.
                        if (projevarmi == false)
                        {
                            bool proje_var = false;
                            foreach (var yeni_proje in yeni_projeler)
                            {
                                if (pro_kodu == yeni_proje.pro_kodu)
                                {
                                    proje_var = true;
                                    break;
                                }
                            }
                            // Only the first row that carries a new code builds the project.
                            if (proje_var == false)
                            {
                                // Builds the project from this row, each field fixed or taken from
                                // its column. Column values are cut to length: name 40,
                                // description 50, accounting article 10, the codes 25.
                                var currentpro = new ZendeFen.Mikro.Projeler.Proje();
                                currentpro.pro_kodu = pro_kodu;

                                // Name: fixed, or a column cut to 40 characters.
                                string pro_adi = "";
                                if (pro_adi_sabit_kullan)
                                    pro_adi = pro_adi_sabit_deger;
                                else
                                {
                                    if (pro_adi_baslangic != 0)
                                    {
                                        pro_adi = reader[pro_adi_baslangic - 1].ToString().Trim();
                                        if (pro_adi.Length > 40)
                                            pro_adi = pro_adi.Substring(0, 40);
                                    }
                                }
                                currentpro.pro_adi = pro_adi;

                                // Customer, responsibility centre, group, sector, region and main
                                // project codes all use the 25-character limit.
                                string pro_musterikodu = "";
                                if (pro_musterikodu_sabit_kullan)
                                    pro_musterikodu = pro_musterikodu_sabit_deger;
                                else
                                {
                                    if (pro_musterikodu_baslangic != 0)
                                    {
                                        pro_musterikodu = reader[pro_musterikodu_baslangic - 1].ToString().Trim();
                                        if (pro_musterikodu.Length > 25)
                                            pro_musterikodu = pro_musterikodu.Substring(0, 25);
                                    }
                                }
                                currentpro.pro_musterikodu = pro_musterikodu;

                                string pro_sormerkodu = "";
                                if (pro_sormerkodu_sabit_kullan)
                                    pro_sormerkodu = pro_sormerkodu_sabit_deger;
                                else
                                {
                                    if (pro_sormerkodu_baslangic != 0)
                                    {
                                        pro_sormerkodu = reader[pro_sormerkodu_baslangic - 1].ToString().Trim();
                                        if (pro_sormerkodu.Length > 25)
                                            pro_sormerkodu = pro_sormerkodu.Substring(0, 25);
                                    }
                                }
                                currentpro.pro_sormerkodu = pro_sormerkodu;

                                string pro_grupkodu = "";
                                if (pro_grupkodu_sabit_kullan)
                                    pro_grupkodu = pro_grupkodu_sabit_deger;
                                else
                                {
                                    if (pro_grupkodu_baslangic != 0)
                                    {
                                        pro_grupkodu = reader[pro_grupkodu_baslangic - 1].ToString().Trim();
                                        if (pro_grupkodu.Length > 25)
                                            pro_grupkodu = pro_grupkodu.Substring(0, 25);
                                    }
                                }
                                currentpro.pro_grupkodu = pro_grupkodu;

                                string pro_sektorkodu = "";
                                if (pro_sektorkodu_sabit_kullan)
                                    pro_sektorkodu = pro_sektorkodu_sabit_deger;
                                else
                                {
                                    if (pro_sektorkodu_baslangic != 0)
                                    {
                                        pro_sektorkodu = reader[pro_sektorkodu_baslangic - 1].ToString().Trim();
                                        if (pro_sektorkodu.Length > 25)
                                            pro_sektorkodu = pro_sektorkodu.Substring(0, 25);
                                    }
                                }
                                currentpro.pro_sektorkodu = pro_sektorkodu;

                                string pro_bolgekodu = "";
                                if (pro_bolgekodu_sabit_kullan)
                                    pro_bolgekodu = pro_bolgekodu_sabit_deger;
                                else
                                {
                                    if (pro_bolgekodu_baslangic != 0)
                                    {
                                        pro_bolgekodu = reader[pro_bolgekodu_baslangic - 1].ToString().Trim();
                                        if (pro_bolgekodu.Length > 25)
                                            pro_bolgekodu = pro_bolgekodu.Substring(0, 25);
                                    }
                                }
                                currentpro.pro_bolgekodu = pro_bolgekodu;

                                string pro_ana_projekodu = "";
                                if (pro_ana_projekodu_sabit_kullan)
                                    pro_ana_projekodu = pro_ana_projekodu_sabit_deger;
                                else
                                {
                                    if (pro_ana_projekodu_baslangic != 0)
                                    {
                                        pro_ana_projekodu = reader[pro_ana_projekodu_baslangic - 1].ToString().Trim();
                                        if (pro_ana_projekodu.Length > 25)
                                            pro_ana_projekodu = pro_ana_projekodu.Substring(0, 25);
                                    }
                                }
                                currentpro.pro_ana_projekodu = pro_ana_projekodu;

                                string pro_aciklama = "";
                                if (pro_aciklama_sabit_kullan)
                                    pro_aciklama = pro_aciklama_sabit_deger;
                                else
                                {
                                    if (pro_aciklama_baslangic != 0)
                                    {
                                        pro_aciklama = reader[pro_aciklama_baslangic - 1].ToString().Trim();
                                        if (pro_aciklama.Length > 50)
                                            pro_aciklama = pro_aciklama.Substring(0, 50);
                                    }
                                }
                                currentpro.pro_aciklama = pro_aciklama;

                                // Accounting article: fixed, or a column cut to 10 characters.
                                string pro_muh_kod_artikeli_temp = "";
                                if (pro_muh_kod_artikeli_sabit_kullan)
                                    pro_muh_kod_artikeli_temp = pro_muh_kod_artikeli_sabit_deger;
                                else
                                {
                                    if (pro_muh_kod_artikeli_baslangic != 0)
                                    {
                                        pro_muh_kod_artikeli_temp = reader[pro_muh_kod_artikeli_baslangic - 1].ToString().Trim();
                                        if (pro_muh_kod_artikeli_temp.Length > 10)
                                            pro_muh_kod_artikeli_temp = pro_muh_kod_artikeli_temp.Substring(0, 10);
                                    }
                                }

                                currentpro.pro_muh_kod_artikeli = pro_muh_kod_artikeli_temp;


                                // Queued for the decision taken after the first pass.
                                yeni_projeler.Add(currentpro);
                            }
                        }
                    }
                    #endregion

                    #region sorumluluk merkezi
                    // Responsibility centre discovery mirrors the project block.
                    if (satirekle == true)
                    {
                        // The code comes from the fixed value or the column, uncut.
                        string sor_mer_kodu = "";
                        if (sor_mer_kodu_sabit_kullan)
                            sor_mer_kodu = sor_mer_kodu_sabit_deger;
                        else
                        {
                            sor_mer_kodu_baslangic = sor_mer_kodu_baslangic;
                            string sor_mer_kodu_temp = "";
                            if (sor_mer_kodu_baslangic != 0)
                            {
                                sor_mer_kodu_temp = reader[sor_mer_kodu_baslangic - 1].ToString().Trim();
                            }
                            sor_mer_kodu = sor_mer_kodu_temp;
                        }

                        // A non-null, non-empty som_kod on the result marks the centre as
                        // existing.
                        bool sorumlum_varmi = false;
                        var varolan_sorumlum = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sor_mer_kodu);
                        if (varolan_sorumlum.som_kod != "" && varolan_sorumlum.som_kod != null)
                        {
                            sorumlum_varmi = true;
                        }

                        // An empty code counts as existing, so nothing is queued for it.
                        if (sor_mer_kodu == "")
                        {
                            sorumlum_varmi = true;
                        }


                        // Checks the centres already queued from earlier rows before building a
                        // new one.
                        if (sorumlum_varmi == false)
                        {
                            bool sorumlum_var = false;
                            foreach (var sorumlum in yeni_sck)
                            {
                                if (sor_mer_kodu == sorumlum.som_kod)
                                {
                                    sorumlum_var = true;
                                    break;
                                }
                            }
                            // Only the first row that carries a new code builds the centre.
                            if (sorumlum_var == false)
                            {
                                // A new centre gets only its code, name and accounting article;
                                // the name is cut to 40 characters and the article to 10.
                                var currentsorumle = new ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                                currentsorumle.som_kod = sor_mer_kodu;

                                // Name: fixed, or a column cut to 40 characters.
                                string som_isim = "";
                                if (som_isim_sabit_kullan)
                                    som_isim = som_isim_sabit_deger;
                                else
                                {
                                    if (som_isim_baslangic != 0)
                                    {
                                        som_isim = reader[som_isim_baslangic - 1].ToString().Trim();
                                        if (som_isim.Length > 40)
                                            som_isim = som_isim.Substring(0, 40);
                                    }
                                }
                                currentsorumle.som_isim = som_isim;

                                // Accounting article: fixed, or a column cut to 10 characters.
                                string som_MuhArtikeli = "";
                                if (som_MuhArtikeli_sabit_kullan)
                                    som_MuhArtikeli = som_MuhArtikeli_sabit_deger;
                                else
                                {
                                    if (som_MuhArtikeli_baslangic != 0)
                                    {
                                        som_MuhArtikeli = reader[som_MuhArtikeli_baslangic - 1].ToString().Trim();
                                        if (som_MuhArtikeli.Length > 10)
                                            som_MuhArtikeli = som_MuhArtikeli.Substring(0, 10);
                                    }
                                }
                                currentsorumle.som_MuhArtikeli = som_MuhArtikeli;

                                // Queued for the decision taken after the first pass.
                                yeni_sck.Add(currentsorumle);
                            }
                        }
                    }
                    #endregion
                    // Counts the rows of the first pass; the catch block reports it if a later row
                    // in this pass fails.
                    toplam++;
                }

                // The first reader must be closed before the same command runs again, because a
                // connection serves one open data reader at a time unless multiple active result
                // sets are enabled.
                reader.Close();

                // Second pass: the same query runs again with the same parameters, so the rows are
                // read afresh. Records saved below exist in the firm database before this reader's
                // rows are looked up.
                reader = command.ExecuteReader();

                // New accounts are handled before projects and centres, and only when at least one
                // was queued.
                if (yeni_cariler.Count > 0)
                {
                    // Only 0, 1 and 2 are handled; any other value ignores the queued accounts.
                    switch (otomatik_hesap_acma_secenek_cari)
                    {
                        case 0:
                            break;

                        // Saves every queued account through KaydetYeniCari on Db.Connection under
                        // the current user's number.
                        case 1:
                            foreach (var _cari in yeni_cariler)
                            {
                                ZendeFen.Mikro.Data.Sql.CariExtensions.KaydetYeniCari(_cari, Db.Connection, _mikrouygulamabilgileri.MikroFirmaDBName, _mikrouygulamabilgileri.mikrokullanici.User_no);
                            }
                            // Runs once after all the accounts are saved, not once per account.
                            RepositoryItemlarinLookupTablelariniGuncelle();
                            break;

                        // Passes the whole list to YeniCarileriSorVeAc, which decides what is
                        // created.
                        case 2:
                            YeniCarileriSorVeAc(yeni_cariler);
                            break;
                    }
                }


                // Projects follow the same three options.
                if (yeni_projeler.Count > 0)
                {
                    switch (otomatik_hesap_acma_secenek_proje)
                    {
                        case 0:
                            break;
                        // Saves each queued project with the connection details and the current
                        // user's number.
                        case 1:
                            foreach (var yeni_proje in yeni_projeler)
                            {
                                ProjeData.YeniProjeKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, yeni_proje, _mikrouygulamabilgileri.mikrokullanici.User_no);
                            }
                            // Runs once after all the projects are saved.
                            RepositoryItemlarinLookupTablelariniGuncelle();

                            break;
                        case 2:

                            YeniProjeleriSorVeAc(yeni_projeler);
                            break;
                    }
                }


                // Responsibility centres follow the same three options.
                if (yeni_sck.Count > 0)
                {
                    switch (otomatik_hesap_acma_secenek_sorumluluk)
                    {
                        case 0:
                            break;
                        // Saves each queued centre with the connection details and the current
                        // user's number.
                        case 1:
                            foreach (var sorumlum in yeni_sck)
                            {
                                ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.YeniSorumlulukMerkeziKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sorumlum, _mikrouygulamabilgileri.mikrokullanici.User_no);
                            }
                            RepositoryItemlarinLookupTablelariniGuncelle();

                            break;
                        case 2:
                            // Passes the whole list to YeniSorumlulukMerkezleriSorVeAc.
                            YeniSorumlulukMerkezleriSorVeAc(yeni_sck);

                            break;
                    }
                }

              
                // These hold values between rows. kur1 is assigned only when a column provides
                // it. Without one, a line keeps the object from the previous row, or the default
                // object set here. cari, proje and sorumlulukmerkezi get an empty object when no
                // lookup provides them.
                DateTime evraktarih = DateTime.Now;
                string evraknoseri = "";
                int evrak_sira = 0;
                string belgeno = "";
                DateTime belgetarih = DateTime.Now;
                // Replaced on every row by the search below.
                ZendeFen.Mikro.CariHesaplar.Cari cari = new ZendeFen.Mikro.CariHesaplar.Cari();
                int dovizcinsi = 0;
                // Without a rate column every line refers to this one Kur instance, so it is
                // shared by all the lines built in this call.
                ZendeFen.Mikro.Kurlar.Kur kur1 = new Kur();
                // The alternative currency stays 0, and its rate object is one instance handed to
                // every line; nothing in this method changes either.
                int alternatifdovizcinsi = 0;
                Kur alternatifdovizkuru = new Kur();

                // Replaced on every row, by a lookup or by an empty object.
                ZendeFen.Mikro.Projeler.Proje proje = new ZendeFen.Mikro.Projeler.Proje();

                // Replaced on every row, by a lookup or by an empty object.
                ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi sorumlulukmerkezi = new ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();

                // Recomputed for every row by the representative block.
                string temsilcikodu = "";

                // firma and sube are replaced by fresh lookups on every row, each time with the
                // same numbers.
                ZendeFen.Mikro.Firmalar.Firma firma = new ZendeFen.Mikro.Firmalar.Firma();
                ZendeFen.Mikro.Subeler.Sube sube = new ZendeFen.Mikro.Subeler.Sube();
                // Every line gets user number 1; the current user's number is used only when
                // saving new records.
                int mikrouserno = 1;

                // The descriptions and special fields are set to empty at the start of each row's
                // handling, so an unmapped field never carries text from the previous row.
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

                string degistirspecialalan1 = "";
                string degistirspecialalan2 = "";
                string degistirspecialalan3 = "";

                // kriter_string1 to 3 are cleared on every row. 4 and 5 are assigned only when
                // mapped, and then each row overwrites them, so an unmapped one stays empty.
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
                // Restarts the count for the second pass; the count also supplies automatic record
                // ids.
                toplam = 0;
                // Each row becomes exactly one line.
                while (reader.Read())
                {
                    // satirekle keeps its true value, so every row adds a line.
                    bool satirekle = true;

                    // Looked up on every row from the template's firma_no and sube_no, so each
                    // line gets its own object.
                    firma = FirmaData.GetFirma(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, firma_no);
                    sube = SubeData.GetSube(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sube_no);
                    #region satirlar

                    // A fresh line for each row. Fields not set below keep the values a new
                    // TahsilatEvrakSatir starts with.
                    IxmeTro.TahsilatEvrakSatir satir = new IxmeTro.TahsilatEvrakSatir();

                    #region cari
                    // The account keys are rebuilt exactly as in the first pass, so an account
                    // queued and saved there is found here by the same search.
                    string cari_kod1 = "";

                    // Tax number first, then identity number, as in the first pass.
                    string cari_vdaire_no = "";
                    if (cari_vergi_no_baslangic != 0)
                    {
                        cari_vdaire_no = reader[cari_vergi_no_baslangic - 1].ToString().Trim();
                    }

                    if (cari_vdaire_no == "" && cari_tc_kimlik_no_baslangic != 0)
                    {
                        cari_vdaire_no = reader[cari_tc_kimlik_no_baslangic - 1].ToString().Trim();
                    }

                    // Title and bank account are cut to the same lengths as in the first pass.
                    string cari_unvan1 = "";
                    if (cari_unvan_baslangic != 0)
                    {
                        cari_unvan1 = reader[cari_unvan_baslangic - 1].ToString().Trim();
                        if (cari_unvan1.Length > 50)
                            cari_unvan1 = cari_unvan1.Substring(0, 50);
                    }

                    string cari_unvan2 = "";
                    if (cari_unvan2_baslangic != 0)
                    {
                        cari_unvan2 = reader[cari_unvan2_baslangic - 1].ToString().Trim();
                        if (cari_unvan2.Length > 50)
                            cari_unvan2 = cari_unvan2.Substring(0, 50);
                    }

                    string cari_banka_hesapno1 = "";
                    if (cari_banka_hesap_no_baslangic != 0)
                    {
                        cari_banka_hesapno1 = reader[cari_banka_hesap_no_baslangic - 1].ToString().Trim();
                        if (cari_banka_hesapno1.Length > 30)
                            cari_banka_hesapno1 = cari_banka_hesapno1.Substring(0, 30);
                    }

                    string cari_Email = "";
                    if (cari_eposta_baslangic != 0)
                    {
                        cari_Email = reader[cari_eposta_baslangic - 1].ToString().Trim();
                        if (cari_Email.Length > 80)
                            cari_Email = cari_Email.Substring(0, 80);

                    }

                    // Same prefix rule as the first pass.
                    string cari_kodu_on_eki = "";
                    if (cari_kodu_on_ek_kullan)
                        cari_kodu_on_eki = cari_kodu_on_ek_satis;

                    // Same fixed, column and fallback-column order as the first pass.
                    if (cari_kod_sabit_kullan)
                    {
                        cari_kod1 = cari_kodu_on_eki + cari_kod_sabit_deger;
                    }
                    else
                    {
                        cari_kod_baslangic = cari_kod_baslangic;
                        string cari_kod_alis = "";
                        if (cari_kod_baslangic != 0)
                        {
                            cari_kod_alis = reader[cari_kod_baslangic - 1].ToString().Trim();
                        }
                        cari_kod1 = cari_kodu_on_eki + cari_kod_alis;

                        // Falls back to the second code column only when the first gives empty
                        // text.
                        if (cari_kod_alis == "" && cari_kod2_baslangic != 0)
                        {
                            cari_kod_alis = reader[cari_kod2_baslangic - 1].ToString().Trim();
                            cari_kod1 = cari_kodu_on_eki + cari_kod_alis;
                        }
                    }

                    // Unlike the first pass, the account that is found is kept and becomes the
                    // line's account.
                    string[] _cari_arama_secenekleri_entries = cari_arama_secenekleri.Split(',');
                    bool carivarmi = false;
                    // Reset before searching, so a row with no usable keys gets an empty account
                    // rather than the previous row's. A lookup that runs and fails replaces it
                    // with whatever that lookup returned.
                    cari = new ZendeFen.Mikro.CariHesaplar.Cari();
                    foreach (string secenek in _cari_arama_secenekleri_entries)
                    {
                        // The first option with a non-empty cari_kod wins.
                        if (carivarmi == true)
                            break;
                        switch (secenek)
                        {
                            // Searches by the prefixed account code over Db.Connection.
                            case "1":
                                if (cari_kod1 != "")
                                {
                                    cari = CariData.GetCariByCariKod(Db.Connection, cari_kod1);
                                    if (cari.cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            // The tax or identity number search builds its own connection from the
                            // application's connection details and the firm database. It uses
                            // Windows authentication when SqlUserName is empty. That connection is
                            // opened and closed for each row that reaches this option, while the
                            // other searches share Db.Connection.
                            case "2":
                                if (cari_vdaire_no != "")
                                {
                                    string connectionString;
                                    if (_mikrouygulamabilgileri.baglantibilgileri.SqlUserName == "")
                                        connectionString =
                                            "Data Source=" + _mikrouygulamabilgileri.baglantibilgileri.SqlServer + "; TrustServerCertificate=True; " +
                                            "Initial Catalog=" + _mikrouygulamabilgileri.MikroFirmaDBName + "; " +
                                            "Trusted_Connection=true;";
                                    else
                                        connectionString =
                                            "Data Source=" + _mikrouygulamabilgileri.baglantibilgileri.SqlServer + "; TrustServerCertificate=True; " +
                                            "Initial Catalog=" + _mikrouygulamabilgileri.MikroFirmaDBName + "; " +
                                            "User Id=" + _mikrouygulamabilgileri.baglantibilgileri.SqlUserName + "" +
                                            ";Password=" + _mikrouygulamabilgileri.baglantibilgileri.SqlPassword + "" +
                                            ";";

                                    Microsoft.Data.SqlClient.SqlConnection connection = new Microsoft.Data.SqlClient.SqlConnection();
                                    connection.ConnectionString = connectionString;
                                    connection.Open();

                                    // The connection is closed right after the single lookup; the
                                    // account returned is kept in cari.
                                    cari = CariData.GetCariByVergiTcKimlikNo(connection, cari_vdaire_no);
                                    connection.Close();
                                    if (cari.cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            case "3":
                                if (cari_Email != "")
                                {
                                    // Searches by e-mail.
                                    cari = CariData.GetCariByEMail(Db.Connection, cari_Email);
                                    if (cari.cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            case "4":
                                if (cari_banka_hesapno1 != "")
                                {
                                    cari = CariData.GetCariByBankaHesapNo(Db.Connection, cari_banka_hesapno1);
                                    if (cari.cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                            case "5":
                                if (cari_unvan1 != "")
                                {
                                    cari = CariData.GetCariByCariUnvan(Db.Connection, cari_unvan1);
                                    if (cari.cari_kod != "")
                                        carivarmi = true;
                                }
                                break;
                        }
                    }

                    ZendeFen.Mikro.Data.Sql.FiyatListesiData.GetFiyatListesi(Db.Connection, cari.cari_satis_fk);
                    // Currency comes from whichever account the search left in cari.
                    dovizcinsi = cari.cari_doviz_cinsi;
                    int cari_odemeplan_no = cari.cari_odemeplan_no;

                    #endregion

                    #region evrak
                    // The document date changes only when its column is mapped. Without one, every
                    // line gets the single DateTime.Now taken before the loop.
                    if (evrak_tarihi_baslangic != 0)
                    {
                        evraktarih = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(reader, evrak_tarihi_baslangic - 1);
                    }

                    // The series is recomputed for every row from the fixed value or the column;
                    // an unmapped column gives an empty series.
                    if (evrak_seri_sabit_kullan)
                    {
                        evraknoseri = evrak_seri_sabit_deger;
                    }
                    else
                    {
                        evrak_seri_baslangic = evrak_seri_baslangic;

                        string evraknoseri_temp = "";
                        if (evrak_seri_baslangic != 0)
                        {
                            evraknoseri_temp = reader[evrak_seri_baslangic - 1].ToString().Trim();
                        }
                        evraknoseri = evraknoseri_temp;
                    }

                    // The sequence is parsed from the column only when one is mapped.
                    if (evrak_sira_baslangic != 0)
                    {
                        // An empty or non-numeric sequence value gives 0, so the row is numbered
                        // later. Without a column, the sequence carries over from the previous
                        // row, starting at 0.
                        int.TryParse(reader[evrak_sira_baslangic - 1].ToString().Trim(), out evrak_sira);
                    }

                    // The belge date defaults to the row's document date and is replaced only when
                    // its own column is mapped.
                    belgetarih = evraktarih;
                    if (belge_tarihi_baslangic != 0)
                    {
                        belgetarih = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(reader, belge_tarihi_baslangic - 1);
                    }

                    // Cleared on every row, so an unmapped belge number stays empty.
                    belgeno = "";
                    if (belge_no_baslangic != 0)
                    {
                        belgeno = reader[belge_no_baslangic - 1].ToString().Trim();
                    }
                    // A new Kur for each row keeps these lines from sharing a rate object. The
                    // dot-to-comma step lets "36.75" parse as 36.75 under a culture that uses a
                    // comma as decimal separator.
                    if (kur_baslangic != 0)
                    {
                        kur1 = new Kur();
                        double dov_fiyat = 1;
                        double.TryParse(reader[kur_baslangic - 1].ToString().Trim().Replace(".", ","), out dov_fiyat);
                        kur1.dov_fiyat = dov_fiyat;
                    }
                    #endregion

                    #region proje
                    // The project code again comes from the fixed value or the column.
                    string pro_kodu = "";
                    if (proje_kodu_sabit_kullan)
                        pro_kodu = proje_kodu_sabit_deger;
                    else
                    {
                        proje_kodu_baslangic = proje_kodu_baslangic;
                        string pro_kodu_alis = "";
                        if (proje_kodu_baslangic != 0)
                        {
                            pro_kodu_alis = reader[proje_kodu_baslangic - 1].ToString().Trim();
                        }
                        pro_kodu = pro_kodu_alis;
                    }

                    // An empty project code clears proje rather than keeping the previous row's.
                    if (pro_kodu != "")
                    {
                        // Under option 1, a project first seen in this import was saved between
                        // the passes, so this lookup can find it.
                        proje = ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, pro_kodu);
                    }
                    else
                        proje = new ZendeFen.Mikro.Projeler.Proje();
                    #endregion

                    #region sorumluluk merkezi
                    string sor_mer_kodu = "";
                    if (sor_mer_kodu_sabit_kullan)
                        sor_mer_kodu = sor_mer_kodu_sabit_deger;
                    else
                    {
                        sor_mer_kodu_baslangic = sor_mer_kodu_baslangic;
                        string sor_mer_kodu_alis = "";
                        if (sor_mer_kodu_baslangic != 0)
                        {
                            sor_mer_kodu_alis = reader[sor_mer_kodu_baslangic - 1].ToString().Trim();
                        }
                        sor_mer_kodu = sor_mer_kodu_alis;
                    }
                    // Same rule as the project: an empty code clears the centre, otherwise it is
                    // looked up.
                    if (sor_mer_kodu != "")
                    {
                        sorumlulukmerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sor_mer_kodu);
                    }
                    else
                        sorumlulukmerkezi = new ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                    #endregion

                    #region temsilcikodu
                    // The fixed representative code wins. Otherwise the column is read and then
                    // replaced by the account's representative when plasiyer_kodu_cariden_kullan
                    // is on, so column "P01" with an account that has no representative yields
                    // empty.
                    if (plasiyer_kodu_sabit_kullan)
                        temsilcikodu = plasiyer_kodu_sabit_deger;
                    else
                    {
                        string _temsilcikodu = "";
                        if (plasiyer_kodu_baslangic != 0)
                        {
                            _temsilcikodu = reader[plasiyer_kodu_baslangic - 1].ToString().Trim();
                        }
                        // Overrides the column even when the matched account's value is empty.
                        if (plasiyer_kodu_cariden_kullan)
                        {
                            _temsilcikodu = cari.cari_temsilci_kodu;
                        }
                        temsilcikodu = _temsilcikodu;
                    }

                    #endregion

                    // Each description is the fixed value or the trimmed column, followed by the
                    // optional prefix. Descriptions are not cut to any length.
                    aciklama1 = "";
                    if (aciklama1_sabit_kullan)
                        aciklama1 = aciklama1_sabit_deger;
                    else
                    {
                        if (aciklama1_baslangic != 0)
                            aciklama1 = reader[aciklama1_baslangic - 1].ToString().Trim();
                    }
                    // The prefix goes in front even of a fixed value: fixed "Tahsilat" with prefix
                    // "Ek-" gives "Ek-Tahsilat".
                    if (aciklama1_on_ek_kullan)
                        aciklama1 = aciklama1_on_ek_deger + aciklama1;

                    // Descriptions 2 to 10 repeat the same three steps with their own settings.
                    aciklama2 = "";
                    if (aciklama2_sabit_kullan)
                        aciklama2 = aciklama2_sabit_deger;
                    else
                    {
                        if (aciklama2_baslangic != 0)
                            aciklama2 = reader[aciklama2_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama2_on_ek_kullan)
                        aciklama2 = aciklama2_on_ek_deger + aciklama2;

                    aciklama3 = "";
                    if (aciklama3_sabit_kullan)
                        aciklama3 = aciklama3_sabit_deger;
                    else
                    {
                        if (aciklama3_baslangic != 0)
                            aciklama3 = reader[aciklama3_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama3_on_ek_kullan)
                        aciklama3 = aciklama3_on_ek_deger + aciklama3;

                    aciklama4 = "";
                    if (aciklama4_sabit_kullan)
                        aciklama4 = aciklama4_sabit_deger;
                    else
                    {
                        if (aciklama4_baslangic != 0)
                            aciklama4 = reader[aciklama4_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama4_on_ek_kullan)
                        aciklama4 = aciklama4_on_ek_deger + aciklama4;

                    aciklama5 = "";
                    if (aciklama5_sabit_kullan)
                        aciklama5 = aciklama5_sabit_deger;
                    else
                    {
                        if (aciklama5_baslangic != 0)
                            aciklama5 = reader[aciklama5_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama5_on_ek_kullan)
                        aciklama5 = aciklama5_on_ek_deger + aciklama5;

                    aciklama6 = "";
                    if (aciklama6_sabit_kullan)
                        aciklama6 = aciklama6_sabit_deger;
                    else
                    {
                        if (aciklama6_baslangic != 0)
                            aciklama6 = reader[aciklama6_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama6_on_ek_kullan)
                        aciklama6 = aciklama6_on_ek_deger + aciklama6;

                    aciklama7 = "";
                    if (aciklama7_sabit_kullan)
                        aciklama7 = aciklama7_sabit_deger;
                    else
                    {
                        if (aciklama7_baslangic != 0)
                            aciklama7 = reader[aciklama7_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama7_on_ek_kullan)
                        aciklama7 = aciklama7_on_ek_deger + aciklama7;

                    aciklama8 = "";
                    if (aciklama8_sabit_kullan)
                        aciklama8 = aciklama8_sabit_deger;
                    else
                    {
                        if (aciklama8_baslangic != 0)
                            aciklama8 = reader[aciklama8_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama8_on_ek_kullan)
                        aciklama8 = aciklama8_on_ek_deger + aciklama8;

                    aciklama9 = "";
                    if (aciklama9_sabit_kullan)
                        aciklama9 = aciklama9_sabit_deger;
                    else
                    {
                        if (aciklama9_baslangic != 0)
                            aciklama9 = reader[aciklama9_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama9_on_ek_kullan)
                        aciklama9 = aciklama9_on_ek_deger + aciklama9;

                    aciklama10 = "";
                    if (aciklama10_sabit_kullan)
                        aciklama10 = aciklama10_sabit_deger;
                    else
                    {
                        if (aciklama10_baslangic != 0)
                            aciklama10 = reader[aciklama10_baslangic - 1].ToString().Trim();
                    }
                    if (aciklama10_on_ek_kullan)
                        aciklama10 = aciklama10_on_ek_deger + aciklama10;

                    degistirspecialalan1 = "";
                    degistirspecialalan2 = "";
                    degistirspecialalan3 = "";
                    // A fixed special value takes precedence over a mapped column, as in the first
                    // pass.
                    if (ozel_alan_1_sabit_kullan)
                        degistirspecialalan1 = ozel_alan_1_sabit_deger;
                    else
                    {
                        if (ozel_alan_1_baslangic != 0)
                            degistirspecialalan1 = reader[ozel_alan_1_baslangic - 1].ToString().Trim();
                    }

                    if (ozel_alan_2_sabit_kullan)
                        degistirspecialalan2 = ozel_alan_2_sabit_deger;
                    else
                    {
                        if (ozel_alan_2_baslangic != 0)
                            degistirspecialalan2 = reader[ozel_alan_2_baslangic - 1].ToString().Trim();
                    }
                    if (ozel_alan_3_sabit_kullan)
                        degistirspecialalan3 = ozel_alan_3_sabit_deger;
                    else
                    {
                        if (ozel_alan_3_baslangic != 0)
                            degistirspecialalan3 = reader[ozel_alan_3_baslangic - 1].ToString().Trim();
                    }

                    kriter_string1 = "";
                    kriter_string2 = "";
                    kriter_string3 = "";
                    // A text criterion is the trimmed column text, with no length limit.
                    if (kriter_metin1_baslangic != 0)
                    {
                        kriter_string1 = reader[kriter_metin1_baslangic - 1].ToString().Trim();
                    }
                    if (kriter_metin2_baslangic != 0)
                    {
                        kriter_string2 = reader[kriter_metin2_baslangic - 1].ToString().Trim();
                    }
                    if (kriter_metin3_baslangic != 0)
                    {
                        kriter_string3 = reader[kriter_metin3_baslangic - 1].ToString().Trim();
                    }
                    // Assigned only when mapped, so an unmapped kriter_string4 stays empty.
                    if (kriter_metin4_baslangic != 0)
                    {
                        kriter_string4 = reader[kriter_metin4_baslangic - 1].ToString().Trim();
                    }
                    if (kriter_metin5_baslangic != 0)
                    {
                        kriter_string5 = reader[kriter_metin5_baslangic - 1].ToString().Trim();
                    }

                    // Numeric criteria use the same dot-to-comma conversion as amounts; text that
                    // does not parse gives 0.
                    if (kriter_double1_baslangic != 0)
                    {
                        double.TryParse(reader[kriter_double1_baslangic - 1].ToString().Trim().Replace(".", ","), out kriter_double1);
                    }
                    if (kriter_double2_baslangic != 0)
                    {
                        double.TryParse(reader[kriter_double2_baslangic - 1].ToString().Trim().Replace(".", ","), out kriter_double2);
                    }
                    if (kriter_double3_baslangic != 0)
                    {
                        double.TryParse(reader[kriter_double3_baslangic - 1].ToString().Trim().Replace(".", ","), out kriter_double3);
                    }
                    if (kriter_double4_baslangic != 0)
                    {
                        double.TryParse(reader[kriter_double4_baslangic - 1].ToString().Trim().Replace(".", ","), out kriter_double4);
                    }
                    if (kriter_double5_baslangic != 0)
                    {
                        double.TryParse(reader[kriter_double5_baslangic - 1].ToString().Trim().Replace(".", ","), out kriter_double5);
                    }
                    // Reset on every row, so only a matching column makes a yes/no criterion true.
                    kriter_bool1 = false;
                    kriter_bool2 = false;
                    kriter_bool3 = false;
                    kriter_bool4 = false;
                    kriter_bool5 = false;
                    if (kriter_bool1_baslangic != 0)
                    {
                        // The trimmed column text is compared with the configured yes value;
                        // anything else, including an empty column, is false.
                        if (reader[kriter_bool1_baslangic - 1].ToString().Trim() == kriter_bool1_evet_icin_deger)
                            kriter_bool1 = true;
                    }
                    if (kriter_bool2_baslangic != 0)
                    {
                        if (reader[kriter_bool2_baslangic - 1].ToString().Trim() == kriter_bool2_evet_icin_deger)
                            kriter_bool2 = true;
                    }
                    if (kriter_bool3_baslangic != 0)
                    {
                        if (reader[kriter_bool3_baslangic - 1].ToString().Trim() == kriter_bool3_evet_icin_deger)
                            kriter_bool3 = true;
                    }
                    if (kriter_bool4_baslangic != 0)
                    {
                        if (reader[kriter_bool4_baslangic - 1].ToString().Trim() == kriter_bool4_evet_icin_deger)
                            kriter_bool4 = true;
                    }
                    if (kriter_bool5_baslangic != 0)
                    {
                        if (reader[kriter_bool5_baslangic - 1].ToString().Trim() == kriter_bool5_evet_icin_deger)
                            kriter_bool5 = true;
                    }

                    // Always true in this loop, so every row reaches the assembly below.
                    if (satirekle == true)
                    {
                        // Automatic ids follow the read order: 0 for the first row of the pass, 1
                        // for the next, and so on.
                        if (kayit_id_otomatik_ver)
                            satir.KayitID = toplam;
                        else
                        {
                            // A column id that is empty or not numeric gives 0, so several lines
                            // can share id 0.
                            int KayitID = 0;
                            if (kayit_id_baslangic != 0)
                            {
                                string _KayitID = reader[kayit_id_baslangic - 1].ToString().Trim();
                                int _KayitID_int = 0;
                                int.TryParse(_KayitID, out _KayitID_int);
                                KayitID = _KayitID_int;
                            }
                            satir.KayitID = KayitID;
                        }
                        // Header values are copied onto every line, so each line carries its own
                        // document date, series, sequence and belge data.
                        satir.evraktarih = evraktarih;
                        satir.evraknoseri = evraknoseri;
                        satir.evraknosira = evrak_sira;
                        satir.belgeno = belgeno;
                        satir.belgetarih = belgetarih;
                        // The account left by the search: a found account, a failed lookup's
                        // result, or the empty reset object.
                        satir.cari = cari;

                        satir.dovizcinsi = dovizcinsi;
                        // The row's own Kur when a rate column is mapped, otherwise the shared
                        // instance.
                        satir.kur = kur1;
                        satir.alternatifdovizcinsi = alternatifdovizcinsi;
                        satir.alternatifdovizkuru = alternatifdovizkuru;

                        // The document-level project and centre resolved for this row.
                        satir.proje = proje;
                        satir.sorumlulukmerkezi = sorumlulukmerkezi;
                        // Either fixed, taken from the account, or read from the column, as
                        // decided above.
                        satir.temsilcikodu = temsilcikodu;

                        satir.firma = firma;
                        satir.sube = sube;
                        satir.DBCno = dbc_no;
                        satir.mikrouserno = mikrouserno;

                        // The ten descriptions and three special values are copied as resolved,
                        // prefixes included.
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

                        // The special values go onto the line under the degistirspecialalan names.
                        satir.degistirspecialalan1 = degistirspecialalan1;
                        satir.degistirspecialalan2 = degistirspecialalan2;
                        satir.degistirspecialalan3 = degistirspecialalan3;

                        // The criteria values stored on the line for KriterleriUygula to test
                        // after the loop.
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

                        //Tahsilat Özel ayarlar Başlangıç

                        if (satir_cinsi_sabit_kullan)
                            satir.satir_cinsi = (ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi)satir_cinsi_sabit_deger;
                        else
                        {
                            // The type comes from the column. Each marker is compared in turn and
                            // the last equal one wins: if the nakit and giden_havale markers are
                            // both "N", an "N" row becomes eTC_Giden_Havale. A value that matches
                            // no marker leaves the type a new line starts with.
                            string satir_cinsi_veri = "";
                            if (satir_cinsi_baslangic != 0)
                                satir_cinsi_veri = reader[satir_cinsi_baslangic - 1].ToString().Trim();
                            // With no column mapped, the text is empty and matches any marker that
                            // was left empty.
                            if (satir_cinsi_veri == satir_cinsi_veri_nakit)
                                satir.satir_cinsi = ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Nakit;
                            if (satir_cinsi_veri == satir_cinsi_veri_musteri_ceki)
                                satir.satir_cinsi = ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Cek;
                            if (satir_cinsi_veri == satir_cinsi_veri_musteri_seneti)
                                satir.satir_cinsi = ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Senet;
                            if (satir_cinsi_veri == satir_cinsi_veri_musteri_kredi_karti)
                                satir.satir_cinsi = ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Kredi_Karti;
                            if (satir_cinsi_veri == satir_cinsi_veri_gelen_havale)
                                satir.satir_cinsi = ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Gelen_Havale;
                            if (satir_cinsi_veri == satir_cinsi_veri_giden_havale)
                                satir.satir_cinsi = ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Giden_Havale;
                        }

                        // A working copy of the account code settings for this line's type. A type
                        // outside the six cases leaves all five at these defaults, which gives an
                        // empty code.
                        bool satir_hesap_kodu_sabit_kullan = false;
                        string satir_hesap_kodu_sabit_deger = "";
                        int satir_hesap_kodu_baslangic = 0;
                        string satir_hesap_kodu_on_ek = "";
                        string satir_hesap_kodu_son_ek = "";

                        // Copies the group of settings that belongs to the line's type.
                        switch (satir.satir_cinsi)
                        {
                            case ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Nakit:
                                satir_hesap_kodu_sabit_kullan = satir_hesap_kodu_nakit_sabit_kullan;
                                satir_hesap_kodu_sabit_deger = satir_hesap_kodu_nakit_sabit_deger;
                                satir_hesap_kodu_baslangic = satir_hesap_kodu_nakit_baslangic;
                                satir_hesap_kodu_on_ek = satir_hesap_kodu_nakit_on_ek;
                                satir_hesap_kodu_son_ek = satir_hesap_kodu_nakit_son_ek;
                                break;

                            // Customer cheque lines use the cheque group.
                            case ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Cek:
                                satir_hesap_kodu_sabit_kullan = satir_hesap_kodu_cek_sabit_kullan;
                                satir_hesap_kodu_sabit_deger = satir_hesap_kodu_cek_sabit_deger;
                                satir_hesap_kodu_baslangic = satir_hesap_kodu_cek_baslangic;
                                satir_hesap_kodu_on_ek = satir_hesap_kodu_cek_on_ek;
                                satir_hesap_kodu_son_ek = satir_hesap_kodu_cek_son_ek;
                                break;

                            case ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Senet:
                                satir_hesap_kodu_sabit_kullan = satir_hesap_kodu_senet_sabit_kullan;
                                satir_hesap_kodu_sabit_deger = satir_hesap_kodu_senet_sabit_deger;
                                satir_hesap_kodu_baslangic = satir_hesap_kodu_senet_baslangic;
                                satir_hesap_kodu_on_ek = satir_hesap_kodu_senet_on_ek;
                                satir_hesap_kodu_son_ek = satir_hesap_kodu_senet_son_ek;
                                break;

                            case ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Kredi_Karti:
                                satir_hesap_kodu_sabit_kullan = satir_hesap_kodu_kredi_karti_sabit_kullan;
                                satir_hesap_kodu_sabit_deger = satir_hesap_kodu_kredi_karti_sabit_deger;
                                satir_hesap_kodu_baslangic = satir_hesap_kodu_kredi_karti_baslangic;
                                satir_hesap_kodu_on_ek = satir_hesap_kodu_kredi_karti_on_ek;
                                satir_hesap_kodu_son_ek = satir_hesap_kodu_kredi_karti_son_ek;
                                break;

                            case ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Gelen_Havale:
                                satir_hesap_kodu_sabit_kullan = satir_hesap_kodu_gelen_havale_sabit_kullan;
                                satir_hesap_kodu_sabit_deger = satir_hesap_kodu_gelen_havale_sabit_deger;
                                satir_hesap_kodu_baslangic = satir_hesap_kodu_gelen_havale_baslangic;
                                satir_hesap_kodu_on_ek = satir_hesap_kodu_gelen_havale_on_ek;
                                satir_hesap_kodu_son_ek = satir_hesap_kodu_gelen_havale_son_ek;
                                break;

                            // Outgoing transfer lines use their own group, separate from incoming
                            // transfers.
                            case ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Giden_Havale:
                                satir_hesap_kodu_sabit_kullan = satir_hesap_kodu_giden_havale_sabit_kullan;
                                satir_hesap_kodu_sabit_deger = satir_hesap_kodu_giden_havale_sabit_deger;
                                satir_hesap_kodu_baslangic = satir_hesap_kodu_giden_havale_baslangic;
                                satir_hesap_kodu_on_ek = satir_hesap_kodu_giden_havale_on_ek;
                                satir_hesap_kodu_son_ek = satir_hesap_kodu_giden_havale_son_ek;
                                break;
                        }
                        // The cash or bank account code of the line is the type's fixed value,
                        // else its column, else empty.
                        if (satir_hesap_kodu_sabit_kullan)
                            satir.satir_kasa_banka_kodu = satir_hesap_kodu_sabit_deger;
                        else
                        {
                            satir.satir_kasa_banka_kodu = "";
                            if (satir_hesap_kodu_baslangic != 0)
                                satir.satir_kasa_banka_kodu = reader[satir_hesap_kodu_baslangic - 1].ToString().Trim();
                        }
                        // The prefix and suffix wrap fixed and column values alike: prefix "100.",
                        // column "01" and suffix "-TL" give "100.01-TL". With nothing mapped, the
                        // result is just the prefix plus the suffix.
                        satir.satir_kasa_banka_kodu = satir_hesap_kodu_on_ek + satir.satir_kasa_banka_kodu + satir_hesap_kodu_son_ek;

                        // The line description follows the same fixed-or-column pattern; its
                        // prefix is applied afterwards.
                        if (satir_aciklama_sabit_kullan)
                            satir.satir_aciklama = satir_aciklama_sabit_deger;
                        else
                        {
                            // Reset to empty first, so an unmapped column leaves the description
                            // empty.
                            satir.satir_aciklama = "";
                            if (satir_aciklama_baslangic != 0)
                                satir.satir_aciklama = reader[satir_aciklama_baslangic - 1].ToString().Trim();
                        }
                        // The prefix is added even when the description is empty.
                        if (satir_aciklama_on_ek_kullan)
                            satir.satir_aciklama = satir_aciklama_on_ek_deger + satir.satir_aciklama;

                        // The amount comes from the fixed text or the column. When neither is
                        // configured, it keeps the new line's starting value.
                        if (satir_tutar_sabit_kullan)
                        {
                            double _satir_tutar = 0;
                            // The fixed text is trimmed and its dot turned into a comma before
                            // parsing; text that does not parse gives 0.
                            double.TryParse(satir_tutar_sabit_deger.Trim().Replace(".", ","), out _satir_tutar);
                            satir.satir_tutar = _satir_tutar;
                        }
                        else
                        {
                            // A mapped column that does not parse also gives 0.
                            if (satir_tutar_baslangic != 0)
                            {
                                double _satir_tutar = 0;
                                double.TryParse(reader[satir_tutar_baslangic - 1].ToString().Trim().Replace(".", ","), out _satir_tutar);
                                satir.satir_tutar = _satir_tutar;
                            }
                        }
                        {
                            // Optional arithmetic steps are applied in order, step 1 then step 2.
                            // Amount 1000, step 1 type 4 with operand 1.2 gives 1200; step 2 type
                            // 2 with operand 200 then gives 1000.
                            int islem_tipi = satir_tutar_islem_1_islem_tipi;
                            int islem_baslangic = satir_tutar_islem_1_baslangic;

                            // A step with type 0 is skipped entirely, and its column is not read.
                            if (islem_tipi != 0)
                            {
                                string satir_tutar_islem_1_text = "";
                                // An unmapped operand column leaves the operand text empty, so the
                                // operand parses to 0.
                                if (islem_baslangic != 0)
                                    satir_tutar_islem_1_text = reader[islem_baslangic - 1].ToString().Trim();
                                double satir_tutar_islem_1 = 0;
                                double.TryParse(satir_tutar_islem_1_text.Replace(".", ","), out satir_tutar_islem_1);
                                // Types 1 to 4 add, subtract, divide and multiply. Any other
                                // non-zero type leaves the amount unchanged but still reads the
                                // operand column.
                                switch (islem_tipi)
                                {
                                    case 1:
                                        satir.satir_tutar = satir.satir_tutar + satir_tutar_islem_1;
                                        break;
                                    case 2:
                                        satir.satir_tutar = satir.satir_tutar - satir_tutar_islem_1;
                                        break;
                                    case 3:
                                        // Division is floating-point, so an operand of 0 gives
                                        // infinity or NaN instead of an exception.
                                        satir.satir_tutar = satir.satir_tutar / satir_tutar_islem_1;
                                        break;
                                    case 4:
                                        satir.satir_tutar = satir.satir_tutar * satir_tutar_islem_1;
                                        break;
                                }
                            }
                        }
                        {
                            // The second step follows the same rules and works on the result of
                            // the first. Its variable names repeat those of the first block, and
                            // the braces keep the two sets apart.
                            int islem_tipi = satir_tutar_islem_2_islem_tipi;
                            int islem_baslangic = satir_tutar_islem_2_baslangic;
                            if (islem_tipi != 0)
                            {
                                string satir_tutar_islem_1_text = "";
                                if (islem_baslangic != 0)
                                    satir_tutar_islem_1_text = reader[islem_baslangic - 1].ToString().Trim();
                                double satir_tutar_islem_1 = 0;
                                double.TryParse(satir_tutar_islem_1_text.Replace(".", ","), out satir_tutar_islem_1);
                                switch (islem_tipi)
                                {
                                    case 1:
                                        satir.satir_tutar = satir.satir_tutar + satir_tutar_islem_1;
                                        break;
                                    case 2:
                                        satir.satir_tutar = satir.satir_tutar - satir_tutar_islem_1;
                                        break;
                                    case 3:
                                        satir.satir_tutar = satir.satir_tutar / satir_tutar_islem_1;
                                        break;
                                    case 4:
                                        satir.satir_tutar = satir.satir_tutar * satir_tutar_islem_1;
                                        break;
                                }
                            }
                        }
                        // DateTime.Parse uses the current culture and throws on text it cannot
                        // read, which sends control to the catch block.
                        if (satir_vadesi_sabit_kullan)
                            satir.satir_vadesi = DateTime.Parse(satir_vadesi_sabit_deger);
                        else
                        {
                            // An unmapped due date column leaves the due date the new line starts
                            // with.
                            if (satir_vadesi_baslangic != 0)
                                satir.satir_vadesi = ZendeFen.Core.Data.Sql.SQL.GetSafeDateTime(reader, satir_vadesi_baslangic - 1);
                        }
                        // Cash, card and both transfer types always take the document date as
                        // their due date, overriding any fixed or column value. Cheque and note
                        // lines keep the value set above.
                        if (satir.satir_cinsi == ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Gelen_Havale ||
                            satir.satir_cinsi == ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Giden_Havale ||
                            satir.satir_cinsi == ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Musteri_Kredi_Karti ||
                            satir.satir_cinsi == ZendeFen.Mikro.Evraklar.enum_tahsilat_cinsi.eTC_Nakit)
                        {
                            satir.satir_vadesi = satir.evraktarih;
                        }
                        // The line-level responsibility centre. When its code is empty,
                        // satir_sorumlulukmerkezi is left untouched, unlike the document-level
                        // centre, which is reset to an empty object.
                        string satir_sorumlulukmerkezi = "";

                        if (satir_sorumlulukmerkezi_sabit_kullan)
                            satir_sorumlulukmerkezi = satir_sorumlulukmerkezi_sabit_deger;
                        else
                        {
                            if (satir_sorumlulukmerkezi_baslangic != 0)
                            {
                                satir_sorumlulukmerkezi = reader[satir_sorumlulukmerkezi_baslangic - 1].ToString().Trim();
                            }
                        }
                        if (satir_sorumlulukmerkezi != "")
                        {
                            // Looked up by code with the connection details, like the
                            // document-level centre.
                            satir.satir_sorumlulukmerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satir_sorumlulukmerkezi);
                        }
                        // Reference: the fixed value, or reset to empty and then filled from the
                        // column if one is mapped.
                        if (satir_referans_sabit_kullan)
                            satir.satir_referans = satir_referans_sabit_deger;
                        else
                        {
                            satir.satir_referans = "";
                            if (satir_referans_baslangic != 0)
                                satir.satir_referans = reader[satir_referans_baslangic - 1].ToString().Trim();
                        }
                        // Cheque and note fields each follow the same reset-then-fill rule.
                        if (satir_sck_banka_adres1_sabit_kullan)
                            satir.satir_sck_banka_adres1 = satir_sck_banka_adres1_sabit_deger;
                        else
                        {
                            satir.satir_sck_banka_adres1 = "";
                            if (satir_sck_banka_adres1_baslangic != 0)
                                satir.satir_sck_banka_adres1 = reader[satir_sck_banka_adres1_baslangic - 1].ToString().Trim();
                        }
                        // Bank number.
                        if (satir_sck_bankano_sabit_kullan)
                            satir.satir_sck_bankano = satir_sck_bankano_sabit_deger;
                        else
                        {
                            satir.satir_sck_bankano = "";
                            if (satir_sck_bankano_baslangic != 0)
                                satir.satir_sck_bankano = reader[satir_sck_bankano_baslangic - 1].ToString().Trim();
                        }
                        // Debtor.
                        if (satir_sck_borclu_sabit_kullan)
                            satir.satir_sck_borclu = satir_sck_borclu_sabit_deger;
                        else
                        {
                            satir.satir_sck_borclu = "";
                            if (satir_sck_borclu_baslangic != 0)
                                satir.satir_sck_borclu = reader[satir_sck_borclu_baslangic - 1].ToString().Trim();
                        }
                        // Account number or city.
                        if (satir_sck_hesapno_sehir_sabit_kullan)
                            satir.satir_sck_hesapno_sehir = satir_sck_hesapno_sehir_sabit_deger;
                        else
                        {
                            satir.satir_sck_hesapno_sehir = "";
                            if (satir_sck_hesapno_sehir_baslangic != 0)
                                satir.satir_sck_hesapno_sehir = reader[satir_sck_hesapno_sehir_baslangic - 1].ToString().Trim();
                        }
                        // Cheque or note number.
                        if (satir_sck_no_sabit_kullan)
                            satir.satir_sck_no = satir_sck_no_sabit_deger;
                        else
                        {
                            satir.satir_sck_no = "";
                            if (satir_sck_no_baslangic != 0)
                                satir.satir_sck_no = reader[satir_sck_no_baslangic - 1].ToString().Trim();
                        }
                        // Branch address.
                        if (satir_sck_sube_adres2_sabit_kullan)
                            satir.satir_sck_sube_adres2 = satir_sck_sube_adres2_sabit_deger;
                        else
                        {
                            satir.satir_sck_sube_adres2 = "";
                            if (satir_sck_sube_adres2_baslangic != 0)
                                satir.satir_sck_sube_adres2 = reader[satir_sck_sube_adres2_baslangic - 1].ToString().Trim();
                        }
                        // The three TCMB codes are stored on properties spelled with a capital S
                        // (satir_Sck_...), unlike the other cheque fields.
                        if (satir_sck_TCMB_Banka_kodu_sabit_kullan)
                            satir.satir_Sck_TCMB_Banka_kodu = satir_sck_TCMB_Banka_kodu_sabit_deger;
                        else
                        {
                            satir.satir_Sck_TCMB_Banka_kodu = "";
                            if (satir_sck_TCMB_Banka_kodu_baslangic != 0)
                                satir.satir_Sck_TCMB_Banka_kodu = reader[satir_sck_TCMB_Banka_kodu_baslangic - 1].ToString().Trim();
                        }

                        // TCMB province code.
                        if (satir_sck_TCMB_il_kodu_sabit_kullan)
                            satir.satir_Sck_TCMB_il_kodu = satir_sck_TCMB_il_kodu_sabit_deger;
                        else
                        {
                            satir.satir_Sck_TCMB_il_kodu = "";
                            if (satir_sck_TCMB_il_kodu_baslangic != 0)
                                satir.satir_Sck_TCMB_il_kodu = reader[satir_sck_TCMB_il_kodu_baslangic - 1].ToString().Trim();
                        }

                        // TCMB branch code.
                        if (satir_sck_TCMB_Sube_kodu_sabit_kullan)
                            satir.satir_Sck_TCMB_Sube_kodu = satir_sck_TCMB_Sube_kodu_sabit_deger;
                        else
                        {
                            satir.satir_Sck_TCMB_Sube_kodu = "";
                            if (satir_sck_TCMB_Sube_kodu_baslangic != 0)
                                satir.satir_Sck_TCMB_Sube_kodu = reader[satir_sck_TCMB_Sube_kodu_baslangic - 1].ToString().Trim();
                        }
                        // Tax office number of the cheque or note.
                        if (satir_sck_vdaire_no_sabit_kullan)
                            satir.satir_sck_vdaire_no = satir_sck_vdaire_no_sabit_deger;
                        else
                        {
                            satir.satir_sck_vdaire_no = "";
                            if (satir_sck_vdaire_no_baslangic != 0)
                                satir.satir_sck_vdaire_no = reader[satir_sck_vdaire_no_baslangic - 1].ToString().Trim();
                        }
                        //Tahsilat Özel ayarlar Bitiş

                        tahsilatEvrakSatirlari.Add(satir);

                    }
                    #endregion
                    // Counted on every row, so automatic ids and the error report both follow the
                    // row position.
                    toplam++;
                }
                // Closes the external connection after a complete second pass.
                con.Close();
            }
            catch (Exception ex)
            {
                // Any exception from loading settings, from either pass or from the saving between
                // them, lands here. The message shows the toplam count and the exception text. Any
                // answer other than Yes leaves the grid unchanged. Yes goes on with the lines
                // built so far, which are none if the error came before the second pass.
                if (MessageBox.Show("Bilgiler çekilirken hata oluştu. Lütfen ayarları kontrol ediniz. Hata oluşan satır : " + toplam.ToString() + ". Devam etmek istiyor musunuz? Hata açıklaması : " + ex.ToString(), "HATA", MessageBoxButtons.YesNo) != DialogResult.Yes)
                { return; }
            }

            // Runs after all the rows are read, so every criterion sees complete lines.
            for (int i = 0; i < tahsilatEvrakSatirlari.Count; i++)
            {
                // Each line is replaced by whatever KriterleriUygula returns for it.
                tahsilatEvrakSatirlari[i] = KriterleriUygula(tahsilatEvrakSatirlari[i]);
            }
            // Copies the processed lines into the form's collection.
            foreach (var satir in tahsilatEvrakSatirlari)
            {
                // A null result from KriterleriUygula leaves that line out of the grid.
                if (satir != null)
                {
                    // Lines are appended, so rows already in _satirlar._satirlar from earlier
                    // imports stay.
                    _satirlar._satirlar.Add(satir);
                }
            }
            // With automatic sequencing on, OtomatikEvrakSiraNoVer(true) runs only after every
            // line is in the grid, including lines whose sequence parsed to 0.
            if (evrak_sira_otomatik_ver)
            {
                OtomatikEvrakSiraNoVer(true);
            }
        }
    }
}
