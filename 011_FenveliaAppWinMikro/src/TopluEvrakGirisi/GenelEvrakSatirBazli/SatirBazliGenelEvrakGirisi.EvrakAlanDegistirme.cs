/*
 * Handles edits on the bulk, row-based general document entry grid and the form's menus. Each
 * Evrak...Degistir helper takes the edited row and pushes a new value to every row in _satirlar
 * that shares its document key, then refreshes the grid. The key is made of type, normal/return
 * flag, series and sequence, and the values pushed this way are customer, project, cost centre,
 * currency, rate, price list and closing account. Currency changes cascade: EvrakCariDegistir
 * calls EvrakDovizCinsiDegistir, which loads a rate and calls EvrakKurDegistir. Work files hold a
 * gzip-compressed serialized GenelEvrakSatirBaslik, and grid layouts are saved as XML. Transfer
 * runs in two background phases: backgroundWorker_Kontrol checks the rows marked Aktar, and only
 * if all pass does completion turn rows into documents and start backgroundWorker_Aktarim.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using IxmeTro;
using IxmeTro.Utility;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Only the focused row's closing account is cleared; other lines of the same document keep
        /// theirs.
        /// </summary>
        private void repositoryItemGridLookUpEdit_AcikKapali_EditValueChanged(object sender, EventArgs e)
        {
            GenelEvrakSatir rw = (GenelEvrakSatir) ((AdvBandedGridView) gridControl_evraklar.FocusedView).GetFocusedRow();
            rw.kapamahesapkodu = "";

        }

        /// <summary>
        /// Runs before the new value is committed, so the row is updated here from the raw editor
        /// value.
        /// </summary>
        private void repositoryItemGridLookUpEdit_Satir_Cinsi_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int satircinsi_int = 0;
            // A value that is not an integer leaves the row untouched.
            if (!int.TryParse(e.NewValue.ToString(), out satircinsi_int))
            {
                return;
            }

            GenelEvrakSatir rw = (GenelEvrakSatir) ((AdvBandedGridView) gridControl_evraklar.FocusedView).GetFocusedRow();
            if (rw == null)
            {
                return;
            }
            
            ZendeFen.Mikro.Evraklar.enum_SatirCinsi satircinsi = (ZendeFen.Mikro.Evraklar.enum_SatirCinsi) satircinsi_int;

            rw.satircinsi = satircinsi;

            // The code was chosen from the previous kind's catalogue (stock, service or expense,
            // as switched on in EvrakStokHizmetKoduDegistir), so it is cleared to force a new
            // choice.
            rw.stokhizmetkodu = "";

        }


        /// <summary>
        /// Gives every line of the clicked row's document the customer found by YeniCariKodu. It
        /// then resets the document's currency to the customer's first currency field (index 0),
        /// which also reloads the exchange rate.
        /// </summary>
        void EvrakCariDegistir(GenelEvrakSatir row, string YeniCariKodu,bool FiyatGuncelle)
        {

            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                // A document is identified by these four fields together; rows matching all four
                // are treated as lines of one document.
                if (row.evraktipi == rw.evraktipi
                    && row.normaliade == rw.normaliade
                    && row.evraknoseri == rw.evraknoseri
                    && row.evraknosira == rw.evraknosira
                    )
                {
                    // A separate connection is opened and closed for each matching row, so a
                    // document with three lines runs three customer lookups.
                    SqlDB Db = new SqlDB();
                    Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                    Cari cari =  CariData.GetCariByCariKod(Db.Connection, YeniCariKodu,false, "");
                    Db.ConnectionClose();
                    rw.cari = cari;
                }
            }

            // Runs after the loop so row.cari already holds the new customer when its currency is
            // read.
            EvrakDovizCinsiDegistir(row, 0);



            gridControl_evraklar.RefreshDataSource();
        }

       

        /// <summary>
        /// Unlike the document-wide helpers, this changes only the given row. It sets the code,
        /// reloads the tax pointer from the catalogue matching satircinsi, and recomputes the price
        /// when asked.
        /// </summary>
        void EvrakStokHizmetKoduDegistir(GenelEvrakSatir row, string YeniStokHizmetKodu,bool FiyatGuncelle)
        {
            row.stokhizmetkodu = YeniStokHizmetKodu;


            // Retail is the default; only CAH_TICARET_TIPI_TOPTAN switches the stock lookup to
            // wholesale.
            enum_toptan_perakende toptan_perakende = enum_toptan_perakende.PERAKENDE;

            if (row.ticaretturu == enum_cha_ticaret_turu.CAH_TICARET_TIPI_TOPTAN)
            {
                toptan_perakende = enum_toptan_perakende.TOPTAN;
            }

            // Line kinds other than stock, service and expense leave vergi_pntr unchanged.
            switch (row.satircinsi)
            {

                case enum_SatirCinsi.STHAR_GCKODU:
                    row.vergi_pntr = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, row.stokhizmetkodu, toptan_perakende).ekleme_bilgileri.vergi_pntr;
                    break;
                case enum_SatirCinsi.STHAR_HZKODU:
                    row.vergi_pntr = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, row.stokhizmetkodu).hiz_KDV;
                    break;
                case enum_SatirCinsi.STHAR_MSKODU:
                    row.vergi_pntr = MasrafData.GetMasraf(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, row.stokhizmetkodu).vergi_pntr;
                    break;
            }

            // The price is recomputed only after vergi_pntr is set, because SatirFiyatiGuncelle
            // passes it to the stock price lookup.
            if(FiyatGuncelle)
            {
                SatirFiyatiGuncelle(row);
            }
        }

        /// <summary>
        /// Replaces the row's birimfiyat according to its line kind. Stock lines query several
        /// price sources, service lines copy the service's gross price, and expense lines get a
        /// zero price in the row's currency.
        /// </summary>
        void SatirFiyatiGuncelle(GenelEvrakSatir satirrow)
        {
            switch (satirrow.satircinsi)
            {
                case enum_SatirCinsi.STHAR_GCKODU:

                    List<enum_Fiyat_Kaynagi> KaynakList = new List<enum_Fiyat_Kaynagi>();

                    // Starts true, so document types not listed below keep the sales-side source
                    // list.
                    bool FifoYogunluklu = true;
                    switch (satirrow.evraktipi)
                    {
                        case enum_GenelEvrakTipleri.Satis_Irsaliyesi:
                            FifoYogunluklu = true;
                            break;
                        case enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Satis:
                            FifoYogunluklu = true;
                            break;
                        case enum_GenelEvrakTipleri.Satis_Fatura:
                            FifoYogunluklu = true;
                            break;
                        case enum_GenelEvrakTipleri.Alis_Irsaliyesi:
                            FifoYogunluklu = false;
                            break;
                        case enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Alis:                            
                            FifoYogunluklu = false;
                            break;
                    }

                    // Sales-side and purchase documents use different source lists, and the list
                    // order is handed unchanged to GetFiyatFromMultiSource.
                    if(FifoYogunluklu)
                    {
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_STOK_KARTINDAN);
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_FIYAT_LISTESINDEN);
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_STOK_HAREKETINDEN);
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_FIFO);
                    }else
                    {
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_SON_ALIS_HAREKETINDEN);
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_ALIS_STOK_KARTINDAN);
                        KaynakList.Add(enum_Fiyat_Kaynagi.FK_ALIS_FIYAT_LISTESINDEN);
                    }

                    // The ÖTV tax pointer is saved before the price object is replaced and written
                    // back afterwards, so a pointer already on the row survives the new lookup.
                    int pntr = satirrow.birimfiyat.OtvVergiPntr;
                    
                    // Reads fields of fiyatlistesi, cari and kaynakdepo directly, so these must be
                    // set on the row.
                    satirrow.birimfiyat = StokData.GetFiyatFromMultiSource(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satirrow.stokhizmetkodu,
                                                                                      satirrow.vergi_pntr, satirrow.fiyatlistesi.sfl_sirano,
                                                                                      satirrow.fiyatlistesi.sfl_kdvdahil, satirrow.cari.cari_kod, satirrow.cari.cari_satis_isk_kod,
                                                                                      satirrow.kaynakdepo.dep_no, satirrow.evraktarih, KaynakList, _mikrouygulamabilgileri.vergitanimlari
                                                                                      , 0);
                    satirrow.birimfiyat.OtvVergiPntr = pntr;
                    break;

                case enum_SatirCinsi.STHAR_HZKODU:

                    Hizmet hizmet = HizmetData.GetHizmet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, satirrow.stokhizmetkodu);

                    // A fresh price object in the row's current currency, so values left over from
                    // an earlier stock price do not carry over.
                    satirrow.birimfiyat = new FiyatTanimlamasi();
                    satirrow.birimfiyat.DovizCinsi = satirrow.dovizcinsi;
                    satirrow.birimfiyat.FiyatBrut = hizmet.BirimFiyat.FiyatBrut;
                    satirrow.birimfiyat.OtvVergiPntr = hizmet.BirimFiyat.OtvVergiPntr;
                    break;

                case enum_SatirCinsi.STHAR_MSKODU:

                    // Expense lines get no catalogue price: the gross price is 0 in the row's
                    // currency.
                    satirrow.birimfiyat = new FiyatTanimlamasi();
                    satirrow.birimfiyat.DovizCinsi = satirrow.dovizcinsi;
                    satirrow.birimfiyat.FiyatBrut = 0;
                    break;
            }
        }

        /// <summary>
        /// Only the given row's source warehouse changes; other lines of the same document keep
        /// theirs.
        /// </summary>
        void EvrakDepoDegistir(GenelEvrakSatir row, int YeniDepoNo)
        {

            row.kaynakdepo = DepoData.GetDepo(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, YeniDepoNo);

        }

        /// <summary>
        /// Like EvrakDepoDegistir, this changes only the given row, here for the target warehouse.
        /// </summary>
        void EvrakHedef_DepoDegistir(GenelEvrakSatir row, int YeniHedef_DepoNo)
        {

            row.hedefdepo = DepoData.GetDepo(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, YeniHedef_DepoNo);

        }

        /// <summary>
        /// Sets the project found by YeniProjeKodu on every line of the clicked row's document.
        /// </summary>
        void EvrakProjeDegistir(GenelEvrakSatir row, String YeniProjeKodu)
        {

            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraktipi == rw.evraktipi
                    && row.normaliade == rw.normaliade
                    && row.evraknoseri == rw.evraknoseri
                    && row.evraknosira == rw.evraknosira
                    )
                {
                   
                    // The lookup runs once per matching line, with the same code each time.
                    Proje proje = ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, YeniProjeKodu);
                    rw.proje = proje;
                }
            }



            gridControl_evraklar.RefreshDataSource();


        }

        /// <summary>
        /// Same document-wide pattern as EvrakProjeDegistir, applied to the cost centre.
        /// </summary>
        void EvrakSorumlulukMerkeziDegistir(GenelEvrakSatir row, string YeniSorumlulukMerkeziKodu)
        {

            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraktipi == rw.evraktipi
                    && row.normaliade == rw.normaliade
                    && row.evraknoseri == rw.evraknoseri
                    && row.evraknosira == rw.evraknosira
                    )
                {
                    SorumlulukMerkezi SorumlulukMerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, YeniSorumlulukMerkeziKodu);
                    rw.sorumlulukmerkezi = SorumlulukMerkezi;
                }
            }



            gridControl_evraklar.RefreshDataSource();


        }

        /// <summary>
        /// YeniDovizCinsiSira picks one of the customer's three currency fields: 0 gives
        /// cari_doviz_cinsi, 1 gives cari_doviz_cinsi1 and 2 gives cari_doviz_cinsi2, while any
        /// other value falls back to 0. Example: passing 1 when cari_doviz_cinsi1 is 2 sets
        /// currency 2 on every line of the document.
        /// </summary>
        void EvrakDovizCinsiDegistir(GenelEvrakSatir row, int YeniDovizCinsiSira)
        {
            int DovizCinsi;
            switch (YeniDovizCinsiSira)
            {
                case 0:
                    DovizCinsi = row.cari.cari_doviz_cinsi;
                    break;
                case 1:
                    DovizCinsi = row.cari.cari_doviz_cinsi1;
                    break;
                case 2:
                    DovizCinsi = row.cari.cari_doviz_cinsi2;
                    break;
                default:
                    DovizCinsi = row.cari.cari_doviz_cinsi;
                    break;
            }

            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraktipi == rw.evraktipi
                    && row.normaliade == rw.normaliade
                    && row.evraknoseri == rw.evraknoseri
                    && row.evraknosira == rw.evraknosira
                    )
                {
                    rw.dovizcinsi = DovizCinsi;
                   
                }
            }

            // The rate is read from the main database (MikroAnaDBName), not the company database,
            // for the clicked row's document date. Its dov_fiyat is then applied to the whole
            // document, and EvrakKurDegistir also refreshes the grid.
            Kur kur = KurData.GetKur(_mikrouygulamabilgileri.baglantibilgileri,DovizCinsi, "1", row.evraktarih, _mikrouygulamabilgileri.MikroAnaDBName);
            EvrakKurDegistir(row, kur.dov_fiyat);
            gridControl_evraklar.RefreshDataSource();
        }

        /// <summary>
        /// The closing method is read from the clicked row only and decides for every line of the
        /// document: FS_YOK blanks the account, and any other method stores YeniHesapKodu. This
        /// matches TekSatirKontrolEt, which requires an account only when a closing method is set.
        /// </summary>
        void EvrakKapamaHesapKoduDegistir(GenelEvrakSatir row, string YeniHesapKodu)
        {
            var KapamaSekli = row.kapamasekli;

          
            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraktipi == rw.evraktipi
                   && row.normaliade == rw.normaliade
                   && row.evraknoseri == rw.evraknoseri
                   && row.evraknosira == rw.evraknosira
                   )
                {
                    if (KapamaSekli == enum_KapamaSekli.FS_YOK) {
                        rw.kapamahesapkodu = "";
                    }
                    else {
                        rw.kapamahesapkodu = YeniHesapKodu;
                    }
                
                }
            }


            gridControl_evraklar.RefreshDataSource();



        }

        /// <summary>
        /// Uses the form-level Db connection, unlike the helpers that pass connection details and a
        /// database name.
        /// </summary>
        void EvrakFiyatListesiDegistir(GenelEvrakSatir row, int YeniFiyatListeno)
        {

            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraktipi == rw.evraktipi
                    && row.normaliade == rw.normaliade
                    && row.evraknoseri == rw.evraknoseri
                    && row.evraknosira == rw.evraknosira
                    )
                {
                    FiyatListesi fiyatListesi = FiyatListesiData.GetFiyatListesi(Db.Connection, YeniFiyatListeno);
                    rw.fiyatlistesi = fiyatListesi;
                }
            }



            gridControl_evraklar.RefreshDataSource();

        }

        /// <summary>
        /// Writes the rate into each matching line's existing kur object instead of replacing that
        /// object.
        /// </summary>
        void EvrakKurDegistir(GenelEvrakSatir row, double YeniKur)
        {

            foreach (GenelEvrakSatir rw in _satirlar._satirlar)
            {
                if (row.evraktipi == rw.evraktipi
                    && row.normaliade == rw.normaliade
                    && row.evraknoseri == rw.evraknoseri
                    && row.evraknosira == rw.evraknosira
                    )
                {
                    rw.kur.dov_fiyat = YeniKur;
                }
            }



            gridControl_evraklar.RefreshDataSource();


        }

        private void kapatToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The file holds a gzip-compressed object that decompresses to a byte array, and
        /// ReadFromByteArray turns that array into the row container. The loaded container replaces
        /// _satirlar entirely, and bindData rebinds the grid.
        /// </summary>
        private void acToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.Filter = "Genel Evrak Dosyaları|*.fge|Tüm dosyalar|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                GenelEvrakSatirBaslik evraksatirlari =GenelEvrakSatirBaslik.ReadFromByteArray((byte[])GenelUtilityWin.ToObjectGZip(File.ReadAllBytes(openFileDialog1.FileName)));
                _satirlar = evraksatirlari;
                
                bindData();
            }
        }

        /// <summary>
        /// openFileDialog1.FileName serves as the current work file name. It is set on open and by
        /// FarkliKaydet, and cleared by the New command, so an empty name sends Save to the Save As
        /// dialog.
        /// </summary>
        private void kaydetToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog1.FileName != "")
            {
                this.Kaydet(openFileDialog1.FileName);
          
            }
            else
            {
                FarkliKaydet();
            }
        }

        private void farklıKaydetToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FarkliKaydet();

        }

        /// <summary>
        /// After confirmation the rows are replaced by an empty container and the file name is
        /// cleared, so the next Save asks for a name.
        /// </summary>
        private void yeniToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            if(MessageBox.Show("Kayıt edilmemiş değişiklikleri iptal edip, yeni çalışma dosyası açmak istiyor musunuz?", "Onaylama",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
            {
                GenelEvrakSatirBaslik evraksatirlari = new GenelEvrakSatirBaslik();
                _satirlar = evraksatirlari;
                openFileDialog1.FileName = "";
                bindData();
            }
        }

        /// <summary>
        /// Stores the chosen name in openFileDialog1.FileName before saving, so later Save clicks
        /// write to the same file.
        /// </summary>
        void FarkliKaydet()
        {
            saveFileDialog1.Filter = "Genel Evrak Dosyaları|*.fge|Tüm dosyalar|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                openFileDialog1.FileName = saveFileDialog1.FileName;
                Kaydet(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Mirrors the open path: only the row list is copied into a new header object, serialized
        /// with WriteToByteArray, gzip-compressed and written to the file. Any exception ends in a
        /// message box, and the rows stay in memory.
        /// </summary>
        void Kaydet(string DosyaAdi)
        {
            Console.WriteLine("CALISMA DOSYASI KAYIT EDILECEK");
            try
            {
                if (!File.Exists(DosyaAdi))
                {
                    File.Delete(DosyaAdi);
                }

                GenelEvrakSatirBaslik evraksatirlari = new GenelEvrakSatirBaslik();
                evraksatirlari._satirlar = _satirlar._satirlar;
                File.WriteAllBytes(DosyaAdi, GenelUtilityWin.ToByteArrayGzip(GenelEvrakSatirBaslik.WriteToByteArray(evraksatirlari, 1)));

            }
            catch
            {
                MessageBox.Show("Kayıt edilemedi. Lütfen daha sonra tekrar deneyiniz.");
            }
        }

        /// <summary>
        /// The path is relative, so it resolves against the process's current directory, and the
        /// file name is built from _tag.
        /// </summary>
        private void evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            string filename = "data\\views\\" + _tag + ".lgm";
            advBandedGridView_master.SaveLayoutToXml(filename);
        }

        /// <summary>
        /// The stream is rewound because an earlier read leaves its position past the start, and
        /// the restore reads from the current position.
        /// </summary>
        private void evraklar_varsayılanaGeriDonToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            evraklar_defaultlayoutStream.Position = 0;
            this.advBandedGridView_master.RestoreLayoutFromStream(evraklar_defaultlayoutStream);
        }

        /// <summary>
        /// A missing file is ignored and the current layout stays.
        /// </summary>
        private void evraklar_otomatikDosyadan_yukle_ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string filename = "data\\views\\" + _tag + ".lgm";
            if (File.Exists(filename))
            {
                advBandedGridView_master.RestoreLayoutFromXml(filename);
            }
        }

        /// <summary>
        /// Removes only the saved file; the layout on screen stays as it is.
        /// </summary>
        private void evraklar_otomatikDosyayiSilToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string filename = "data\\views\\" + _tag + ".lgm";
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// Toggles the group panel, where columns can be dragged to group rows.
        /// </summary>
        private void evraklar_kolonlaraGoreGruplamaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.advBandedGridView_master.OptionsView.ShowGroupPanel == true)
            {
                this.advBandedGridView_master.OptionsView.ShowGroupPanel = false;
            }
            else
            {
                this.advBandedGridView_master.OptionsView.ShowGroupPanel = true;
            }
        }

        private void evraklar_kolonSeciciyiGosterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.advBandedGridView_master.ShowCustomization();
        }

        private void evraklar_butunGruplariAcToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.advBandedGridView_master.ExpandAllGroups();
        }

        private void evraklar_butunGruplariKapatToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.advBandedGridView_master.CollapseAllGroups();
        }

        /// <summary>
        /// Unlike the automatic save, this dialog starts in data\views under the executable's
        /// folder and lets any file name be chosen.
        /// </summary>
        private void evraklar_farkliDosyaya_kaydet_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdl = new SaveFileDialog();
            sdl.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\views";
            sdl.Filter = "Genel Evrak Görünüm |*.lgm|Tüm dosyalar|*.*";
            if (sdl.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView_master.SaveLayoutToXml(sdl.FileName);
            }
        }

        /// <summary>
        /// Starts in the same folder as the Save As layout dialog, and loads any chosen file as the
        /// grid layout.
        /// </summary>
        private void evraklar_farkliDosyadan_yukle_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog odl = new OpenFileDialog();
            odl.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\views";
            odl.Filter = "Genel Evrak Görünüm |*.lgm|Tüm dosyalar|*.*";
            if (odl.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView_master.RestoreLayoutFromXml(odl.FileName);
            }
        }

        /// <summary>
        /// Both sequence-number menu items call OtomatikEvrakSiraNoVer and differ only in the flag:
        /// true here, false in the next handler.
        /// </summary>
        private void otomatikEvrakSiraNoVerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OtomatikEvrakSiraNoVer(true);
        }

        

        private void otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Opens the criteria editor modally, passing the shared application settings.
        /// </summary>
        private void kriterleriDuzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {

           Kriter.KriterDuzenleme kriterDuzenleme = new Kriter.KriterDuzenleme(_mikrouygulamabilgileri);
           kriterDuzenleme.ShowDialog();
        }

        private void txtCsvAktarimParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import.TxtCsvImportAktarimParametreleriDuzenle txtCsvImportAktarimParametreleriDuzenle = new Import.TxtCsvImportAktarimParametreleriDuzenle(_mikrouygulamabilgileri);
            txtCsvImportAktarimParametreleriDuzenle.ShowDialog();

        }

        private void sqlAktarimParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import.SqlImportAktarimParametreleriDuzenle sqlImportAktarimParametreleriDuzenle = new Import.SqlImportAktarimParametreleriDuzenle(_mikrouygulamabilgileri);
            sqlImportAktarimParametreleriDuzenle.ShowDialog();
        }

        /// <summary>
        /// Starts the first of two phases. The shared Db connection is opened if needed, and the
        /// rows marked Aktar are counted to size the progress bar. KontrolSonucu is reset to true
        /// so that any failing row in TekSatirKontrolEt can clear it.
        /// </summary>
        private void sb_Secili_Evraklari_aktar_Click(object sender, EventArgs e)
        {


            if (Db.Connection.State != ConnectionState.Open)
            {
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }

            AktarilacakEvrakSayisi = 0;
            KontrolSonucu = true;

            foreach (GenelEvrakSatir satir in _satirlar._satirlar)
            {
                if (satir.Aktar)
                {
                    AktarilacakEvrakSayisi++;
                }
            }
            IslemeBasla();
            label_islem_adi.Text = "Bilgi kontrolü";
            progressBar1.Maximum = AktarilacakEvrakSayisi;
            progressBar1.Value = 0;
            // The check runs on the worker thread, while ProgressChanged and RunWorkerCompleted
            // update the UI.
            backgroundWorker_Kontrol.RunWorkerAsync();

        }

        /// <summary>
        /// Locks the grid, the menu and the transfer button, so rows cannot be edited while a
        /// worker reads them.
        /// </summary>
        private void IslemeBasla()
        {
            label_islem_bilgi.Text = "";
            gridControl_evraklar.Enabled = false; menuStrip1.Enabled = false;  sb_Secili_Evraklari_aktar.Enabled = false;
        }
        /// <summary>
        /// Does not clear label_islem_bilgi, so the last progress text stays visible.
        /// </summary>
        private void IslemiBitir()
        {
            gridControl_evraklar.Enabled = true; menuStrip1.Enabled = true; sb_Secili_Evraklari_aktar.Enabled = true;
        }

        /// <summary>
        /// i counts only rows marked Aktar, so the reported value is a count, not a percentage,
        /// matching progressBar1.Maximum. Example: with 5 rows of which 3 are marked, the worker
        /// reports 1, 2 and 3, and the label ends at 3/3.
        /// </summary>
        private void backgroundWorker_Kontrol_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            foreach (GenelEvrakSatir satir in _satirlar._satirlar)
            {
                if(satir.Aktar)
                {
                    TekSatirKontrolEt(satir);
                    i++;
                    backgroundWorker_Kontrol.ReportProgress(i);
                }

                
            }
            

        }

        /// <summary>
        /// Each failing check overwrites AktarimDurumu, so the last failure wins: a row with an
        /// empty stock code and a quantity of 0 ends as AD_MIKTAR_HATALI. Every failure also sets
        /// the shared KontrolSonucu to false, and nothing here sets it back to true.
        /// </summary>
        void TekSatirKontrolEt(GenelEvrakSatir satir)
        {
            satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_AKTARILMADI;
            // An empty or null customer is accepted when a closing method is set or the document
            // is a Muhsabe_Fisi; otherwise it is an error.
            if (satir.cari.cari_kod == "" || satir.cari.cari_kod == null)
            {
                if(satir.kapamasekli == enum_KapamaSekli.FS_YOK  && satir.evraktipi != enum_GenelEvrakTipleri.Muhsabe_Fisi)
                {
                    satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_CARI_BOS;
                    KontrolSonucu = false;
                }
                
            }
            //KAPAMA ŞEKLİ YOKSA KAPAMA HESAP KODU ZORUNLU DEĞİL YOKSA ZORUNLU
            if(satir.kapamasekli!=enum_KapamaSekli.FS_YOK)
            {
                if(satir.kapamahesapkodu == "" || satir.kapamahesapkodu == null)
                {
                    satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_KAPAMAHESAP_BOS;
                    KontrolSonucu = false;
                }
            }
            if (satir.stokhizmetkodu == "" || satir.stokhizmetkodu == null)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_STOKHIZMET_BOS;
                KontrolSonucu = false;
            }
            // Sequence numbers must be positive, so a row still at 0 fails here.
            if (satir.evraknosira <= 0)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_EVRAK_SIRA_HATALI;
                KontrolSonucu = false;
            }
            if (satir.miktar <= 0)
            {
                satir.AktarimDurumu = enum_GenelEvrakAktarimDurumu.AD_MIKTAR_HATALI;
                KontrolSonucu = false;
            }
        }

        /// <summary>
        /// e.ProgressPercentage carries the running count reported by DoWork.
        /// </summary>
        private void backgroundWorker_Kontrol_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value =  e.ProgressPercentage;
            label_islem_bilgi.Text = e.ProgressPercentage.ToString() + "/" + AktarilacakEvrakSayisi.ToString();

        }

        /// <summary>
        /// An exception in DoWork arrives as e.Error and is handled like a failed check. On success
        /// the UI stays locked and SatirlariEvragaCevir fills _AktarilacakEvraklar. The progress
        /// bar is then resized to count documents rather than rows before backgroundWorker_Aktarim
        /// starts.
        /// </summary>
        private void backgroundWorker_Kontrol_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (KontrolSonucu && e.Error == null)
            {
                IslemeBasla();
                SatirlariEvragaCevir();
                AktarilacakEvrakSayisi = _AktarilacakEvraklar.Count;
                label_islem_adi.Text = "Aktarılıyor";
                progressBar1.Maximum = _AktarilacakEvraklar.Count;
                progressBar1.Value = 0;
                backgroundWorker_Aktarim.RunWorkerAsync();
            }
            else
            {
                // The grid is refreshed so that each row shows the AktarimDurumu set by the check.
                IslemiBitir();
                gridControl_evraklar.RefreshDataSource();
                label_islem_adi.Text = "Hata var.";
                MessageBox.Show("Satırlarda hatalar var. Lütfen hataları düzeltip tekrar deneyiniz!");
            }

        }
    }
}
