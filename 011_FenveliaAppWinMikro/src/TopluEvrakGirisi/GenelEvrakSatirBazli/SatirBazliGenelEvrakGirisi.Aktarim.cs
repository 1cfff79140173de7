/*
 * Turns the form's line-by-line document rows into grouped Evrak objects, saves them to the Mikro
 * firm database on a background worker and writes each save result back onto the rows.
 * SatirlariEvragaCevir fills _AktarilacakEvraklar, grouping rows marked Aktar by evraktipi,
 * series, sequence number and normaliade. backgroundWorker_Aktarim_DoWork walks that list, so the
 * conversion has to run before the worker starts. DoWork saves each document over its own
 * connection and transaction and reports a running count, which the ProgressChanged handler shows
 * as processed over total. The same four-part key links each document back to its rows when
 * statuses are written.
 */
using DevExpress.XtraEditors;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        /// <summary>
        /// Builds one Evrak per distinct key of the rows still marked Aktar and appends every such
        /// row to its document as a stock, service or expense line. Header fields come only from
        /// the first row of each key, so two rows with the same key but different cari values
        /// produce a document with the first row's cari.
        /// </summary>
        private void SatirlariEvragaCevir()
        {
            // The list is rebuilt on every call, so converting again does not append lines to
            // documents from an earlier pass.
            _AktarilacakEvraklar = new List<Evrak>();

            foreach (IxmeTro.GenelEvrakSatir s in this._satirlar._satirlar)
            {
                // DoWork sets Aktar to false on rows whose document was saved, so a later
                // conversion leaves out rows already transferred.
                if (s.Aktar == false)
                {
                    continue;
                }

                bool BelgeVar = false;
                foreach (Evrak e in this._AktarilacakEvraklar)
                {
                    // This key test is repeated in DoWork and in the second scan below, and
                    // documents match their rows only while all copies compare the same four
                    // fields.
                    if (s.evraktipi == e.evraktipi && s.evraknoseri == e.EvrakNoSeri && s.evraknosira == e.EvrakNoSira && s.normaliade == e.normaliade)
                    {
                        BelgeVar = true;
                        break;
                    }
                }

                if (!BelgeVar)
                {
                    // Built only for the first row of a new key, and the row's DB version is set
                    // on it right after construction.
                    Evrak e = new Evrak(new Parametreler(), s.evraktipi, true, false,s.kapamasekli, s.normaliade,s.ticaretturu);
                    e.Parametreler.vergitanimlari = _mikrouygulamabilgileri.vergitanimlari;
                    e.SetDBCno(s.DBCno);//Gelen evrakın db versiyonunu belirleyelim
                    e.EvrakTarihi = s.evraktarih;
                    e.EvrakNoSeri = s.evraknoseri;
                    e.EvrakNoSira = s.evraknosira;
                    e.BelgeNo = s.belgeno;
                    e.BelgeTarihi = s.belgetarih;
                    e.SetCari(s.cari);
                    e.OdemePlani = s.odemeplani;
                    e.SetFiyatListesi(s.fiyatlistesi);
                    e.DovizCinsi = s.dovizcinsi;
                    e.Kur = s.kur;
                    e.SetAlternatifDovizCinsi(this._mikrouygulamabilgileri.veritabani.DB_alternatif_doviz);
                    // The alternate currency rate is read from the main database at the document
                    // date, once per new document rather than per row.
                    e.alternatifdovizkuru = KurData.GetKur(this._mikrouygulamabilgileri.baglantibilgileri, e.alternatifdovizcinsi, "1", e.EvrakTarihi, this._mikrouygulamabilgileri.MikroAnaDBName);
                    // The source depot set here is the one every stock line of this document is
                    // later added against, whatever later rows carry.
                    e.SetKaynakDepo(s.kaynakdepo,true);
                    e.SetHedefDepo(s.hedefdepo);
                    e.proje = s.proje;
                    e.sorumlulukmerkezi = s.sorumlulukmerkezi;
                    e.TemsilciKodu = s.temsilcikodu;
                    e.Firma = s.firma;
                    e.Sube = s.sube;
                    e.SetMikroUserNo(this._mikrouygulamabilgileri.mikrokullanici.User_no);
                    e.SevkTeslimTarihi = s.sevkteslimtarihi;
                    e.SevkAdresNo = s.sevkadresno;
                    e.KapamaHesapKodu = s.kapamahesapkodu;
                    e.Aciklama1 = s.aciklama1;
                    e.Aciklama2 = s.aciklama2;
                    e.Aciklama3 = s.aciklama3;
                    e.Aciklama4 = s.aciklama4;
                    e.Aciklama5 = s.aciklama5;
                    e.Aciklama6 = s.aciklama6;
                    e.Aciklama7 = s.aciklama7;
                    e.Aciklama8 = s.aciklama8;
                    e.Aciklama9 = s.aciklama9;
                    e.Aciklama10 = s.aciklama10;
                    e.SetDegistirSpecialAlan1(s.degistirspecialalan1);
                    e.SetDegistirSpecialAlan2(s.degistirspecialalan2);
                    e.SetDegistirSpecialAlan3(s.degistirspecialalan3);
                    e.Parametreler.SiparisCagrilabilir_fl = s.siparis_cagrilabilir;
                    e.Parametreler.SiparisOnaylayanKullaniciNo = s.siparis_onaylayan_kullanici_no;
                    this._AktarilacakEvraklar.Add(e);
                }

                // Second scan finds the document for this row, whether just created or found
                // earlier; since keys are unique in the list, at most one document matches and
                // gets the line.
                foreach (Evrak e in this._AktarilacakEvraklar)
                {
                    if (s.evraktipi == e.evraktipi && s.evraknoseri == e.EvrakNoSeri && s.evraknosira == e.EvrakNoSira && s.normaliade == e.normaliade)
                    {
                        switch (s.satircinsi)
                        {
                            case enum_SatirCinsi.Urun:
                                {
                                    // Stock is loaded fresh for each row, and the row's vergi_pntr
                                    // overrides both the wholesale and retail tax fields of the
                                    // loaded card.
                                    Stok e1 = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri,_mikrouygulamabilgileri.MikroFirmaDBName, s.stokhizmetkodu, enum_toptan_perakende.Toptan);
                                    e1.sto_toptan_vergi_yeni = s.vergi_pntr;
                                    e1.sto_perakende_vergi_yeni = s.vergi_pntr;
                                    e1.ekleme_bilgileri.fiyat_farki_mi = s.fiyat_fark_mi;
                                    e1.ekleme_bilgileri.BirimFiyat = s.birimfiyat;
                                    e1.ekleme_bilgileri.vergi_pntr = s.vergi_pntr;
                                    e1.ekleme_bilgileri.Miktar = s.miktar;
                                    e1.ekleme_bilgileri.Miktar2 = s.miktar2;
                                    e1.ekleme_bilgileri.Aciklama1 = s.faturaaciklama;
                                    e1.ekleme_bilgileri.proje_kodu = s.proje.pro_kodu;
                                    e1.ekleme_bilgileri.sorumluluk_merkezi_kodu = s.sorumlulukmerkezi.som_kod;
                                    e1.ekleme_bilgileri.parti_kodu = s.stokpartikodu;
                                    e1.ekleme_bilgileri.lot_no = s.stoklotno;
                                    // A size or colour movement is only added for stock with size
                                    // or detailed colour tracking, and only when the row carries a
                                    // nonzero kriter_double5.
                                    if (e1.sto_bedenli_takip || e1.sto_renkDetayli)
                                    {
                                        if (s.kriter_double5 != 0)
                                        {
                                            ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI bh = new ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI();
                                            // The cast truncates, so a value of 3.7 gives size
                                            // number 3; the movement takes the whole row quantity.
                                            bh.BdnHar_BedenNo = (int)s.kriter_double5;
                                            bh.BdnHar_HarGor = s.miktar;
                                            e1.ekleme_bilgileri.renk_beden_hareketleri.Add(bh);
                                        }
                                    }


                                    e.AddUrun(e1, e.KaynakDepo);
                                    break;
                                }
                            case enum_SatirCinsi.Hizmet:
                                {

                                    // On order-type documents a service row is entered as a stock
                                    // line flagged HizmetMi instead of going through AddHizmet.
                                    if (EvrakTipiKimligi.SiparisMi(s.evraktipi))
                                    {
                                        Stok e1 = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, this._mikrouygulamabilgileri.MikroFirmaDBName, s.stokhizmetkodu, enum_toptan_perakende.Toptan);
                                        e1.sto_kod = s.stokhizmetkodu;
                                        e1.sto_toptan_vergi_yeni = s.vergi_pntr;
                                        e1.sto_perakende_vergi_yeni = s.vergi_pntr;
                                        e1.ekleme_bilgileri.fiyat_farki_mi = s.fiyat_fark_mi;
                                        e1.ekleme_bilgileri.BirimFiyat = s.birimfiyat;
                                        e1.ekleme_bilgileri.vergi_pntr = s.vergi_pntr;
                                        e1.ekleme_bilgileri.Miktar = s.miktar;
                                        e1.ekleme_bilgileri.Miktar2 = s.miktar2;
                                        e1.ekleme_bilgileri.Aciklama1 = s.faturaaciklama;
                                        e1.ekleme_bilgileri.proje_kodu = s.proje.pro_kodu;
                                        e1.ekleme_bilgileri.sorumluluk_merkezi_kodu = s.sorumlulukmerkezi.som_kod;
                                        e1.ekleme_bilgileri.parti_kodu = s.stokpartikodu;
                                        e1.ekleme_bilgileri.lot_no = s.stoklotno;
                                        e1.ekleme_bilgileri.HizmetMi = true;
                                        e.AddUrun(e1, e.KaynakDepo);
                                    }
                                    else
                                    {
                                        // Teklif and Gider_Pusulasi documents receive no service
                                        // line from a row of this kind.
                                        if (s.evraktipi == enum_GenelEvrakTipleri.Teklif || s.evraktipi == enum_GenelEvrakTipleri.Gider_Pusulasi)
                                        {
                                            // Inside a switch, continue applies to the enclosing
                                            // foreach over documents, so the row adds nothing and
                                            // the scan moves on to the next document.
                                            continue;
                                        }

                                        // Other document types load the service record and add it
                                        // with the row's project and responsibility-centre codes.
                                        ZendeFen.Mikro.Hizmetler.Hizmet h = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, this._mikrouygulamabilgileri.MikroFirmaDBName, s.stokhizmetkodu);
                                        h.hiz_KDV = s.vergi_pntr;
                                        h.BirimFiyat = s.birimfiyat;
                                        h.Miktar = s.miktar;
                                        h.Aciklama = s.faturaaciklama;
                                        e.AddHizmet(h, s.proje.pro_kodu, s.sorumlulukmerkezi.som_kod);
                                    }
                                    break;
                                }

                            case enum_SatirCinsi.Masraf:

                                {
                                    // Same pattern as the service case: orders get a stock line
                                    // flagged MasrafMi, while Teklif and Gider_Pusulasi skip the
                                    // row.
                                    if (EvrakTipiKimligi.SiparisMi(s.evraktipi))
                                    {
                                        Stok e1 = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, this._mikrouygulamabilgileri.MikroFirmaDBName, s.stokhizmetkodu, enum_toptan_perakende.Toptan);
                                        e1.sto_kod = s.stokhizmetkodu;
                                        e1.sto_toptan_vergi_yeni = s.vergi_pntr;
                                        e1.sto_perakende_vergi_yeni = s.vergi_pntr;
                                        e1.ekleme_bilgileri.fiyat_farki_mi = s.fiyat_fark_mi;
                                        e1.ekleme_bilgileri.BirimFiyat = s.birimfiyat;
                                        e1.ekleme_bilgileri.vergi_pntr = s.vergi_pntr;
                                        e1.ekleme_bilgileri.Miktar = s.miktar;
                                        e1.ekleme_bilgileri.Miktar2 = s.miktar2;
                                        e1.ekleme_bilgileri.Aciklama1 = s.faturaaciklama;
                                        e1.ekleme_bilgileri.proje_kodu = s.proje.pro_kodu;
                                        e1.ekleme_bilgileri.sorumluluk_merkezi_kodu = s.sorumlulukmerkezi.som_kod;
                                        e1.ekleme_bilgileri.parti_kodu = s.stokpartikodu;
                                        e1.ekleme_bilgileri.lot_no = s.stoklotno;
                                        e1.ekleme_bilgileri.MasrafMi = true;
                                        e.AddUrun(e1, e.KaynakDepo);
                                    }
                                    else
                                    {
                                        if (s.evraktipi == enum_GenelEvrakTipleri.Teklif || s.evraktipi == enum_GenelEvrakTipleri.Gider_Pusulasi)
                                        {
                                            continue;
                                        }
                                        ZendeFen.Mikro.Masraflar.Masraf m = ZendeFen.Mikro.Data.Sql.MasrafData.GetMasraf(_mikrouygulamabilgileri.baglantibilgileri, this._mikrouygulamabilgileri.MikroFirmaDBName, s.stokhizmetkodu);
                                        m.vergi_pntr = s.vergi_pntr;
                                        // The expense amount is quantity times gross unit price,
                                        // for example 2 × 50 = 100.
                                        m.tutar = s.miktar * s.birimfiyat.FiyatBrut;
                                        m.aciklama = s.faturaaciklama;
                                        e.AddMasraf(m);
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ProgressPercentage carries the processed-document count that DoWork reports, not a
        /// percentage, and the label ends up reading that count over AktarilacakEvrakSayisi, for
        /// example "3/10".
        /// </summary>
        private void backgroundWorker_Aktarim_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            label_islem_bilgi.Text = islemismi;
            progressBar1.Value = e.ProgressPercentage;
            label_islem_bilgi.Text = e.ProgressPercentage.ToString() + "/" + AktarilacakEvrakSayisi.ToString();
        }

        /// <summary>
        /// Runs after DoWork ends, including when it throws; the status label then shows either the
        /// done text or the exception's message.
        /// </summary>
        private void backgroundWorker_Aktarim_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IslemiBitir();
            label_islem_adi.Text = e.Error == null ? "İşlem tamam" : "Hata : " + e.Error.Message;
        }

        /// <summary>
        /// Saves each converted document, subject to a license limit and an optional duplicate
        /// BelgeNo check, and marks the matching rows with the outcome. Runs on the worker thread,
        /// so UI controls are touched only through ReportProgress and Invoke.
        /// </summary>
        private void backgroundWorker_Aktarim_DoWork(object sender, DoWorkEventArgs args)
        {
            // Default limit is high enough to act as no limit for a licensed module.
            int SinirAktarimSayisi = 999999999;
            string ModuleName = "genel_evrak_aktarimi";
            // From version 16 the license module name gets a version suffix, for example version
            // 17 checks "genel_evrak_aktarimi_v17".
            if (AppBase.MikroVersiyonu >= 16)
            {
                ModuleName += "_v" + AppBase.MikroVersiyonu.ToString();
            }
            if (IxmeTro.Lisans.GetLisans(_mikrouygulamabilgileri.baglantibilgileri.SqlServer, ModuleName).ModulLisansli(ModuleName) == false)
            {
                // Without a license only one document is allowed.
                SinirAktarimSayisi = 1;
            }


            int eaCount = 0;
            foreach (Evrak e in this._AktarilacakEvraklar)
            {
                // The counter lives on the shared _mikrouygulamabilgileri and is incremented for
                // every document handled, whatever its outcome, and it is not reset here.
                // Unlicensed and starting at 0, the first document is saved, the counter becomes 1
                // and every later one is marked Lisans_Hatasi.
                if (_mikrouygulamabilgileri.AktarilanEvrakSayisi < SinirAktarimSayisi)
                {
                    SqlConnection local_cnn = new SqlConnection();
                    // With no SQL user name set, the connection uses Windows integrated
                    // authentication; otherwise it passes the stored user name and password.
                    if (_mikrouygulamabilgileri.baglantibilgileri.SqlUserName == "")
                    {
                        local_cnn.ConnectionString = "Data Source=" + _mikrouygulamabilgileri.baglantibilgileri.SqlServer + "; TrustServerCertificate=True; Initial Catalog=" + _mikrouygulamabilgileri.MikroFirmaDBName + "; Trusted_Connection=true;";
                    }
                    else
                    {
                        local_cnn.ConnectionString = "Data Source=" + _mikrouygulamabilgileri.baglantibilgileri.SqlServer + "; TrustServerCertificate=True; Initial Catalog=" + _mikrouygulamabilgileri.MikroFirmaDBName + "; User Id=" + _mikrouygulamabilgileri.baglantibilgileri.SqlUserName + ";Password=" + _mikrouygulamabilgileri.baglantibilgileri.SqlPassword + ";";
                    }

                    // A new connection per document keeps one document's failure from affecting
                    // the connection used by the next.
                    local_cnn.Open();
                    int enumSonuc = 0;
                    bool BelgeKontrol = true;
                    // When the check box is on and the BelgeNo already exists for this document
                    // type, nothing is saved and -3 marks that case for the status mapping below.
                    if (cb_belgeno_kontrolu_yap.Checked)
                    {
                        if (EvrakData.BelgeNoVarMi(local_cnn, e.evraktipi, e.BelgeNo))
                        {
                            BelgeKontrol = false;
                            enumSonuc = -3;
                        }
                    }

                    if (BelgeKontrol)
                    {
                        // The transaction rolls back a document that fails partway, so none of its
                        // lines are left behind.
                        SqlTransaction tran = local_cnn.BeginTransaction();

                        try
                        {
                            // A result above zero counts as success in the status mapping below;
                            // -2 and other values are handled there too.
                            enumSonuc = EvrakData.EvrakKaydet(local_cnn, tran, _mikrouygulamabilgileri.MikroFirmaDBName, e, false, false, false, new MikroApiBilgileri());

                            tran.Commit();
                        }
                        catch (SqlException ex)
                        {
                            enumSonuc = -1;
                            Console.WriteLine("HATA GERI ALINIYOR : " + ex.ToString());
                            tran.Rollback();
                            // MessageBox.Show is modal, so the loop waits on the worker thread
                            // until the message is dismissed.
                            MessageBox.Show("Evrak kayıt edilirken bir hata meydana geldi. ErrorCode : " + ex.ErrorCode.ToString() + " Errors : " +
                                ex.Errors.ToString() + " Line Number : " + ex.LineNumber.ToString() + " Message : " + ex.Message +
                                " Source : " + ex.Source + " Procedure : " + ex.Procedure + " Hata : " + ex.ToString(), "HATA");
                        }
                        catch (Exception ex)
                        {
                            enumSonuc = -1;
                            Console.WriteLine("HATA GERI ALINIYOR : " + ex.ToString());
                            tran.Rollback();
                            MessageBox.Show("Evrak kayıt edilirken bir hata meydana geldi. Hata : " + ex.ToString(), "HATA");
                        }
                    }

                    // Close errors are swallowed so a failed close does not stop the remaining
                    // documents.
                    try
                    {
                        local_cnn.Close();
                    }
                    catch
                    {
                    }

                    // Maps the result: above zero is Basarili, -2 and -3 are Belge_Ayni_Depo, and
                    // anything else, including -1 from an exception, is Basarisiz.
                    enum_GenelEvrakAktarimDurumu ea = enum_GenelEvrakAktarimDurumu.Aktarilmadi;
                    bool AktarilacakSiraya = true;
                    if (enumSonuc > 0)
                    {
                        AktarilacakSiraya = false;
                        ea = enum_GenelEvrakAktarimDurumu.Basarili;
                    }
                    else
                        if (enumSonuc == -2)
                    {
                        ea = enum_GenelEvrakAktarimDurumu.Belge_Ayni_Depo;
                    }
                    else
                    {
                        ea = enum_GenelEvrakAktarimDurumu.Basarisiz;
                    }

                    // Overrides the Basarisiz set above, because -3 falls into the final else
                    // branch.
                    if (enumSonuc == -3)
                    {
                        ea = enum_GenelEvrakAktarimDurumu.Belge_Ayni_Depo;
                    }

                    // Only rows still marked Aktar are updated; successful rows get Aktar false so
                    // they are not sent again, while failed ones keep Aktar true and can be
                    // retried.
                    foreach (IxmeTro.GenelEvrakSatir s in this._satirlar._satirlar)
                    {
                        if (s.Aktar == false)
                        {
                            continue;
                        }

                        if (s.evraktipi == e.evraktipi && s.evraknoseri == e.EvrakNoSeri && s.evraknosira == e.EvrakNoSira && s.normaliade == e.normaliade)
                        {
                            s.AktarimDurumu = ea;
                            s.Aktar = AktarilacakSiraya;
                        }
                    }
                }
                else
                {
                    // Documents past the license limit are not saved; their rows are marked
                    // Lisans_Hatasi and stay selected for a later run.
                    enum_GenelEvrakAktarimDurumu ea = enum_GenelEvrakAktarimDurumu.Lisans_Hatasi;
                    foreach (IxmeTro.GenelEvrakSatir s in this._satirlar._satirlar)
                    {
                        if (s.Aktar == false)
                        {
                            continue;
                        }

                        if (s.evraktipi == e.evraktipi && s.evraknoseri == e.EvrakNoSeri && s.evraknosira == e.EvrakNoSira && s.normaliade == e.normaliade)
                        {
                            s.AktarimDurumu = ea;
                            s.Aktar = true;
                        }
                    }
                }
                // Counted for every document, saved or not, so the progress count reaches the
                // list's length.
                eaCount++;
                _mikrouygulamabilgileri.AktarilanEvrakSayisi++;
                backgroundWorker_Aktarim.ReportProgress(eaCount);
            }
            // The grid is refreshed through Invoke because this code runs on the worker thread,
            // not the UI thread.
            gridControl_evraklar.Invoke(new Action(() => gridControl_evraklar.RefreshDataSource()));
        }

        /// <summary>
        /// Opens the TxtCsvImport dialog and, only when it closes with OK, imports the chosen file
        /// using the selected setting.
        /// </summary>
        private void sb_TxtCsv_Al_Click(object sender, EventArgs e)
        {
            TxtCsvImport importForm = new TxtCsvImport(_mikrouygulamabilgileri);
            var results = importForm.ShowDialog();

            if (results == DialogResult.OK)
            {
                // Passes the file name text and the selected setting value, converted to a string,
                // to this form's TxtCsvImport method.
                this.TxtCsvImport(importForm.te_dosyaadi.Text, importForm.cb_aktarimayarlari.SelectedValue.ToString());
            }
        }

    }
}
