using IxmeTro;
using IxmeTro.Utility;
using IxmeTro.Win.Form;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Kasalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli;

[Guid("8497A9D8-C87A-4568-96CB-95E9EDC3EA79")]
public partial class SatirBazliGenelEvrakGirisi : XtraForm
{
    private void advBandedGridView_master_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
        DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)sender;
        IxmeTro.GenelEvrakSatir item = (IxmeTro.GenelEvrakSatir)e.Row;

        if (e.IsSetData)
        {
            switch (e.Column.FieldName)
            {
                case "gc_evrak_EvrakTipi":
                    item.evraktipi = (enum_GenelEvrakTipleri)e.Value;
                    break;
                case "gc_evrak_TicaretTuru":
                    item.ticaretturu = (enum_cha_ticaret_turu)e.Value;
                    break;
                case "gc_evrak_NormalIade":
                    item.normaliade = (enum_cha_normal_Iade)e.Value;
                    break;
                case "gc_evrak_AcikKapali":
                    item.kapamasekli = (enum_KapamaSekli)e.Value;
                    break;
                case "gc_satir_cinsi":
                    item.satircinsi = (enum_SatirCinsi)e.Value;
                    break;
                case "gc_evrak_otv_sekli":
                    item.birimfiyat.OtvUygulamaSekli = (enum_YuzdeTutar)e.Value;
                    break;
                case "gc_evrak_Kur":
                    item.kur.dov_fiyat = (double)(decimal)e.Value;
                    break;
                case "gc_evrak_OdemePlani":
                    item.odemeplani = (int)e.Value;
                    break;
                case "gc_evrak_Cari":
                    EvrakCariDegistir(item, e.Value.ToString(), true);
                    break;
                case "gc_satir_HesapKodu":
                    EvrakStokHizmetKoduDegistir(item, e.Value.ToString(), true);
                    break;
                case "gc_evrak_Depo":
                    EvrakDepoDegistir(item, (int)e.Value);
                    break;
                case "gc_evrak_Hedef_Depo":
                    EvrakHedef_DepoDegistir(item, (int)e.Value);
                    break;
                case "gc_evrak_SorMer":
                    EvrakSorumlulukMerkeziDegistir(item, (string)e.Value);
                    break;
                case "gc_evrak_Proje":
                    EvrakProjeDegistir(item, (string)e.Value);
                    break;
                case "gc_evrak_DovizCinsi":
                    EvrakDovizCinsiDegistir(item, int.Parse(e.Value.ToString()));
                    break;
                case "gc_evrak_KapamaHesapKodu":
                    EvrakKapamaHesapKoduDegistir(item, e.Value.ToString());
                    break;
                case "gc_evrak_FiyatListesi":
                    EvrakFiyatListesiDegistir(item, (int)e.Value);
                    break;
            }
        }

        if (e.IsGetData)
        {
            switch (e.Column.FieldName)
            {
                case "gc_evrak_EvrakTipi":
                    e.Value = (int)item.evraktipi;
                    break;
                case "gc_evrak_TicaretTuru":
                    e.Value = (int)item.ticaretturu;
                    break;
                case "gc_evrak_NormalIade":
                    e.Value = (int)item.normaliade;
                    break;
                case "gc_evrak_AcikKapali":
                    e.Value = (int)item.kapamasekli;
                    break;
                case "gc_satir_cinsi":
                    e.Value = (int)item.satircinsi;
                    break;
                case "gc_evrak_otv_sekli":
                    e.Value = (int)item.birimfiyat.OtvUygulamaSekli;
                    break;
                case "gc_evrak_Kur":
                    e.Value = (decimal)item.kur.dov_fiyat;
                    break;
                case "gc_evrak_AktarimDurumu":
                    enum_GenelEvrakAktarimDurumu tmp = item.AktarimDurumu;
                    if (tmp == enum_GenelEvrakAktarimDurumu.AktarimBekliyor)
                        e.Value = "";
                    else
                        e.Value = GenelUtilityWin.EnumToString(tmp);
                    break;
                case "gc_evrak_FiyatListesi":
                    e.Value = item.fiyatlistesi.sfl_sirano;
                    break;
                case "gc_evrak_OdemePlani":
                    e.Value = item.odemeplani;
                    break;
                case "gc_evrak_Cari":
                    e.Value = item.cari.cari_kod;
                    break;
                case "gc_satir_HesapKodu":
                    e.Value = item.stokhizmetkodu;
                    break;
                case "gc_evrak_Depo":
                    e.Value = item.kaynakdepo.dep_no;
                    break;
                case "gc_evrak_Hedef_Depo":
                    e.Value = item.hedefdepo.dep_no;
                    break;
                case "gc_evrak_SorMer":
                    e.Value = item.sorumlulukmerkezi.som_kod;
                    break;
                case "gc_evrak_Proje":
                    e.Value = item.proje.pro_kodu;
                    break;
                case "gc_evrak_ara_toplam":
                    e.Value = item.GetEvrakAraToplam();
                    break;
                case "gc_evrak_iskonto_toplam":
                    e.Value = item.GetEvrakIskontoToplam();
                    break;
                case "gc_evrak_masraf_toplam":
                    e.Value = item.GetEvrakMasrafToplam();
                    break;
                case "gc_evrak_kdv_toplam":
                    e.Value = item.GetEvrakKdvToplam(_mikrouygulamabilgileri.vergitanimlari);
                    break;
                case "gc_evrak_otv_toplam":
                    e.Value = item.GetEvrakOtvToplam();
                    break;
                case "gc_evrak_yekun":
                    e.Value = item.GetEvrakYekun(_mikrouygulamabilgileri.vergitanimlari);
                    break;
                case "gc_evrak_DovizCinsi":
                    int dovizCinsi = item.dovizcinsi;

                    if (dovizCinsi == item.cari.cari_doviz_cinsi)
                        e.Value = 0;

                    if (dovizCinsi == item.cari.cari_doviz_cinsi1)
                        e.Value = 1;

                    if (dovizCinsi == item.cari.cari_doviz_cinsi2)
                        e.Value = 2;

                    break;
                case "gc_evrak_KapamaHesapKodu":
                    e.Value = item.kapamahesapkodu;
                    break;
            }
        }

    }

    private void advBandedGridView_master_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        IxmeTro.GenelEvrakSatir satir = (IxmeTro.GenelEvrakSatir)(sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView).GetRow(e.RowHandle);

        if (satir == null)
            return;

        enum_KapamaSekli kapamasekli = satir.kapamasekli;

        switch (e.Column.Name)
        {
            case "gc_evrak_KapamaHesapKodu":
                switch (kapamasekli)
                {
                    case enum_KapamaSekli.Banka:
                        repositoryItem_Banka.DisplayMember = "KOD";
                        e.RepositoryItem = repositoryItem_Banka;
                        break;
                    case enum_KapamaSekli.Personel:
                        repositoryItem_CariPersonel.DisplayMember = "KOD";
                        e.RepositoryItem = repositoryItem_CariPersonel;
                        break;
                    case enum_KapamaSekli.Kasa:
                        repositoryItem_Kasa.DisplayMember = "KOD";
                        e.RepositoryItem = repositoryItem_Kasa;
                        break;
                    default:
                        break;
                }
                break;
            case "gc_evrak_OdemePlani":
                break;
            case "gc_evrak_CariKodu":
                repositoryItem_Cari.DisplayMember = "KOD";
                break;
            case "gc_evrak_CariAdi":
                repositoryItem_Cari.DisplayMember = "İSİM";
                break;
            case "gc_satir_HesapKodu":
                switch (satir.satircinsi)
                {
                    case enum_SatirCinsi.scHizmet:
                        repositoryItem_Hizmet.DisplayMember = "KOD";
                        e.RepositoryItem = repositoryItem_Hizmet;
                        break;
                    case enum_SatirCinsi.scStok:
                        repositoryItem_Stok.DisplayMember = "KOD";
                        e.RepositoryItem = repositoryItem_Stok;
                        break;
                    case enum_SatirCinsi.scMasraf:
                        repositoryItem_Masraf.DisplayMember = "KOD";
                        e.RepositoryItem = repositoryItem_Masraf;
                        break;
                    default:
                        break;
                }
                break;
            case "gc_satir_HesapAdi":
                switch (satir.satircinsi)
                {
                    case enum_SatirCinsi.scHizmet:
                        repositoryItem_Hizmet.DisplayMember = "İSİM";
                        e.RepositoryItem = repositoryItem_Hizmet;
                        break;
                    case enum_SatirCinsi.scStok:
                        repositoryItem_Stok.DisplayMember = "İSİM";
                        e.RepositoryItem = repositoryItem_Stok;
                        break;
                    case enum_SatirCinsi.scMasraf:
                        repositoryItem_Masraf.DisplayMember = "İSİM";
                        e.RepositoryItem = repositoryItem_Masraf;
                        break;
                    default:
                        break;
                }
                break;
            case "gc_evrak_DepoNo":
                repositoryItem_Depo.DisplayMember = "DEPO NO";
                break;
            case "gc_evrak_DepoAdi":
                repositoryItem_Depo.DisplayMember = "DEPO ADI";
                break;
            case "gc_evrak_Hedef_DepoNo":
                repositoryItem_Hedef_Depo.DisplayMember = "DEPO NO";
                break;
            case "gc_evrak_Hedef_DepoAdi":
                repositoryItem_Hedef_Depo.DisplayMember = "DEPO ADI";
                break;
            case "gc_evrak_ProjeKodu":
                repositoryItem_Proje.DisplayMember = "PROJE KODU";
                break;
            case "gc_evrak_ProjeAdi":
                repositoryItem_Proje.DisplayMember = "PROJE ADI";
                break;
            case "gc_evrak_SorMerKodu":
                repositoryItem_SorumlulukMerkezi.DisplayMember = "KODU";
                break;
            case "gc_evrak_SorMerAdi":
                repositoryItem_SorumlulukMerkezi.DisplayMember = "ADI";
                break;
        }
    }

    private void advBandedGridView_master_ShownEditor(object sender, EventArgs e)
    {
        var view = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)sender;

        if (view.FocusedColumn.FieldName == "gc_evrak_DovizCinsi" && view.ActiveEditor is LookUpEdit edit)
        {
            DataTable tmp = new DataTable();
            tmp.Columns.Add("ID", typeof(int));
            tmp.Columns.Add("Isim", typeof(string));

            Cari cari = ((IxmeTro.GenelEvrakSatir)(((DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gridControl_evraklar.FocusedView).GetFocusedRow())).cari;

            if (cari.cari_doviz_cinsi != 255)
            {
                int dovizCinsi = cari.cari_doviz_cinsi;
                tmp.Rows.Add(0,
                    _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dovizCinsi).Kur_adi);
            }

            if (cari.cari_doviz_cinsi1 != 255)
            {
                int dovizCinsi = cari.cari_doviz_cinsi1;
                tmp.Rows.Add(1,
                    _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dovizCinsi).Kur_adi);
            }

            if (cari.cari_doviz_cinsi2 != 255)
            {
                int dovizCinsi = cari.cari_doviz_cinsi2;
                tmp.Rows.Add(2,
                    _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dovizCinsi).Kur_adi);
            }

            edit.Properties.DataSource = tmp;
            edit.Properties.ValueMember = "ID";
            edit.Properties.DisplayMember = "Isim";
            edit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Isim", 100,
                "Döviz cinsleri"));
            edit.Properties.AutoSearchColumnIndex = 1;
            edit.Properties.ValidateOnEnterKey = true;
            edit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }
    }

    private void advBandedGridView_master_CustomColumnDisplayText(object sender,
        DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Value == null)
            return;

        if (e.ListSourceRowIndex < 0)
            return;

        IxmeTro.GenelEvrakSatir satir = _satirlar._satirlar[e.ListSourceRowIndex];
        int dovizcinsibilgi = satir.dovizcinsi;


        switch (e.Column.FieldName)
        {
            case "EvrakSira":
                if (Convert.ToInt32(e.Value) == 0)
                    e.DisplayText = "Otomatik";
                break;

            case "gc_evrak_yekun":
                e.DisplayText = ((double)e.Value).ToString("N",
                                    CultureInfo.CreateSpecificCulture("tr-TR")) + " " +
                                _mikrouygulamabilgileri.doviz_cinsi_tanimlari
                                    .GetDovizCinsiTanimi(dovizcinsibilgi).Kur_sembol;
                break;
            case "gc_evrak_kdv_toplam":
                e.DisplayText = ((double)e.Value).ToString("N",
                                    CultureInfo.CreateSpecificCulture("tr-TR")) + " " +
                                _mikrouygulamabilgileri.doviz_cinsi_tanimlari
                                    .GetDovizCinsiTanimi(dovizcinsibilgi).Kur_sembol;
                break;
            case "gc_evrak_otv_toplam":
                e.DisplayText = ((double)e.Value).ToString("N",
                                    CultureInfo.CreateSpecificCulture("tr-TR")) + " " +
                                _mikrouygulamabilgileri.doviz_cinsi_tanimlari
                                    .GetDovizCinsiTanimi(dovizcinsibilgi).Kur_sembol;
                break;
            case "gc_evrak_masraf_toplam":
                e.DisplayText = ((double)e.Value).ToString("N",
                                    CultureInfo.CreateSpecificCulture("tr-TR")) + " " +
                                _mikrouygulamabilgileri.doviz_cinsi_tanimlari
                                    .GetDovizCinsiTanimi(dovizcinsibilgi).Kur_sembol;
                break;
            case "gc_evrak_iskonto_toplam":
                e.DisplayText = ((double)e.Value).ToString("N",
                                    CultureInfo.CreateSpecificCulture("tr-TR")) + " " +
                                _mikrouygulamabilgileri.doviz_cinsi_tanimlari
                                    .GetDovizCinsiTanimi(dovizcinsibilgi).Kur_sembol;
                break;
            case "gc_evrak_ara_toplam":
                e.DisplayText = ((double)e.Value).ToString("N",
                                    CultureInfo.CreateSpecificCulture("tr-TR")) + " " +
                                _mikrouygulamabilgileri.doviz_cinsi_tanimlari
                                    .GetDovizCinsiTanimi(dovizcinsibilgi).Kur_sembol;
                break;

            case "gc_evrak_DovizCinsi":
                e.DisplayText = _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(dovizcinsibilgi)
                    .Kur_adi;
                break;
            case "gc_evrak_KapamaHesapKodu":
                e.DisplayText = satir.kapamahesapkodu;
                break;
            case "gc_evrak_OdemePlani":
                if ((int)e.Value == 0)
                    e.DisplayText = "PEŞİN";
                else if ((int)e.Value < 0)
                {
                    int templik = (int)e.Value * -1;
                    e.DisplayText = templik.ToString() + " GÜN";
                }

                break;
        }
    }

    private void advBandedGridView_master_CustomDrawCell(object sender,
        DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
        if (e.RowHandle < 0)
            return;

        IxmeTro.GenelEvrakSatir satir =
            _satirlar._satirlar[advBandedGridView_master.GetDataSourceRowIndex(e.RowHandle)];


        switch (e.Column.Name)
        {
            case "gc_evrak_AktarimDurumu":

                switch (satir.AktarimDurumu)
                {
                    case enum_GenelEvrakAktarimDurumu.AktarimBekliyor:
                        e.Appearance.BackColor = RenkBeyaz;
                        break;
                    case enum_GenelEvrakAktarimDurumu.Basarili:
                        e.Appearance.BackColor = RenkYesil;
                        break;
                    default:
                        e.Appearance.BackColor = RenkKirmizi;
                        break;
                }

                break;
            case "gc_satir_HesapKodu":
                if (satir.stokhizmetkodu == "" || satir.stokhizmetkodu == null)
                    e.Appearance.BackColor = RenkKirmizi;
                else
                    e.Appearance.BackColor = RenkBeyaz;
                break;
            case "gc_satir_HesapAdi":
                if (satir.stokhizmetkodu == "" || satir.stokhizmetkodu == null)
                    e.Appearance.BackColor = RenkKirmizi;
                else
                    e.Appearance.BackColor = RenkBeyaz;
                break;
            case "gc_evrak_CariKodu":
                if (satir.cari.cari_kod == "" || satir.cari.cari_kod == null)
                {
                    if (satir.evraktipi != enum_GenelEvrakTipleri.BankaDevirFisi)
                        e.Appearance.BackColor = RenkKirmizi;
                    else
                        e.Appearance.BackColor = RenkBeyaz;
                }
                else
                    e.Appearance.BackColor = RenkBeyaz;

                break;
            case "gc_evrak_CariAdi":
                if (satir.cari.cari_kod == "" || satir.cari.cari_kod == null)
                {
                    if (satir.evraktipi != enum_GenelEvrakTipleri.BankaDevirFisi)
                        e.Appearance.BackColor = RenkKirmizi;
                    else
                        e.Appearance.BackColor = RenkBeyaz;
                }
                else
                    e.Appearance.BackColor = RenkBeyaz;

                break;
            case "gc_evrak_KapamaHesapKodu":
                if (satir.kapamasekli != enum_KapamaSekli.Cari)
                    if (satir.kapamahesapkodu == "" || satir.kapamahesapkodu == null)
                        e.Appearance.BackColor = RenkKirmizi;
                    else
                        e.Appearance.BackColor = RenkBeyaz;
                else
                    e.Appearance.BackColor = RenkBeyaz;

                break;
        }
    }

    private void advBandedGridView_master_CustomDrawEmptyForeground(object sender,
        DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
    {
        if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount != 0)
            return;

        StringFormat sf = new StringFormat();
        sf.Alignment = sf.LineAlignment = StringAlignment.Center;
        e.Graphics.DrawString("Evrak yok.\n Yeni evrak eklemek için CTRL+N tuşlarına basabilir yada Evraklar -> Yeni evrak ekle menüsünü kullanabilirsiniz.",
            e.Appearance.Font, System.Drawing.SystemBrushes.ControlDark,
            new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
    }

    private void repositoryItemDateEdit_EvrakTarih_EditValueChanged(object sender, EventArgs e)
    {
        var edit = (DevExpress.XtraEditors.DateEdit)sender;
        IxmeTro.GenelEvrakSatir satir =
            (IxmeTro.GenelEvrakSatir)(gridControl_evraklar.FocusedView as DevExpress.XtraGrid.Views.BandedGrid
                .AdvBandedGridView).GetFocusedRow();
        int dovizcinsi = satir.dovizcinsi;

        ZendeFen.Mikro.Kurlar.Kur kur = KurData.GetKur(_mikrouygulamabilgileri.baglantibilgileri,
            dovizcinsi, "1", edit.DateTime, _mikrouygulamabilgileri.MikroAnaDBName);
        EvrakKurDegistir(satir, kur.dov_fiyat);
    }

    private void repositoryItemTextEdit_Evrak_Kur_Validating(object sender, CancelEventArgs e)
    {
        IxmeTro.GenelEvrakSatir satir =
            (IxmeTro.GenelEvrakSatir)(gridControl_evraklar.FocusedView as DevExpress.XtraGrid.Views.BandedGrid
                .AdvBandedGridView).GetFocusedRow();
        int dovizcinsi = satir.dovizcinsi;

        if (dovizcinsi == 0)
            e.Cancel = true;
    }

}
