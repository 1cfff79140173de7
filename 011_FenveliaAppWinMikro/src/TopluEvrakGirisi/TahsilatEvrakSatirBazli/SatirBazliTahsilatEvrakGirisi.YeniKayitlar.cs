/*
 * Assigns document sequence numbers to collection-receipt grid rows and offers to create missing
 * master records. It also refreshes the grid's lookup data and starts a SQL import. Numbering
 * reads the form's shared row list `_satirlar._satirlar` and the database's last number for the
 * series, so a row gets either the number of a matching row or the next free one. After saving,
 * each creator method reloads `_lookuptablolar` and rebuilds the grid editors, so new codes can be
 * picked without reopening the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxmeTro;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Stoklar;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the document sequence number for `satir`. When `SatirBirlestir` is true, the row
        /// first tries to reuse the number of a row that belongs in the same document. Otherwise,
        /// or if no such row exists, it gets one more than the highest number known in the grid or
        /// the database for its series.
        /// </summary>
        private int OtomatikTekSatirEvrakSiraNoVer(TahsilatEvrakSatir satir, bool SatirBirlestir)
        {
            int r_evraknosira = 0;

            // Reuse of an existing number is only tried when merging is requested; with `false`
            // every call goes straight to the next-number logic below.
            if (SatirBirlestir == true)
            {
                foreach (TahsilatEvrakSatir gelen_satir in _satirlar._satirlar)
                {
                    // A candidate must not have failed its transfer, must be marked for transfer
                    // and must already hold a number, so unnumbered or failed rows never donate
                    // their number.
                    if (gelen_satir.AktarimDurumu != enum_GenelEvrakAktarimDurumu.HataliAktarim)
                    {
                        if (gelen_satir.Aktar == true)
                        {
                            if (gelen_satir.evraknosira != 0)
                            {
                                // From here a candidate must match the new row on firm, branch,
                                // series, document date, document number, document date of the
                                // receipt, account code and currency.
                                if (gelen_satir.firma.fir_sirano == satir.firma.fir_sirano)
                                {
                                    if (gelen_satir.sube.Sube_no == satir.sube.Sube_no)
                                    {
                                        if (gelen_satir.evraknoseri == satir.evraknoseri)
                                        {
                                            // Dates are compared by year, month and day only, so
                                            // 10:00 and 15:30 on the same day still count as the
                                            // same date.
                                            if (gelen_satir.evraktarih.Year == satir.evraktarih.Year)
                                            {
                                                if (gelen_satir.evraktarih.Month == satir.evraktarih.Month)
                                                {
                                                    if (gelen_satir.evraktarih.Day == satir.evraktarih.Day)
                                                    {
                                                        if (gelen_satir.belgeno == satir.belgeno)
                                                        {
                                                            if (gelen_satir.belgetarih.Year == satir.belgetarih.Year)
                                                            {
                                                                if (gelen_satir.belgetarih.Month == satir.belgetarih.Month)
                                                                {
                                                                    if (gelen_satir.belgetarih.Day == satir.belgetarih.Day)
                                                                    {
                                                                        if (gelen_satir.cari.cari_kod == satir.cari.cari_kod)
                                                                        {
                                                                            if (gelen_satir.dovizcinsi == satir.dovizcinsi)
                                                                            {
                                                                                bool new_row_bcs = false;
                                                                                bool gelen_row_bcs = false;

                                                                                // Senet and çek rows of the BuyumeCari kinds form
                                                                                // one group and all other kinds another; numbers are
                                                                                // shared only inside a group.
                                                                                if (satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariSenedi || satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariCeki)
                                                                                {
                                                                                    new_row_bcs = true;
                                                                                }
                                                                                if (gelen_satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariSenedi || gelen_satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariCeki)
                                                                                {
                                                                                    gelen_row_bcs = true;
                                                                                }
                                                                                // The search stops at the first row of the same group
                                                                                // matching on every field. A row of the other group
                                                                                // is passed over.
                                                                                if (new_row_bcs == gelen_row_bcs)
                                                                                {
                                                                                    r_evraknosira = gelen_satir.evraknosira;
                                                                                    break;//aynı belge içinde aynı tarihli satırlar birleşmiş olacak
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Zero here means merging was off or no matching row was found, so a fresh number is
            // computed.
            if (r_evraknosira == 0)
            {
                int aynı_seri_evraklar_içerisindeki_en_büyük_sira_noyu_buldum = 0;

                // This scan filters only on group, transfer state, a non-zero number and series.
                // It ignores firm, branch, dates and account, so the grid maximum covers all such
                // rows of the series.
                foreach (TahsilatEvrakSatir gelen_satir in _satirlar._satirlar)
                {
                    bool new_row_bcs = false;
                    bool gelen_row_bcs = false;

                    if (satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariSenedi || satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariCeki)
                    {
                        new_row_bcs = true;
                    }
                    if (gelen_satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariSenedi || gelen_satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariCeki)
                    {
                        gelen_row_bcs = true;
                    }
                    if (new_row_bcs == gelen_row_bcs)
                    {
                        if (gelen_satir.AktarimDurumu != enum_GenelEvrakAktarimDurumu.HataliAktarim)
                        {
                            if (gelen_satir.Aktar == true)
                            {
                                if (gelen_satir.evraknosira != 0)
                                {
                                    if (gelen_satir.evraknoseri == satir.evraknoseri)
                                    {
                                        // For example, rows numbered 3, 7 and 5 in the same series
                                        // and group leave 7 here.
                                        if (gelen_satir.evraknosira > aynı_seri_evraklar_içerisindeki_en_büyük_sira_noyu_buldum)
                                        {
                                            aynı_seri_evraklar_içerisindeki_en_büyük_sira_noyu_buldum = gelen_satir.evraknosira;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                int db_evraklarıındaki_en_büyük_sira_noyu_buldum = 0;
                {
                    {
                        // The grid scan groups senet and çek together, but the database lookup
                        // picks a separate document type for each BuyumeCari kind and the plain
                        // receipt type for the rest.
                        enum_GenelEvrakTipleri evrak_tipi = enum_GenelEvrakTipleri.TahsilatMakbuzu;

                        if (satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariSenedi)
                        {
                            evrak_tipi = enum_GenelEvrakTipleri.TahsilatMakbuzuBuyumeCariSenedi;
                        }
                        if (satir.satir_cinsi == enum_tahsilat_cinsi.BuyumeCariCeki)
                        {
                            evrak_tipi = enum_GenelEvrakTipleri.TahsilatMakbuzuBuyumeCariCeki;
                        }
                        
                        db_evraklarıındaki_en_büyük_sira_noyu_buldum = EvrakData.SonEvrakSiraNoBul(Db.Connection,evrak_tipi, satir.evraknoseri, false);

                        // The larger of the two maxima wins. With 7 in the grid and 5 in the
                        // database the result is 8, and with 4 and 9 it is 10. When they are equal
                        // the database branch gives the same value.
                        if (aynı_seri_evraklar_içerisindeki_en_büyük_sira_noyu_buldum > db_evraklarıındaki_en_büyük_sira_noyu_buldum)
                        {
                            r_evraknosira = aynı_seri_evraklar_içerisindeki_en_büyük_sira_noyu_buldum + 1;
                        }
                        else
                        {
                            r_evraknosira = db_evraklarıındaki_en_büyük_sira_noyu_buldum + 1;
                        }
                    }
                }
            }
            return r_evraknosira;
        }


        /// <summary>
        /// Lists the codes of the accounts passed in and asks once whether to create them all.
        /// </summary>
        private void YeniCarileriSorVeAc(List<Cari> olmayan_cariler)
        {
            string cariler = "";
            foreach (Cari cari in olmayan_cariler)
            {
                // Each code is followed by " , ", so codes A and B give "A , B , " inside the
                // parentheses of the message.
                cariler = cariler + cari.cari_kod + " , ";
            }

            // The prompt is shown even for an empty list, reading 0 with empty parentheses.
            // Answering No saves nothing and leaves the lookup tables as they are.
            if (MessageBox.Show(olmayan_cariler.Count.ToString() + " adet yeni cari bulundu (" + cariler + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (Cari cari in olmayan_cariler)
                {
                    // Accounts are saved through `Db.Connection`, while the other creators below
                    // pass the connection settings object.
                    CariExtensions.KaydetYeniCari(cari, Db.Connection, _mikrouygulamabilgileri.MikroFirmaDBName, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }

                // Lookups are reloaded once after all saves, so the grid editors can offer the new
                // accounts.
                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Works the same way as the account version: it lists stock codes, asks once, saves each
        /// on Yes and then reloads lookups once.
        /// </summary>
        private void YeniStoklariSorVeAc(List<Stok> olmayan_stoklar)
        {
            string stoklar = "";
            foreach (Stok stok in olmayan_stoklar)
            {
                stoklar = stoklar + stok.sto_kod + " , ";
            }

            if (MessageBox.Show(olmayan_stoklar.Count.ToString() + " adet yeni stok bulundu (" + stoklar + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (Stok stok in olmayan_stoklar)
                {
                    StokData.YeniStokKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, stok, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }

                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Same ask-then-save pattern for services, keyed by `hiz_kod`.
        /// </summary>
        private void YeniHizmetleriSorVeAc(List<Hizmet> olmayan_hizmetler)
        {
            string hizmetler = "";
            foreach (Hizmet hizmet in olmayan_hizmetler)
            {
                hizmetler = hizmetler + hizmet.hiz_kod + " , ";
            }

            if (MessageBox.Show(olmayan_hizmetler.Count.ToString() + " adet yeni hizmet bulundu (" + hizmetler + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (Hizmet hizmet in olmayan_hizmetler)
                {
                    HizmetData.YeniHizmetKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, hizmet, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }

                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Same ask-then-save pattern for projects, keyed by `pro_kodu`.
        /// </summary>
        private void YeniProjeleriSorVeAc(List<Proje> olmayan_projeler)
        {
            string projeler = "";
            foreach (Proje proje in olmayan_projeler)
            {
                projeler = projeler + proje.pro_kodu + " , ";
            }

            if (MessageBox.Show(olmayan_projeler.Count.ToString() + " adet yeni proje bulundu (" + projeler + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (Proje proje in olmayan_projeler)
                {
                    ProjeData.YeniProjeKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, proje, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }

                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Same ask-then-save pattern for responsibility centres, keyed by `som_kod`.
        /// </summary>
        private void YeniSorumlulukMerkezleriSorVeAc(List<SorumlulukMerkezi> olmayan_sorumlulukmerkezleri)
        {
            string sorumlulukmerkezleri = "";
            foreach (SorumlulukMerkezi sorumlulukmerkezi in olmayan_sorumlulukmerkezleri)
            {
                sorumlulukmerkezleri = sorumlulukmerkezleri + sorumlulukmerkezi.som_kod + " , ";
            }

            if (MessageBox.Show(olmayan_sorumlulukmerkezleri.Count.ToString() + " adet yeni sorumluluk merkezi bulundu (" + sorumlulukmerkezleri + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (SorumlulukMerkezi sorumlulukmerkezi in olmayan_sorumlulukmerkezleri)
                {
                    SorumlulukMerkeziData.YeniSorumlulukMerkeziKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, sorumlulukmerkezi, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }

                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Shared refresh step used by every creator above after new records are saved.
        /// </summary>
        private void RepositoryItemlarinLookupTablelariniGuncelle()
        {
            // Replaces the whole `_lookuptablolar` set with a fresh read from the company
            // database.
            _lookuptablolar = GenelData.GetLookupTablolar(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);

            // Called after the reload, so the editors are set up while `_lookuptablolar` already
            // holds the new tables.
            RepositoryItemAyarla();
        }
        /// <summary>
        /// Opens the SQL import options dialog and, only when it closes with OK, runs the import
        /// with the chosen settings.
        /// </summary>
        private void sb_Sql_Al_Click(object sender, EventArgs e)
        {
            Import.SqlImport aktarimsecenekleri = new Import.SqlImport(_mikrouygulamabilgileri);
            if (aktarimsecenekleri.ShowDialog() == DialogResult.OK)
            {
                // The selected setting's value is passed as a string, together with the start and
                // end dates taken from the dialog's date editors.
                SqlImport(aktarimsecenekleri.cb_aktarimayarlari.SelectedValue.ToString(), aktarimsecenekleri.dateEdit_baslangic_tarihi.DateTime, aktarimsecenekleri.dateEdit_bitis_tarihi.DateTime);
            }
        }
    }
}
