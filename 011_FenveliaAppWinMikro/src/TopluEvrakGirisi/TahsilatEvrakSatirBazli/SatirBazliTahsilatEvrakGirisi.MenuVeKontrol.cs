/*
 * Filters collection lines against criteria, numbers them, saves and loads them as compressed work
 * files, manages the grid layout, and runs the first, checking half of the transfer. Every action
 * works on the row list _satirlar._satirlar, which the grid shows; openFileDialog1.FileName holds
 * the current work file path for the save actions. The transfer button counts the rows marked
 * Aktar, disables the screen and starts backgroundWorker_Kontrol, which runs TekSatirKontrolEt on
 * each marked row and reports a running count. Its completion handler either starts
 * backgroundWorker_Aktarim over _AktarilacakEvraklar or re-enables the screen with the errors
 * shown. AktarilacakEvrakSayisi and KontrolSonucu are shared between the button, the worker and
 * the handlers, and the Db connection is opened on demand and closed when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;
using IxmeTro;
using IxmeTro.Utility;
using ZendeFen.Mikro.Evraklar;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    /// <summary>
    /// Menu, worker and criterion pieces of the collection screen; the same behaviour as the general
    /// document screen's, over <see cref="TahsilatEvrakSatir"/> rows.
    /// </summary>
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Maps one criterion field of a collection line to text and compares it with the searched value. Fields
        /// a collection line does not have (stock, service, warehouse …) never match.
        /// </summary>
        private bool KriterVeriKontrolu(TahsilatEvrakSatir satir, enum_KriterAramaAlanlari aranacak_alan, enum_Operator kullanilan_operator, string aranacak_deger)
        {
            // Each case turns one field of the line into text, so every operator, including the
            // numeric ones, goes through KriterTekVeriKontrolu as a string comparison.
            switch (aranacak_alan)
            {
                case enum_KriterAramaAlanlari.KayitID:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.KayitID.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.evraktarih:
                    // Dates are compared in day.month.four-digit-year text with leading zeros, so
                    // an Esit criterion must be typed in exactly that form.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraktarih.ToString("dd.MM.yyyy"), aranacak_deger);
                case enum_KriterAramaAlanlari.evraknoseri:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraknoseri, aranacak_deger);
                case enum_KriterAramaAlanlari.evraknosira:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.evraknosira.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.belgeno:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.belgeno, aranacak_deger);
                case enum_KriterAramaAlanlari.belgetarih:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.belgetarih.ToString("dd.MM.yyyy"), aranacak_deger);
                case enum_KriterAramaAlanlari.dovizcinsi_doviz_adi:
                    // The currency name and symbol come from the definition that
                    // _mikrouygulamabilgileri holds for the row's currency code, while
                    // dovizcinsi_doviz_kod compares the bare code.
                    return KriterTekVeriKontrolu(kullanilan_operator, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_adi, aranacak_deger);
                case enum_KriterAramaAlanlari.dovizcinsi_doviz_kod:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.dovizcinsi.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.dovizcinsi_doviz_sembol:
                    return KriterTekVeriKontrolu(kullanilan_operator, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(satir.dovizcinsi).Kur_sembol, aranacak_deger);
                case enum_KriterAramaAlanlari.kur:
                    // double.ToString uses the current culture's decimal separator, so for Esit
                    // the searched rate must be written with the same separator.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kur.dov_fiyat.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.proje_kodu:
                    // Project and responsibility centre fields are read through satir.proje and
                    // satir.sorumlulukmerkezi, so those objects must be set on the row for these
                    // criteria.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.proje.pro_kodu, aranacak_deger);
                case enum_KriterAramaAlanlari.proje_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.proje.pro_adi, aranacak_deger);
                case enum_KriterAramaAlanlari.sorumlulukmerkezi_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sorumlulukmerkezi.som_kod, aranacak_deger);
                case enum_KriterAramaAlanlari.sorumlulukmerkezi_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sorumlulukmerkezi.som_isim, aranacak_deger);
                case enum_KriterAramaAlanlari.temsilcikodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.temsilcikodu, aranacak_deger);
                case enum_KriterAramaAlanlari.firma_sirano:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.firma.fir_sirano.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.firma_unvan:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.firma.fir_unvan, aranacak_deger);
                case enum_KriterAramaAlanlari.sube_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sube.Sube_no.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.sube_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.sube.Sube_adi, aranacak_deger);
                case enum_KriterAramaAlanlari.satircinsi:
                    // The line kind is compared by its enum member name, lower-cased below, not by
                    // its numeric value.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.satir_cinsi.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.miktar:
                    // The miktar criterion is answered with the line amount satir_tutar, so a
                    // quantity filter on this screen filters by amount.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.satir_tutar.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kapamahesapkodu:
                    // The closing account criterion is matched against the row's cash or bank
                    // account code.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.satir_kasa_banka_kodu, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama1, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama2, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama3, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama4, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama5, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama6:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama6, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama7:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama7, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama8:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama8, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama9:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama9, aranacak_deger);
                case enum_KriterAramaAlanlari.aciklama10:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.aciklama10, aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_string1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string1, aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_double1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double1.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_bool1:
                    // bool.ToString gives "True" or "False", which becomes "true" or "false" after
                    // lower-casing, so the searched value "TRUE" matches a set flag.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool1.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_string2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string2, aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_double2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double2.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_bool2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool2.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_string3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string3, aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_double3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double3.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_bool3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool3.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_string4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string4, aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_double4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double4.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_bool4:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool4.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_string5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_string5, aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_double5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_double5.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.kriter_bool5:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.kriter_bool5.ToString(), aranacak_deger);
                case enum_KriterAramaAlanlari.cari_kod:
                    // Appending "" turns a null value into an empty string and turns non-string
                    // customer fields into text, so every customer criterion can be compared the
                    // same way.
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_kod + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_unvan1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_unvan1 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_unvan2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_unvan2 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_doviz_cinsi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_doviz_cinsi + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_doviz_cinsi1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_doviz_cinsi1 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_doviz_cinsi2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_doviz_cinsi2 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_temsilci_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_temsilci_kodu + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_bolge_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_bolge_kodu + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_grup_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_grup_kodu + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_sektor_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_sektor_kodu + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_satis_isk_kod:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_satis_isk_kod + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_satis_fk:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_satis_fk + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_odemeplan_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_odemeplan_no + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_sevk_adres_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_sevk_adres_no + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_Ana_cari_kodu:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_Ana_cari_kodu + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_CepTel:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_CepTel + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_Email:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_Email + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_vdaire_adi:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vdaire_adi + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_vdaire_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_vdaire_no + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_VergiKimlikNo:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_VergiKimlikNo + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_sicil_no:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_sicil_no + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_banka_hesapno1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_banka_hesapno1 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_muh_kod:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_muh_kod + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_muh_kod1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_muh_kod1 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_muh_kod2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_muh_kod2 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_special1:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_special1 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_special2:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_special2 + "", aranacak_deger);
                case enum_KriterAramaAlanlari.cari_special3:
                    return KriterTekVeriKontrolu(kullanilan_operator, satir.cari.cari_special3 + "", aranacak_deger);
                default:
                    return false;
            }
        }

        /// <summary>Compares trimmed, lower-cased texts; the ordering operators compare them as numbers.</summary>
        private bool KriterTekVeriKontrolu(enum_Operator kullanilan_operator, string orjinal_veri, string aranacak_veri)
        {
            // Both sides are trimmed and lower-cased by the same culture-sensitive ToLower, so "
            // ABC " and "abc" are equal, and a null on either side acts as an empty string.
            orjinal_veri = (orjinal_veri ?? "").Trim().ToLower();
            aranacak_veri = (aranacak_veri ?? "").Trim().ToLower();
            switch (kullanilan_operator)
            {
                case enum_Operator.Esit: return orjinal_veri == aranacak_veri;
                case enum_Operator.EsitDegil: return orjinal_veri != aranacak_veri;
                // An empty searched value is contained in every text, so Icerir with an empty
                // value matches every row and Icermez matches none.
                case enum_Operator.Icerir: return orjinal_veri.Contains(aranacak_veri);
                case enum_Operator.Icermez: return !orjinal_veri.Contains(aranacak_veri);
                case enum_Operator.IleBaslar: return orjinal_veri.StartsWith(aranacak_veri);
                case enum_Operator.IleBiter: return orjinal_veri.EndsWith(aranacak_veri);
            }
            // Only the ordering operators get this far; if either side is not a number the row
            // does not match rather than raising an error. Example: orjinal "1500", aranacak
            // "1000" with Buyuk parses to 1500 > 1000 and returns true, while "abc" with Buyuk
            // returns false.
            if (!double.TryParse(orjinal_veri, out double bir) || !double.TryParse(aranacak_veri, out double iki))
                return false;
            switch (kullanilan_operator)
            {
                case enum_Operator.Buyuk: return bir > iki;
                case enum_Operator.BuyukEsit: return bir >= iki;
                case enum_Operator.Kucuk: return bir < iki;
                case enum_Operator.KucukEsit: return bir <= iki;
                // Any operator not handled by either switch never matches.
                default: return false;
            }
        }

        /// <summary>Gives a sequence number to every row marked for transfer that still has zero, in grid order.</summary>
        private void OtomatikEvrakSiraNoVer(bool SatirBirlestir)
        {
            // The shared connection is opened here only if it is not already open, so the
            // numbering works even if it was closed elsewhere.
            if (Db.Connection.State != ConnectionState.Open)
            {
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }
            // Rows are handled in list order; rows not marked Aktar or that already have a
            // sequence number are never touched, so running the command twice does not renumber
            // anything.
            foreach (TahsilatEvrakSatir bir in _satirlar._satirlar)
            {
                if (bir.Aktar && bir.evraknosira == 0)
                {
                    // Each new number is written back to its row before the next row is handled,
                    // and SatirBirlestir is passed through unchanged: the menu passes true for
                    // combined numbering and false for one document per line.
                    bir.evraknosira = OtomatikTekSatirEvrakSiraNoVer(bir, SatirBirlestir);
                }
            }
            // The grid shows these same row objects, so a refresh is enough to display the new
            // numbers.
            gridControl_evraklar.RefreshDataSource();
        }

        /// <summary>Sets the rate on every row of the same receipt (series and sequence).</summary>
        void EvrakKurDegistir(TahsilatEvrakSatir row, double YeniKur)
        {
            // Rows match only on series and sequence, so a row whose sequence is still 0 shares
            // the new rate with every other unnumbered row in its series.
            foreach (TahsilatEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraknoseri == rw.evraknoseri && row.evraknosira == rw.evraknosira)
                {
                    // The rate is written into each matching row's kur object in place.
                    rw.kur.dov_fiyat = YeniKur;
                }
            }
            gridControl_evraklar.RefreshDataSource();
        }

        private void SatirBazliGenelEvrakGirisi_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection opened in the constructor lives as long as the form.
            Db.ConnectionClose();
        }

        private void kapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void acToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The open and save dialogs use the same filter, so work files keep the .fte extension
            // by default.
            openFileDialog1.Filter = "Tahsilat Evrak Dosyaları|*.fte|Tüm dosyalar|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file is decompressed with ToObjectGZip to a byte array, which
                // ReadFromByteArray turns back into a row header that replaces the current list.
                // There is no catch here, so an unreadable file raises out of this handler and the
                // current rows stay as they were.
                _satirlar = TahsilatEvrakSatirBaslik.ReadFromByteArray((byte[])GenelUtilityWin.ToObjectGZip(File.ReadAllBytes(openFileDialog1.FileName)));
                // Loading creates a new list object, so the AddingNew handler must be attached
                // again, or rows added in the grid would no longer pass through
                // _satirlar_AddingNew.
                _satirlar._satirlar.AddingNew += _satirlar_AddingNew;
                // The grid is bound again because _satirlar now refers to a different object.
                bindData();
            }
        }

        private void kaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty path means the work has never been opened or saved, so the user is asked
            // for a name instead.
            if (openFileDialog1.FileName != "")
            {
                this.Kaydet(openFileDialog1.FileName);
            }
            else
            {
                FarkliKaydet();
            }
        }

        private void farklıKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FarkliKaydet();
        }

        private void yeniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Kayıt edilmemiş değişiklikleri iptal edip, yeni çalışma dosyası açmak istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A fresh header gives an empty row list, which needs the same AddingNew hookup
                // and rebinding as a loaded file.
                _satirlar = new TahsilatEvrakSatirBaslik();
                _satirlar._satirlar.AddingNew += _satirlar_AddingNew;
                // Clearing the path makes the next Kaydet ask for a file name instead of
                // overwriting the previous file.
                openFileDialog1.FileName = "";
                bindData();
            }
        }

        void FarkliKaydet()
        {
            saveFileDialog1.Filter = "Tahsilat Evrak Dosyaları|*.fte|Tüm dosyalar|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is stored in the open dialog, so later Kaydet calls overwrite
                // this file.
                openFileDialog1.FileName = saveFileDialog1.FileName;
                Kaydet(saveFileDialog1.FileName);
            }
        }

        void Kaydet(string DosyaAdi)
        {
            try
            {
                // A new header carrying the current row list is serialized, the reverse of the
                // path acToolStripMenuItem_Click reads.
                TahsilatEvrakSatirBaslik evraksatirlari = new TahsilatEvrakSatirBaslik();
                evraksatirlari._satirlar = _satirlar._satirlar;
                // The rows are serialized, gzip-compressed and written in one step, replacing any
                // existing file.
                File.WriteAllBytes(DosyaAdi, GenelUtilityWin.ToByteArrayGzip(TahsilatEvrakSatirBaslik.WriteToByteArray(evraksatirlari, 1)));
            }
            catch
            {
                // Any failure in building or writing the file ends here with a message only, and
                // the current path is kept.
                MessageBox.Show("Kayıt edilemedi. Lütfen daha sonra tekrar deneyiniz.");
            }
        }

        private void evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The path is relative, so it resolves against the working directory, while the two
            // dialog-based layout commands start in the executable's data\views folder.
            advBandedGridView_master.SaveLayoutToXml("data\\views\\" + _tag + ".lgm");
        }

        private void evraklar_varsayılanaGeriDonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The default layout stream is reused on every click, and each restore reads it to the
            // end, so it must be rewound or the next restore would read nothing.
            evraklar_defaultlayoutStream.Position = 0;
            this.advBandedGridView_master.RestoreLayoutFromStream(evraklar_defaultlayoutStream);
        }

        private void evraklar_otomatikDosyadan_yukle_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = "data\\views\\" + _tag + ".lgm";
            // If no layout has been saved under _tag, the command does nothing.
            if (File.Exists(filename))
            {
                advBandedGridView_master.RestoreLayoutFromXml(filename);
            }
        }

        private void evraklar_otomatikDosyayiSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = "data\\views\\" + _tag + ".lgm";
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
        }

        private void evraklar_kolonlaraGoreGruplamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click flips the group panel between shown and hidden.
            this.advBandedGridView_master.OptionsView.ShowGroupPanel = !this.advBandedGridView_master.OptionsView.ShowGroupPanel;
        }

        private void evraklar_kolonSeciciyiGosterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.advBandedGridView_master.ShowCustomization();
        }

        private void evraklar_butunGruplariAcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.advBandedGridView_master.ExpandAllGroups();
        }

        private void evraklar_butunGruplariKapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.advBandedGridView_master.CollapseAllGroups();
        }

        private void evraklar_farkliDosyaya_kaydet_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdl = new SaveFileDialog();
            // The dialog starts in the data\views folder next to the executable, whatever the
            // working directory is.
            sdl.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\views";
            sdl.Filter = "Tahsilat Evrak Görünüm |*.lgm|Tüm dosyalar|*.*";
            if (sdl.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView_master.SaveLayoutToXml(sdl.FileName);
            }
        }

        private void evraklar_farkliDosyadan_yukle_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog odl = new OpenFileDialog();
            odl.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\views";
            odl.Filter = "Tahsilat Evrak Görünüm |*.lgm|Tüm dosyalar|*.*";
            if (odl.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView_master.RestoreLayoutFromXml(odl.FileName);
            }
        }

        private void otomatikEvrakSiraNoVerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Combined numbering: passes true to OtomatikEvrakSiraNoVer.
            OtomatikEvrakSiraNoVer(true);
        }

        private void otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Numbering with each line as its own document: passes false.
            OtomatikEvrakSiraNoVer(false);
        }

        private void varsayilanDegerlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("YAPIM AŞAMASINDA");
        }

        private void akisParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("YAPIM AŞAMASINDA");
        }

        private void kriterleriDuzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The criterion editor is shown modally and gets the same application information as
            // this screen.
            GenelEvrakSatirBazli.Kriter.KriterDuzenleme kriterDuzenleme = new GenelEvrakSatirBazli.Kriter.KriterDuzenleme(_mikrouygulamabilgileri);
            kriterDuzenleme.ShowDialog();
        }

        private void txtCsvAktarimParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Import.TxtCsvImportAktarimParametreleriDuzenle(_mikrouygulamabilgileri).ShowDialog();
        }

        private void sqlAktarimParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Import.SqlImportAktarimParametreleriDuzenle(_mikrouygulamabilgileri).ShowDialog();
        }

        private void sb_Secili_Evraklari_aktar_Click(object sender, EventArgs e)
        {
            // The connection is made sure of on the UI thread before any worker starts.
            if (Db.Connection.State != ConnectionState.Open)
            {
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }
            // Both counters are reset on every run; KontrolSonucu starts true and only
            // TekSatirKontrolEt can clear it.
            AktarilacakEvrakSayisi = 0;
            KontrolSonucu = true;
            // The count of marked rows is the progress maximum, and the check worker reports once
            // per marked row, so the bar ends exactly full.
            foreach (TahsilatEvrakSatir satir in _satirlar._satirlar)
            {
                if (satir.Aktar)
                {
                    AktarilacakEvrakSayisi++;
                }
            }
            // IslemeBasla disables the grid, menu and this button, so Aktar flags cannot change
            // while the worker walks the list and a second run cannot be started.
            IslemeBasla();
            label_islem_adi.Text = "Bilgi kontrolü";
            progressBar1.Maximum = AktarilacakEvrakSayisi;
            progressBar1.Value = 0;
            // RunWorkerAsync throws if the worker is already busy; the disabled button keeps that
            // from happening.
            backgroundWorker_Kontrol.RunWorkerAsync();
        }

        private void IslemeBasla()
        {
            label_islem_bilgi.Text = "";
            gridControl_evraklar.Enabled = false; menuStrip1.Enabled = false; sb_Secili_Evraklari_aktar.Enabled = false;
        }

        private void IslemiBitir()
        {
            gridControl_evraklar.Enabled = true; menuStrip1.Enabled = true; sb_Secili_Evraklari_aktar.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread: it writes only row statuses and KontrolSonucu, and the screen
        /// is updated through ReportProgress.
        /// </summary>
        private void backgroundWorker_Kontrol_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            foreach (TahsilatEvrakSatir satir in _satirlar._satirlar)
            {
                if (satir.Aktar)
                {
                    TekSatirKontrolEt(satir);
                    i++;
                    // The value passed is a running count, not a percentage. Example: with 3
                    // marked rows the reports are 1, 2 and 3 against a maximum of 3.
                    backgroundWorker_Kontrol.ReportProgress(i);
                }
            }
        }

        /// <summary>
        /// Resets the status, then each failing check overwrites it (the last failure shows) and clears
        /// KontrolSonucu: no customer, no cash/bank account code, no sequence number, no amount.
        /// </summary>
        void TekSatirKontrolEt(TahsilatEvrakSatir satir)
        {
            // Starting every row at AD_AKTARILMADI clears any status left from an earlier run.
            // Example: a row with no customer and a zero amount ends with AD_MIKTAR_HATALI.
            satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_AKTARILMADI;
            if (satir.cari.cari_kod == "" || satir.cari.cari_kod == null)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_CARI_BOS;
                KontrolSonucu = false;
            }
            if (satir.satir_kasa_banka_kodu == "" || satir.satir_kasa_banka_kodu == null)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_KAPAMAHESAP_BOS;
                KontrolSonucu = false;
            }
            // A sequence of 0 means the row has not been numbered yet, so the numbering command
            // has to run before transfer.
            if (satir.evraknosira <= 0)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_EVRAK_SIRA_HATALI;
                KontrolSonucu = false;
            }
            // Zero or negative amounts fail the check.
            if (satir.satir_tutar <= 0)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_MIKTAR_HATALI;
                KontrolSonucu = false;
            }
        }

        private void backgroundWorker_Kontrol_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the UI thread, so the bar and label can be set directly;
            // with 3 rows and the second report the label reads "2/3".
            progressBar1.Value = e.ProgressPercentage;
            label_islem_bilgi.Text = e.ProgressPercentage.ToString() + "/" + AktarilacakEvrakSayisi.ToString();
        }

        private void backgroundWorker_Kontrol_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Transfer only starts when every marked row passed its checks and the worker itself
            // raised no exception.
            if (KontrolSonucu && e.Error == null)
            {
                // IslemeBasla clears the info label again and keeps the controls disabled for the
                // second phase.
                IslemeBasla();
                SatirlariEvragaCevir();
                // From here the progress counts entries of _AktarilacakEvraklar as filled by
                // SatirlariEvragaCevir, not grid rows, so the maximum can differ from the earlier
                // count.
                AktarilacakEvrakSayisi = _AktarilacakEvraklar.Count;
                label_islem_adi.Text = "Aktarılıyor";
                progressBar1.Maximum = _AktarilacakEvraklar.Count;
                progressBar1.Value = 0;
                // The transfer worker is started from this handler on the UI thread, so the screen
                // stays disabled through both phases.
                backgroundWorker_Aktarim.RunWorkerAsync();
            }
            else
            {
                // A failed check and a worker exception both end here with the same message; the
                // refresh makes each row's AktarimDurumu visible in the grid.
                IslemiBitir();
                gridControl_evraklar.RefreshDataSource();
                label_islem_adi.Text = "Hata var.";
                MessageBox.Show("Satırlarda hatalar var. Lütfen hataları düzeltip tekrar deneyiniz!");
            }
        }
    }
}
