/*
 * Part of a row-based bulk document entry form. It tests one filter criterion against a cell
 * value, gives document sequence numbers to rows marked for transfer, and asks the user before
 * creating missing accounts, stock, services, projects and responsibility centers. Numbering opens
 * the shared Db.Connection if needed and then walks _satirlar. Each new number is written back
 * onto its row before the next row is handled, so later rows can merge with it or count above it.
 * Every creation path that saves something ends by reloading the lookup tables into the grid's
 * repository items.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IxmeTro;
using IxmeTro.Win.Form;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Stoklar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        /// <summary>
        /// Both values are trimmed and lowercased before any comparison, so case and outer spaces
        /// are ignored; for example " ABC " with Esit against "abc" gives true. Both arguments must
        /// be non-null, because Trim is called on them directly.
        /// </summary>
        private bool KriterTekVeriKontrolu(Kriter.enum_Operator kullanilan_operator, string orjinal_veri, string aranacak_veri)
        {
            orjinal_veri = orjinal_veri.Trim().ToLower();
            aranacak_veri = aranacak_veri.Trim().ToLower();
            switch (kullanilan_operator)
            {
                case Kriter.enum_Operator.Esit:
                    if (orjinal_veri == aranacak_veri) { return true; } else { return false; }
                case Kriter.enum_Operator.EsitDegil:
                    if (orjinal_veri != aranacak_veri) { return true; } else { return false; }
                case Kriter.enum_Operator.Icerir:
                    // An empty search value matches every input here, because Contains("") is
                    // true; in the same way StartsWith and EndsWith with an empty value are always
                    // true, and Icermez is always false.
                    return (orjinal_veri.Contains(aranacak_veri));
                case Kriter.enum_Operator.Icermez:
                    return !(orjinal_veri.Contains(aranacak_veri));
                case Kriter.enum_Operator.IleBaslar:
                    return (orjinal_veri.StartsWith(aranacak_veri));
                case Kriter.enum_Operator.IleBiter:
                    return (orjinal_veri.EndsWith(aranacak_veri));
                case Kriter.enum_Operator.Buyuk:
                    // The ordering operators compare the values as numbers, so "10" Buyuk "9" is
                    // true even though a text comparison would order them the other way. If either
                    // value does not parse as a double, the catch turns the exception into false.
                    try
                    {
                        var bir = double.Parse(orjinal_veri);
                        var iki = double.Parse(aranacak_veri);
                        if (bir > iki)
                        { return true; }
                        else
                        { return false; }
                    }
                    catch
                    {
                        return false;
                    }
                // Same numeric parsing as Buyuk, but equal values also pass; for example "5"
                // BuyukEsit "5" is true.
                case Kriter.enum_Operator.BuyukEsit:
                    try
                    {
                        var bir = double.Parse(orjinal_veri);
                        var iki = double.Parse(aranacak_veri);
                        if (bir >= iki)
                        { return true; }
                        else
                        { return false; }
                    }
                    catch
                    {
                        return false;
                    }
                // Numeric less-than. Text that does not parse still yields false, so such a row
                // never satisfies either Kucuk or Buyuk.
                case Kriter.enum_Operator.Kucuk:
                    try
                    {
                        var bir = double.Parse(orjinal_veri);
                        var iki = double.Parse(aranacak_veri);
                        if (bir < iki)
                        { return true; }
                        else
                        { return false; }
                    }
                    catch
                    {
                        return false;
                    }
                // Numeric less-or-equal. It uses the same catch-to-false rule as the other numeric
                // operators.
                case Kriter.enum_Operator.KucukEsit:
                    try
                    {
                        var bir = double.Parse(orjinal_veri);
                        var iki = double.Parse(aranacak_veri);
                        if (bir <= iki)
                        { return true; }
                        else
                        { return false; }
                    }
                    catch
                    {
                        return false;
                    }
                // Any operator value not listed above gives false, so the criterion matches
                // nothing.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gives a sequence number to every row that is marked for transfer and still has 0. Rows
        /// that already have a number keep it. SatirBirlestir decides whether rows may share a
        /// number with an earlier matching row.
        /// </summary>
        private void OtomatikEvrakSiraNoVer(bool SatirBirlestir)
        {
            // The per-row numbering reads the last used number through Db.Connection, so the
            // connection is opened here once, before the loop.
            if (Db.Connection.State != System.Data.ConnectionState.Open)
            {
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }
            foreach (GenelEvrakSatir bir in _satirlar._satirlar)
            {
                if (bir.Aktar && bir.evraknosira == 0)
                {
                    // The number is stored at once. The next rows in this loop then see it, both
                    // when looking for a row to merge with and when finding the highest number in
                    // use.
                    bir.evraknosira = OtomatikTekSatirEvrakSiraNoVer(bir, SatirBirlestir);
                }
            }
            // The grid is refreshed so the new numbers appear without rebinding.
            gridControl_evraklar.RefreshDataSource();
        }

        private int OtomatikTekSatirEvrakSiraNoVer(GenelEvrakSatir satir, bool SatirBirlestir)
        {
            int eklenecek_satir_siraNo = 0;
            if (SatirBirlestir)
            {
                // Birleşik satır olsun seçilmişse eğer önceden açık olan satırlar arasında bakılır
                // Bulunursa bulunana bakılır, bulunmazsa direkt en yüksek sıra no'dan sonra verilir
                foreach (GenelEvrakSatir bir in _satirlar._satirlar)
                {
                    // A row qualifies only if it is not yet transferred, is marked Aktar, already
                    // has a number, and agrees on every header field listed. Dates are compared by
                    // year, month and day only, so rows that differ only in time still merge. The
                    // first qualifying row in list order supplies the number.
                    if (bir.AktarimDurumu != ZendeFen.Mikro.Evraklar.enum_GenelEvrakAktarimDurumu.Tamamlandi &&
                        bir.Aktar &&
                        bir.evraknosira != 0 &&
                        bir.firma.fir_sirano == satir.firma.fir_sirano &&
                        bir.sube.Sube_no == satir.sube.Sube_no &&
                        bir.evraktipi == satir.evraktipi &&
                        bir.normaliade == satir.normaliade &&
                        bir.ticaretturu == satir.ticaretturu &&
                        bir.evraknoseri == satir.evraknoseri &&
                        bir.evraktarih.Year == satir.evraktarih.Year &&
                        bir.evraktarih.Month == satir.evraktarih.Month &&
                        bir.evraktarih.Day == satir.evraktarih.Day &&
                        bir.belgeno == satir.belgeno &&
                        bir.belgetarih.Year == satir.belgetarih.Year &&
                        bir.belgetarih.Month == satir.belgetarih.Month &&
                        bir.belgetarih.Day == satir.belgetarih.Day &&
                        bir.cari.cari_kod == satir.cari.cari_kod &&
                        bir.sevkadresno == satir.sevkadresno &&
                        bir.dovizcinsi == satir.dovizcinsi &&
                        bir.kapamasekli == satir.kapamasekli &&
                        bir.kapamahesapkodu == satir.kapamahesapkodu &&
                        bir.odemeplani == satir.odemeplani &&
                        bir.kaynakdepo.dep_no == satir.kaynakdepo.dep_no &&
                        bir.hedefdepo.dep_no == satir.hedefdepo.dep_no)
                    {
                        eklenecek_satir_siraNo = bir.evraknosira;
                        break;
                    }
                }
            }
            // Still 0 here means merging was off or no matching row was found, so a fresh number
            // is computed from both memory and the database.
            if (eklenecek_satir_siraNo == 0)
            {
                int satilirlar_arasi_en_yuksek_sayi = 0;
                foreach (GenelEvrakSatir bir in _satirlar._satirlar)
                {
                    // Only open, active, numbered rows with the same document type and series
                    // count. Numbers used under another type or series do not raise the maximum.
                    if (bir.AktarimDurumu != ZendeFen.Mikro.Evraklar.enum_GenelEvrakAktarimDurumu.Tamamlandi
                        && bir.Aktar
                        && bir.evraknosira != 0
                        && bir.evraktipi == satir.evraktipi
                        && bir.evraknoseri == satir.evraknoseri
                        && bir.evraknosira > satilirlar_arasi_en_yuksek_sayi)
                    {
                        satilirlar_arasi_en_yuksek_sayi = bir.evraknosira;
                    }
                }
                int databasede_en_yuksek_sayi = 0;
                databasede_en_yuksek_sayi = EvrakData.SonEvrakSiraNoBul(Db.Connection, satir.evraktipi, satir.evraknoseri, false);
                // The larger of the two maxima plus one is chosen. For example, in-memory 105 and
                // database 102 gives 106, while database 110 gives 111; on a tie the database
                // branch gives the same result.
                if (satilirlar_arasi_en_yuksek_sayi > databasede_en_yuksek_sayi)
                {
                    eklenecek_satir_siraNo = satilirlar_arasi_en_yuksek_sayi + 1;
                }
                else
                {
                    eklenecek_satir_siraNo = databasede_en_yuksek_sayi + 1;
                }
            }
            return eklenecek_satir_siraNo;
        }

        /// <summary>
        /// Asks once for the whole list of missing accounts. On Yes it saves each one and reloads
        /// the lookups; on No nothing is saved and the lookups stay as they were.
        /// </summary>
        private void YeniCarileriSorVeAc(List<ZendeFen.Mikro.CariHesaplar.Cari> olmayan_cariler)
        {
            string olmayan_carilerin_listesi = "";
            foreach (var bir in olmayan_cariler)
            {
                // Every code is followed by " , ", so two codes appear as "C1 , C2 , " inside the
                // parentheses of the message.
                olmayan_carilerin_listesi += bir.cari_kod + " , ";
            }
            if (MessageBox.Show(olmayan_cariler.Count + " adet yeni cari bulundu (" + olmayan_carilerin_listesi + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var bir in olmayan_cariler)
                {
                    // Accounts are saved through the already opened Db.Connection, unlike
                    // services, projects and responsibility centers, which are given the
                    // connection settings.
                    bir.KaydetYeniCari(Db.Connection, _mikrouygulamabilgileri.MikroFirmaDBName, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }
                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Stock items are not confirmed with a message box; a separate bulk stock dialog handles
        /// them. The lookups are reloaded only when that dialog returns OK.
        /// </summary>
        private void YeniStoklariSorVeAc(BindingList<Stok> olmayan_stoklar)
        {
            if (new Fenvelia.App.Mikro.TopluStokEkleme.TopluStokEkleme(_mikrouygulamabilgileri, olmayan_stoklar, "satirbazligenelevrakgirisi_stok_ekleme", "Yeni stoklar bulundu")
                .ShowDialog() == DialogResult.OK)
            {
                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Works like the account prompt, listing service codes. Each service is saved through
        /// HizmetData with the connection settings and the user number.
        /// </summary>
        private void YeniHizmetleriSorVeAc(List<ZendeFen.Mikro.Hizmetler.Hizmet> olmayan_hizmetler)
        {
            string olmayan_inislerin_listesi = "";
            foreach (var bir in olmayan_hizmetler)
            {
                olmayan_inislerin_listesi += bir.hiz_kod + " , ";
            }
            if (MessageBox.Show(olmayan_hizmetler.Count.ToString() + " adet yeni hizmet bulundu (" + olmayan_inislerin_listesi + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var bir in olmayan_hizmetler)
                {
                    HizmetData.YeniHizmetKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, bir, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }
                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Works like the account prompt, listing project codes. Each project is saved through
        /// ProjeData before the lookups are reloaded.
        /// </summary>
        private void YeniProjeleriSorVeAc(List<ZendeFen.Mikro.Projeler.Proje> olmayan_projeler)
        {
            string olmayan_projelerin_listesi = "";
            foreach (var bir in olmayan_projeler)
            {
                olmayan_projelerin_listesi += bir.pro_kodu + " , ";
            }
            if (MessageBox.Show(olmayan_projeler.Count.ToString() + " adet yeni proje bulundu (" + olmayan_projelerin_listesi + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var bir in olmayan_projeler)
                {
                    ProjeData.YeniProjeKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, bir, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }
                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Works like the account prompt, listing responsibility center codes. Each center is saved
        /// through SorumlulukMerkeziData before the lookups are reloaded.
        /// </summary>
        private void YeniSorumlulukMerkezleriSorVeAc(List<ZendeFen.Mikro.SorumlulukMerkezleri.SorumlulukMerkezi> olmayan_sorumlulukmerkezleri)
        {
            string olmayan_sorumlulukmerkezlerinin_listesi = "";
            foreach (var bir in olmayan_sorumlulukmerkezleri)
            {
                olmayan_sorumlulukmerkezlerinin_listesi += bir.som_kod + " , ";
            }
            if (MessageBox.Show(olmayan_sorumlulukmerkezleri.Count.ToString() + " adet yeni sorumluluk merkezi bulundu (" + olmayan_sorumlulukmerkezlerinin_listesi + "). Otomatik açılsın mı?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var bir in olmayan_sorumlulukmerkezleri)
                {
                    SorumlulukMerkeziData.YeniSorumlulukMerkeziKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, bir, _mikrouygulamabilgileri.mikrokullanici.User_no);
                }
                RepositoryItemlarinLookupTablelariniGuncelle();
            }
        }
        /// <summary>
        /// Replaces _lookuptablolar with a fresh query result first and then calls
        /// RepositoryItemAyarla, so the repository items are set up after the new tables are in
        /// place.
        /// </summary>
        private void RepositoryItemlarinLookupTablelariniGuncelle()
        {
            _lookuptablolar = GenelData.GetLookupTablolar(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            RepositoryItemAyarla();
        }

        /// <summary>
        /// Frees the designer component container only on an explicit dispose, then passes the call
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
