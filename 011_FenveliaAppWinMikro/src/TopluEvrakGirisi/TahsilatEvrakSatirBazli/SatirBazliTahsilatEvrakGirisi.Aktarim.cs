/*
 * Turns the selected collection rows of the grid into vouchers and then saves each voucher to the
 * company database on a background worker. SatirlariEvragaCevir groups rows by voucher type,
 * serial and sequence into _AktarilacakEvraklar, creating one Evrak per group and attaching a line
 * for every row. That list must be built before the worker starts, because DoWork only walks it.
 * DoWork opens one connection and transaction per voucher, saves it, and writes the outcome back
 * onto the matching rows. The progress and completion handlers then update the labels, the
 * progress bar and the grid on the UI thread.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Bankalar;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Tahsilatlar;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Satirlari evraga cevir
        /// </summary>
        private void SatirlariEvragaCevir()
        {
            // A fresh list is made on every call, so vouchers built by an earlier conversion are
            // dropped and only rows still marked for transfer are regrouped.
            _AktarilacakEvraklar = new List<Evrak>();

            // Rows are visited in grid order, and only rows with Aktar set take part; rows marked
            // false, for example ones already saved by an earlier run, are skipped.
            foreach (IxmeTro.TahsilatEvrakSatir a in _satirlar._satirlar)
            {
                //Aktarilacak satirlari aliyoruz

                if (a.Aktar == true)
                {
                    // Stays false unless an existing voucher in the list has the same type, serial
                    // and sequence as this row; the row's line is attached in the pass further
                    // down either way.
                    bool EvrakBulundu = false;
                    //var olan evrak bilgisine ekleniyor
                    foreach (Evrak b in _AktarilacakEvraklar)
                    {

                        // Row kind decides the voucher type: cheque rows become SENET, note rows
                        // become BONO, and every other kind becomes TAHSILAT. The same mapping is
                        // written out three more times below. All four copies must stay identical,
                        // or a row will not find the voucher that was created for it.
                        enum_GenelEvrakTipleri evraktipi = enum_GenelEvrakTipleri.TAHSILAT;
                        switch (a.satir_cinsi)
                        {

                            case enum_tahsilat_cinsi.CEK_TAHSILATI:
                                evraktipi = enum_GenelEvrakTipleri.SENET;
                                break;

                            case enum_tahsilat_cinsi.SENET_TAHSILATI:
                                evraktipi = enum_GenelEvrakTipleri.BONO;
                                break;

                        }

                        // Rows are grouped by all three keys. Two collection rows with the same
                        // serial and sequence share one TAHSILAT voucher, but a cheque row with
                        // that same serial and sequence gets its own SENET voucher because the
                        // type differs.
                        if (a.evraknoseri == b.EvrakNoSeri && evraktipi == b.evraktipi)
                        {
                            if (a.evraknosira == b.EvrakNoSira)
                            {

                                EvrakBulundu = true;

                                break;
                            }


                        }


                    }

                    // Only the first row of a group reaches here, so the voucher header (date,
                    // account, currency, rate, descriptions and so on) comes from that row; the
                    // same header fields on later rows of the group are not read.
                    if (EvrakBulundu == false)
                    {

                        //Tahsilat evrak bilgileri okunuyor
                        enum_GenelEvrakTipleri evraktipi = enum_GenelEvrakTipleri.TAHSILAT;
                        switch (a.satir_cinsi)
                        {

                            case enum_tahsilat_cinsi.CEK_TAHSILATI:
                                evraktipi = enum_GenelEvrakTipleri.SENET;
                                break;

                            case enum_tahsilat_cinsi.SENET_TAHSILATI:
                                evraktipi = enum_GenelEvrakTipleri.BONO;
                                break;

                        }

                        // Each voucher gets its own new Parametreler instance and its type from
                        // the mapping just computed.
                        Evrak EklenecekEvrak = new Evrak(new Parametreler(), evraktipi);
                        EklenecekEvrak.SetDBCno(a.DBCno);
                        EklenecekEvrak.EvrakTarihi = a.evraktarih;
                        EklenecekEvrak.EvrakNoSeri = a.evraknoseri;
                        EklenecekEvrak.EvrakNoSira = a.evraknosira;
                        EklenecekEvrak.BelgeNo = a.belgeno;
                        EklenecekEvrak.BelgeTarihi = a.belgetarih;
                        EklenecekEvrak.SetCari(a.cari);
                        // Payment plan and price list are set to fixed values rather than taken
                        // from the row.
                        EklenecekEvrak.OdemePlani = 0;
                        EklenecekEvrak.SetFiyatListesi(new FiyatListesi());
                        EklenecekEvrak.DovizCinsi = a.dovizcinsi;
                        EklenecekEvrak.Kur = a.kur;
                        // The alternative currency comes from the database settings, and its rate
                        // is read for the voucher date, so each new voucher costs one rate lookup.
                        EklenecekEvrak.SetAlternatifDovizCinsi(_mikrouygulamabilgileri.veritabani.DB_alternatif_doviz);
                        EklenecekEvrak.alternatifdovizkuru = KurData.GetKur(_mikrouygulamabilgileri.baglantibilgileri, EklenecekEvrak.alternatifdovizcinsi, "1", EklenecekEvrak.EvrakTarihi, _mikrouygulamabilgileri.MikroAnaDBName);
                        // An empty Depo is set as the source warehouse.
                        EklenecekEvrak.SetKaynakDepo(new Depo(), true);
                        EklenecekEvrak.proje = a.proje;
                        EklenecekEvrak.sorumlulukmerkezi = a.sorumlulukmerkezi;
                        EklenecekEvrak.TemsilciKodu = a.temsilcikodu;
                        EklenecekEvrak.Firma = a.firma;
                        EklenecekEvrak.Sube = a.sube;
                        // The voucher is stamped with the logged-in Mikro user, which later
                        // becomes the create and last-update user of each account movement.
                        EklenecekEvrak.SetMikroUserNo(_mikrouygulamabilgileri.mikrokullanici.User_no);
                        // Uses the clock at conversion time, not any date from the row.
                        EklenecekEvrak.SevkTeslimTarihi = DateTime.Now;
                        EklenecekEvrak.SevkAdresNo = 1;
                        EklenecekEvrak.KapamaHesapKodu = "";
                        EklenecekEvrak.Aciklama1 = a.aciklama1;
                        EklenecekEvrak.Aciklama2 = a.aciklama2;
                        EklenecekEvrak.Aciklama3 = a.aciklama3;
                        EklenecekEvrak.Aciklama4 = a.aciklama4;
                        EklenecekEvrak.Aciklama5 = a.aciklama5;
                        EklenecekEvrak.Aciklama6 = a.aciklama6;
                        EklenecekEvrak.Aciklama7 = a.aciklama7;
                        EklenecekEvrak.Aciklama8 = a.aciklama8;
                        EklenecekEvrak.Aciklama9 = a.aciklama9;
                        EklenecekEvrak.Aciklama10 = a.aciklama10;
                        EklenecekEvrak.SetDegistirSpecialAlan1(a.degistirspecialalan1);
                        EklenecekEvrak.SetDegistirSpecialAlan2(a.degistirspecialalan2);
                        EklenecekEvrak.SetDegistirSpecialAlan3(a.degistirspecialalan3);

                        // Adding it here lets later rows with the same key find it in the search
                        // loop above and in the line pass below.
                        _AktarilacakEvraklar.Add(EklenecekEvrak);


                    }



                    // Second pass: locates the voucher for this row, whether it was just created
                    // or found, and attaches the row as a line. The search above keeps one voucher
                    // per key, so exactly one voucher matches.
                    foreach (Evrak EklenecekEvrak in _AktarilacakEvraklar)
                    {
                        enum_GenelEvrakTipleri evraktipi = enum_GenelEvrakTipleri.TAHSILAT;
                        switch (a.satir_cinsi)
                        {

                            case enum_tahsilat_cinsi.CEK_TAHSILATI:
                                evraktipi = enum_GenelEvrakTipleri.SENET;
                                break;

                            case enum_tahsilat_cinsi.SENET_TAHSILATI:
                                evraktipi = enum_GenelEvrakTipleri.BONO;
                                break;

                        }

                        // Same three-part key as the search loop, so the row lands on the voucher
                        // that was matched or created for it.
                        if ((evraktipi == EklenecekEvrak.evraktipi) && (a.evraknoseri == EklenecekEvrak.EvrakNoSeri) && (a.evraknosira == EklenecekEvrak.EvrakNoSira))
                        {

                            // TAHSILAT vouchers get a Tahsilat line. The type mapping gives BONO
                            // and SENET for note and cheque rows, and those fall into default and
                            // become account movements.
                            switch (evraktipi)
                            {

                                case enum_GenelEvrakTipleri.TAHSILAT:

                                    Tahsilat TahsilatSatiri = new Tahsilat();

                                    // The field is limited to 40 characters, so a 55-character
                                    // description keeps only its first 40.
                                    TahsilatSatiri.aciklama = a.satir_aciklama; // SUBSTRING(SCC_ACIKLAMA,1,40), 40
                                    if (TahsilatSatiri.aciklama.Length > 40)
                                    {
                                        TahsilatSatiri.aciklama = TahsilatSatiri.aciklama.Substring(0, 40);
                                    }
                                    TahsilatSatiri.cinsi = a.satir_cinsi;

                                    // The line's currency is taken from the voucher header, so
                                    // every line of a voucher follows the first row's currency
                                    // even if a later row had another.
                                    TahsilatSatiri.evrak_dovizcinsi = EklenecekEvrak.DovizCinsi;
                                    TahsilatSatiri.kasa_banka_kodu = a.satir_kasa_banka_kodu;
                                    TahsilatSatiri.referans = a.satir_referans;
                                    TahsilatSatiri.sck_banka_adres1 = a.satir_sck_banka_adres1;
                                    TahsilatSatiri.sck_bankano = a.satir_sck_bankano;
                                    TahsilatSatiri.sck_borclu = a.satir_sck_borclu;
                                    TahsilatSatiri.sck_hesapno_sehir = a.satir_sck_hesapno_sehir;
                                    TahsilatSatiri.sck_no = a.satir_sck_no;
                                    TahsilatSatiri.sck_sube_adres2 = a.satir_sck_sube_adres2;
                                    TahsilatSatiri.Sck_TCMB_Banka_kodu = a.satir_Sck_TCMB_Banka_kodu;
                                    TahsilatSatiri.Sck_TCMB_il_kodu = a.satir_Sck_TCMB_il_kodu;
                                    TahsilatSatiri.Sck_TCMB_Sube_kodu = a.satir_Sck_TCMB_Sube_kodu;
                                    TahsilatSatiri.sck_vdaire_no = a.satir_sck_vdaire_no;
                                    // Only the code of the row's responsibility center is stored
                                    // on the line.
                                    TahsilatSatiri.sorumlulukmerkezi = a.satir_sorumlulukmerkezi.som_kod;
                                    TahsilatSatiri.tutar = a.satir_tutar;
                                    TahsilatSatiri.vadesi = a.satir_vadesi;

                                    // Appends the line to the voucher, which saves it together
                                    // with the header in DoWork.
                                    EklenecekEvrak.AddTahsilat(TahsilatSatiri);

                                    break;

                                case enum_GenelEvrakTipleri.ODEME:

                                    Tahsilat OdemeSatiri = new Tahsilat();

                                    OdemeSatiri.aciklama = a.satir_aciklama; // SUBSTRING(SCC_ACIKLAMA,1,40), 40
                                    if (OdemeSatiri.aciklama.Length > 40)
                                    {
                                        OdemeSatiri.aciklama = OdemeSatiri.aciklama.Substring(0, 40);
                                    }
                                    OdemeSatiri.cinsi = a.satir_cinsi;

                                    OdemeSatiri.evrak_dovizcinsi = EklenecekEvrak.DovizCinsi;
                                    OdemeSatiri.kasa_banka_kodu = a.satir_kasa_banka_kodu;
                                    OdemeSatiri.referans = a.satir_referans;
                                    OdemeSatiri.sck_banka_adres1 = a.satir_sck_banka_adres1;
                                    OdemeSatiri.sck_bankano = a.satir_sck_bankano;
                                    OdemeSatiri.sck_borclu = a.satir_sck_borclu;
                                    OdemeSatiri.sck_hesapno_sehir = a.satir_sck_hesapno_sehir;
                                    OdemeSatiri.sck_no = a.satir_sck_no;
                                    OdemeSatiri.sck_sube_adres2 = a.satir_sck_sube_adres2;
                                    OdemeSatiri.Sck_TCMB_Banka_kodu = a.satir_Sck_TCMB_Banka_kodu;
                                    OdemeSatiri.Sck_TCMB_il_kodu = a.satir_Sck_TCMB_il_kodu;
                                    OdemeSatiri.Sck_TCMB_Sube_kodu = a.satir_Sck_TCMB_Sube_kodu;
                                    OdemeSatiri.sck_vdaire_no = a.satir_sck_vdaire_no;
                                    OdemeSatiri.sorumlulukmerkezi = a.satir_sorumlulukmerkezi.som_kod;
                                    OdemeSatiri.tutar = a.satir_tutar;
                                    OdemeSatiri.vadesi = a.satir_vadesi;

                                    EklenecekEvrak.AddTahsilat(OdemeSatiri);

                                    break;

                                // Builds one current-account movement for the row. Its currency,
                                // rate and amount are worked out first, then the header and the
                                // movement's own fields are filled.
                                default:
                                    string cha_kod = a.cari.cari_kod;
                                    string kaba_banka_kodu = a.satir_kasa_banka_kodu;
                                    enum_cha_tpoz cha_tpoz = enum_cha_tpoz.TPOZ_NAKIT;
                                    DateTime vadetarihi = new DateTime(1900, 01, 01);
                                    string cha_aciklama = a.satir_aciklama;
                                    string cha_srmrkkodu = a.satir_sorumlulukmerkezi.som_kod;
                                    string cha_karsisrmrkkodu = EklenecekEvrak.sorumlulukmerkezi.som_kod;
                                    string cha_proje_kodu = a.proje.pro_kodu;
                                    string cha_trefno = "";
                                    enum_cha_kasa_hizmet cha_kasa_hizmet = enum_cha_kasa_hizmet.KH_DIGER;
                                    enum_cha_sntck_poz cha_sntck_poz = enum_cha_sntck_poz.SNTCK_POZ_TAHSIL;
                                    // One database lookup per row by the row's cash or bank code.
                                    // Only the bank's currency is used, and it becomes
                                    // cha_karsidcinsi.
                                    Banka banka = BankaData.GetBanka(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, a.satir_kasa_banka_kodu);
                                    // Fixed at 0 here, so only the first of the three checks below
                                    // matches and the account's main currency is used; the same
                                    // value is written to cha_grupno.
                                    int PortfoyGrupNo = 0;
                                    int kasa_banka_dovizcinsi = banka.ban_doviz_cinsi;
                                    double cha_karsidkur = 1;
                                    int cha_karsidgrupno = 1;
                                    double kurCevrim = 1;
                                    int dovizcinsi = 0;

                                    if (PortfoyGrupNo == 0)
                                    {
                                        dovizcinsi = EklenecekEvrak.cari.cari_doviz_cinsi;
                                    }

                                    if (PortfoyGrupNo == 1)
                                    {
                                        dovizcinsi = EklenecekEvrak.cari.cari_doviz_cinsi1;
                                    }

                                    if (PortfoyGrupNo == 2)
                                    {
                                        dovizcinsi = EklenecekEvrak.cari.cari_doviz_cinsi2;
                                    }

                                    // Rate of the chosen currency on the voucher date; it becomes
                                    // both the conversion divisor and cha_d_kur.
                                    kurCevrim = KurData.GetKur(_mikrouygulamabilgileri.baglantibilgileri, dovizcinsi, "1", EklenecekEvrak.EvrakTarihi, _mikrouygulamabilgileri.MikroAnaDBName).dov_fiyat;

                                    double cha_d_kur = kurCevrim;

                                    // The opposite rate is fixed at 1, so the amount is the row
                                    // amount divided by the currency rate: 1000 at rate 1 stays
                                    // 1000, and 1000 at rate 20 becomes 50.
                                    double cha_meblag = a.satir_tutar * cha_karsidkur / kurCevrim;

                                    enum_cha_cari_cins cari_cinsi = enum_cha_cari_cins.CARI_GENEL;
                                    string cari_satici_kodu = "";
                                    cari_cinsi = enum_cha_cari_cins.CARI_GENEL;
                                    // A separate account lookup, made through Db.Connection,
                                    // supplies only the account's representative code for
                                    // cha_satici_kodu.
                                    cari_satici_kodu = CariData.GetCariByCariKod(Db.Connection, cha_kod, false, "").cari_temsilci_kodu;

                                    CARI_HESAP_HAREKETLERI CariHareketi = new CARI_HESAP_HAREKETLERI();

                                    // A BONO voucher writes a collection-type debit movement and a
                                    // SENET voucher writes a payment-type credit movement; both
                                    // use the receipt kind.
                                    switch (EklenecekEvrak.evraktipi)
                                    {

                                        case enum_GenelEvrakTipleri.BONO:
                                            CariHareketi.cha_evrak_tip = enum_cha_evrak_tip.CHA_EVRAKTIP_TAHSILAT;
                                            CariHareketi.cha_tip = enum_cha_tip.BORC;
                                            CariHareketi.cha_cinsi = enum_cha_cinsi.TAHSILAT_MAKBUZU;
                                            break;

                                        case enum_GenelEvrakTipleri.SENET:
                                            CariHareketi.cha_evrak_tip = enum_cha_evrak_tip.CHA_EVRAKTIP_ODEME;
                                            CariHareketi.cha_tip = enum_cha_tip.ALACAK;
                                            CariHareketi.cha_cinsi = enum_cha_cinsi.TAHSILAT_MAKBUZU;
                                            break;

                                    }

                                    // Record origin, users, return flag, trade type, company,
                                    // branch and date are all copied from the voucher header, so
                                    // every movement of a voucher shares them.
                                    CariHareketi.cha_RECid_DBCno = EklenecekEvrak.DBCno;
                                    CariHareketi.cha_create_user = EklenecekEvrak.mikrouserno;
                                    CariHareketi.cha_lastup_user = EklenecekEvrak.mikrouserno;
                                    CariHareketi.cha_normal_Iade = EklenecekEvrak.normaliade;
                                    CariHareketi.cha_ticaret_turu = EklenecekEvrak.TicaretTuru;
                                    CariHareketi.cha_firmano = EklenecekEvrak.Firma.fir_sirano;
                                    CariHareketi.cha_subeno = EklenecekEvrak.Sube.Sube_no;
                                    CariHareketi.cha_tarihi = EklenecekEvrak.EvrakTarihi;
                                    CariHareketi.cha_satir_no = EklenecekEvrak.GetGenelCariHesapHareketleri().Count;
                                    CariHareketi.cha_evrakno_seri = EklenecekEvrak.EvrakNoSeri;
                                    CariHareketi.cha_evrakno_sira = EklenecekEvrak.EvrakNoSira;
                                    CariHareketi.cha_belge_no = EklenecekEvrak.BelgeNo;
                                    CariHareketi.cha_belge_tarih = EklenecekEvrak.BelgeTarihi;
                                    CariHareketi.cha_altd_kur = EklenecekEvrak.alternatifdovizkuru.dov_fiyat;
                                    // Builds the due day as a yyyyMMdd number from the voucher
                                    // date: month 3 and day 5 are padded to 03 and 05, so the
                                    // result is the four-digit year followed by 0305.
                                    string Yil = EklenecekEvrak.EvrakTarihi.Year.ToString();
                                    string Ay = EklenecekEvrak.EvrakTarihi.Month.ToString();
                                    if (Ay.Length == 1)
                                    {
                                        Ay = "0" + Ay;
                                    }
                                    string Gun = EklenecekEvrak.EvrakTarihi.Day.ToString();
                                    if (Gun.Length == 1)
                                    {
                                        Gun = "0" + Gun;
                                    }
                                    int vadegunu = Int32.Parse(Yil + Ay + Gun);
                                    CariHareketi.cha_cari_cins = cari_cinsi;
                                    CariHareketi.cha_kod = cha_kod;
                                    CariHareketi.cha_satici_kodu = cari_satici_kodu;
                                    // The row's cash or bank code is stored as the movement's
                                    // cash/service code, with the service kind set to KH_DIGER
                                    // below.
                                    CariHareketi.cha_kasa_hizkod = kaba_banka_kodu;
                                    CariHareketi.cha_d_kurtar = vadetarihi;
                                    CariHareketi.cha_d_cins = dovizcinsi;
                                    CariHareketi.cha_d_kur = cha_d_kur;
                                    CariHareketi.cha_grupno = PortfoyGrupNo;
                                    // Sub-total and amount are set to the same converted value.
                                    CariHareketi.cha_meblag = cha_meblag;
                                    CariHareketi.cha_aratoplam = cha_meblag;
                                    CariHareketi.cha_vade = vadegunu;
                                    CariHareketi.cha_aciklama = cha_aciklama;
                                    // Same 40-character limit as the Tahsilat lines above.
                                    if (CariHareketi.cha_aciklama.Length > 40)
                                    {
                                        CariHareketi.cha_aciklama = CariHareketi.cha_aciklama.Substring(0, 40);
                                    }
                                    CariHareketi.cha_kasa_hizmet = cha_kasa_hizmet;
                                    CariHareketi.cha_tpoz = cha_tpoz;
                                    CariHareketi.cha_trefno = cha_trefno;
                                    CariHareketi.cha_sntck_poz = cha_sntck_poz;
                                    CariHareketi.cha_karsidcinsi = kasa_banka_dovizcinsi;
                                    CariHareketi.cha_karsid_kur = cha_karsidkur;
                                    CariHareketi.cha_karsidgrupno = cha_karsidgrupno;
                                    CariHareketi.cha_srmrkkodu = cha_srmrkkodu;
                                    CariHareketi.cha_karsisrmrkkodu = cha_karsisrmrkkodu;
                                    CariHareketi.cha_projekodu = cha_proje_kodu;
                                    // Both timestamps are the clock at conversion time, not at
                                    // save time.
                                    CariHareketi.cha_create_date = DateTime.Now;
                                    CariHareketi.cha_lastup_date = DateTime.Now;
                                    // From here on the tax, discount, expense, payment-breakdown
                                    // and link fields are set to fixed values: zero, false, empty
                                    // text or the enum default.
                                    CariHareketi.cha_fis_tarih = new DateTime(1900, 01, 01);
                                    CariHareketi.cha_fis_sirano = 0;
                                    CariHareketi.cha_ft_iskonto1 = 0;
                                    CariHareketi.cha_ft_iskonto2 = 0;
                                    CariHareketi.cha_ft_iskonto3 = 0;
                                    CariHareketi.cha_ft_iskonto4 = 0;
                                    CariHareketi.cha_ft_iskonto5 = 0;
                                    CariHareketi.cha_ft_iskonto6 = 0;
                                    CariHareketi.cha_ft_masraf1 = 0;
                                    CariHareketi.cha_ft_masraf2 = 0;
                                    CariHareketi.cha_ft_masraf3 = 0;
                                    CariHareketi.cha_ft_masraf4 = 0;
                                    CariHareketi.cha_vergi1 = 0;
                                    CariHareketi.cha_vergi2 = 0;
                                    CariHareketi.cha_vergi3 = 0;
                                    CariHareketi.cha_vergi4 = 0;
                                    CariHareketi.cha_vergi5 = 0;
                                    CariHareketi.cha_vergi6 = 0;
                                    CariHareketi.cha_vergi7 = 0;
                                    CariHareketi.cha_vergi8 = 0;
                                    CariHareketi.cha_vergi9 = 0;
                                    CariHareketi.cha_vergi10 = 0;
                                    CariHareketi.cha_yuvarlama = 0;
                                    CariHareketi.cha_reftarihi = new DateTime(1899, 12, 30);
                                    CariHareketi.cha_odeme_arr1 = 0;
                                    CariHareketi.cha_odeme_arr2 = 0;
                                    CariHareketi.cha_odeme_arr3 = 0;
                                    CariHareketi.cha_odeme_arr4 = 0;
                                    CariHareketi.cha_odeme_arr5 = 0;
                                    CariHareketi.cha_odeme_arr6 = 0;
                                    CariHareketi.cha_odeme_arr7 = 0;
                                    CariHareketi.cha_odeme_arr8 = 0;
                                    CariHareketi.cha_miktari = 0;
                                    CariHareketi.cha_vergipntr = 0;
                                    CariHareketi.cha_istisnakodu = 0;
                                    CariHareketi.cha_ver_tev_carpani = 0;
                                    CariHareketi.cha_stopaj = 0;
                                    CariHareketi.cha_savsandesfonu = 0;
                                    CariHareketi.cha_vergisiz_fl = false;
                                    CariHareketi.cha_mustahsil_borsa = 0;
                                    CariHareketi.cha_mustahsil_bagkur = 0;
                                    CariHareketi.cha_mustahsil_diger = 0;
                                    CariHareketi.cha_HalMSDF = 0;
                                    CariHareketi.cha_HalHamaliye = 0;
                                    CariHareketi.cha_HalStopaj = 0;
                                    CariHareketi.cha_HalKomisyonu = 0;
                                    CariHareketi.cha_StFonPntr = 0;
                                    CariHareketi.cha_pos_hareketi = false;
                                    CariHareketi.cha_vardiya_tarihi = new DateTime(1900, 1, 1);
                                    CariHareketi.cha_vardiya_no = 0;
                                    CariHareketi.cha_vardiya_evrak_ti = enum_cha_vardita_evrak_ti.CHA_VARDITA_EVRAK_SATIS;
                                    CariHareketi.cha_HalRusum = 0;
                                    CariHareketi.cha_HalNavlunTut = 0;
                                    CariHareketi.cha_HalRehinFuture = 0;
                                    CariHareketi.cha_HalKomisyon = 0;
                                    CariHareketi.cha_Vade_Farki_Yuz = 0;
                                    CariHareketi.cha_EXIMkodu = "";
                                    CariHareketi.cha_HalRehinSandikmiktari = 0;
                                    CariHareketi.cha_HalSandikVrMiktar = 0;
                                    CariHareketi.cha_HalSandikTutari = 0;
                                    CariHareketi.cha_HalSandikKDVTutari = 0;
                                    CariHareketi.cha_HalrehinSandikTutari = 0;
                                    CariHareketi.cha_Tevkifat_turu = default(enum_cha_Tevkifat_turu);
                                    CariHareketi.cha_otvtutari = 0;
                                    CariHareketi.cha_otvvergisiz_fl = false;
                                    CariHareketi.cha_sozlesme_DBCno = 0;
                                    CariHareketi.cha_sozlesme_RECno = 0;
                                    CariHareketi.cha_yat_tes_kodu = "";
                                    CariHareketi.cha_ciro_cari_kodu = "";
                                    CariHareketi.cha_oivergisiz_fl = false;
                                    CariHareketi.cha_meblag_ana_doviz_icin_gecersiz_fl = 0;
                                    CariHareketi.cha_meblag_alt_doviz_icin_gecersiz_fl = 0;
                                    CariHareketi.cha_meblag_orj_doviz_icin_gecersiz_fl = 0;
                                    CariHareketi.cha_ciroprim_DBCno = 0;
                                    CariHareketi.cha_ciroprim_RECno = 0;
                                    CariHareketi.cha_HalHamaliyeKdv = 0;
                                    CariHareketi.cha_HalHamaliyeVergisiz_fl = false;
                                    CariHareketi.cha_bakimhar_DBCno = 0;
                                    CariHareketi.cha_bakimhar_RECno = 0;
                                    CariHareketi.cha_avanstalep_DBCno = 0;
                                    CariHareketi.cha_avanstalep_RECno = 0;
                                    CariHareketi.cha_oiv_pntr = 0;
                                    CariHareketi.cha_oiv_vergi = 0;
                                    CariHareketi.cha_oivtutari = 0;
                                    CariHareketi.cha_isk_mas1 = 0;
                                    CariHareketi.cha_isk_mas2 = 0;
                                    CariHareketi.cha_isk_mas3 = 0;
                                    CariHareketi.cha_isk_mas4 = 0;
                                    CariHareketi.cha_isk_mas5 = 0;
                                    CariHareketi.cha_isk_mas6 = 0;
                                    CariHareketi.cha_isk_mas7 = 0;
                                    CariHareketi.cha_isk_mas8 = 0;
                                    CariHareketi.cha_isk_mas9 = 0;
                                    CariHareketi.cha_isk_mas10 = 0;
                                    CariHareketi.cha_sat_iskmas1 = false;
                                    CariHareketi.cha_sat_iskmas2 = false;
                                    CariHareketi.cha_sat_iskmas3 = false;
                                    CariHareketi.cha_sat_iskmas4 = false;
                                    CariHareketi.cha_sat_iskmas5 = false;
                                    CariHareketi.cha_sat_iskmas6 = false;
                                    CariHareketi.cha_sat_iskmas7 = false;
                                    CariHareketi.cha_sat_iskmas8 = false;
                                    CariHareketi.cha_sat_iskmas9 = false;
                                    CariHareketi.cha_sat_iskmas10 = false;
                                    // Adding it raises the movement count, so the next row of the
                                    // same voucher gets the next line number.
                                    EklenecekEvrak.AddGenelCariHesapHareketleri(CariHareketi);

                                    break;

                            }
                        }

                    }

                }

            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from DoWork.
        /// </summary>
        private void backgroundWorker_Aktarim_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            label_islem_bilgi.Text = islemismi;
            // And change the progress bar.
            progressBar1.Value = e.ProgressPercentage;
            // Overwrites the label set two lines up with done/total, for example 3/10 after the
            // third of ten vouchers.
            label_islem_bilgi.Text = e.ProgressPercentage.ToString() + "/" + AktarilacakEvrakSayisi.ToString();
        }

        /// <summary>
        /// Aktarım Tamamlandığında
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_Aktarim_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this on the UI thread once DoWork ends, whether it finished
            // or threw. The label shows the error when it threw.
            IslemiBitir();
            label_islem_adi.Text = e.Error == null ? "İşlem tamam" : "Hata : " + e.Error.Message;
        }

        /// <summary>
        /// Runs on the worker thread. Each voucher in _AktarilacakEvraklar is saved in its own
        /// connection and transaction, so one failed voucher does not undo vouchers saved before
        /// it.
        /// </summary>
        private void backgroundWorker_Aktarim_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Number of vouchers handled so far, sent as the progress value after each voucher.
            int islemOrtak = 0;
            foreach (Evrak Kaydedilecek in _AktarilacakEvraklar)
            {
                // A new connection is made and opened for every voucher and closed before the rows
                // are updated.
                Microsoft.Data.SqlClient.SqlConnection SQLconnection = new Microsoft.Data.SqlClient.SqlConnection();
                // An empty SQL user name selects Windows authentication; otherwise the stored SQL
                // login and password go into the connection string. Both connect to the company
                // database.
                if (_mikrouygulamabilgileri.baglantibilgileri.SqlUserName == "")
                {
                    SQLconnection.ConnectionString = "Data Source=" + _mikrouygulamabilgileri.baglantibilgileri.SqlServer + "; TrustServerCertificate=True; Initial Catalog=" + _mikrouygulamabilgileri.MikroFirmaDBName + "; Trusted_Connection=true;";
                }
                else
                {
                    SQLconnection.ConnectionString = "Data Source=" + _mikrouygulamabilgileri.baglantibilgileri.SqlServer + "; TrustServerCertificate=True; Initial Catalog=" + _mikrouygulamabilgileri.MikroFirmaDBName + "; User Id=" + _mikrouygulamabilgileri.baglantibilgileri.SqlUserName + ";Password=" + _mikrouygulamabilgileri.baglantibilgileri.SqlPassword + ";";
                }
                SQLconnection.Open();

                int kayitSonucu = 0;

                bool EvrakKaydedilebilir = true;
                // When the checkbox is ticked, a voucher whose document number already exists for
                // its type is not saved and gets result -3.
                if (cb_belgeno_kontrolu_yap.Checked)
                {
                    if (EvrakData.BelgeNoVarMi(SQLconnection, Kaydedilecek.evraktipi, Kaydedilecek.BelgeNo) == true)
                    {
                        EvrakKaydedilebilir = false;
                        kayitSonucu = -3;
                    }
                }

                if (EvrakKaydedilebilir)
                {
                    // The transaction covers only the EvrakKaydet call, so the header and all its
                    // lines are committed or rolled back together.
                    Microsoft.Data.SqlClient.SqlTransaction SQLtransaction = SQLconnection.BeginTransaction();

                    try
                    {
                        // The return value drives the row status below: 1 or more counts as saved,
                        // -2 gets its own status, and anything else counts as not transferred.
                        kayitSonucu = EvrakData.EvrakKaydet(SQLconnection, SQLtransaction, _mikrouygulamabilgileri.MikroFirmaDBName, Kaydedilecek, false, false, false, new ZendeFen.Mikro.MikroAPI.MikroApiBilgileri());
                        SQLtransaction.Commit();

                    }
                    catch (SqlException ex)
                    {
                        // Any failure is recorded as -1, which maps to AKTARILMADI; the message
                        // box stops the loop until it is dismissed.
                        kayitSonucu = -1;
                        Console.WriteLine("HATA GERI ALINIYOR : " + ex.ToString());
                        SQLtransaction.Rollback();

                        MessageBox.Show("Evrak kayıt edilirken bir hata meydana geldi. ErrorCode : " + ex.ErrorCode.ToString() + " Errors : " + ex.Errors + " Line Number : " + ex.LineNumber + " Message : " + ex.Message + " Source : " + ex.Source + " Procedure : " + ex.Procedure + " Hata : " + ex.ToString(), "HATA");

                    }
                    catch (System.Exception ex)
                    {
                        kayitSonucu = -1;
                        Console.WriteLine("HATA GERI ALINIYOR : " + ex.ToString());
                        SQLtransaction.Rollback();

                        MessageBox.Show("Evrak kayıt edilirken bir hata meydana geldi. Hata : " + ex.ToString(), "HATA");

                    }

                }
                //Exception noktasında connection open olmasına rağmen 2.defa connection.open yapmasından dolayı hata almamak. 
                try
                {
                    // Close errors are swallowed so that one voucher's failure does not stop the
                    // remaining vouchers.
                    SQLconnection.Close();
                }
                catch
                {
                }

                // Result to status: 1 or more gives AKTARILDI and clears Aktar; -2 gives
                // YAZILIM_VERSIYON_HATALI; other values give AKTARILMADI and leave Aktar set.
                enum_GenelEvrakAktarimDurumu ff_EvrakAktarimDurumu = enum_GenelEvrakAktarimDurumu.AKTARILACAK;
                bool ff_Aktar = true;
                if (kayitSonucu >= 1)
                {
                    ff_Aktar = false;
                    ff_EvrakAktarimDurumu = enum_GenelEvrakAktarimDurumu.AKTARILDI;
                }
                else
                {
                    if (kayitSonucu == -2)
                    {
                        ff_EvrakAktarimDurumu = enum_GenelEvrakAktarimDurumu.YAZILIM_VERSIYON_HATALI;
                    }
                    else
                    {
                        ff_EvrakAktarimDurumu = enum_GenelEvrakAktarimDurumu.AKTARILMADI;
                    }
                }

                // The duplicate document number result -3 is first given AKTARILMADI by the else
                // branch above, and then replaced with YAZILIM_VERSIYON_HATALI here.
                if (kayitSonucu == -3)
                {
                    ff_EvrakAktarimDurumu = enum_GenelEvrakAktarimDurumu.YAZILIM_VERSIYON_HATALI;
                }
                //--------------------

                foreach (IxmeTro.TahsilatEvrakSatir a in _satirlar._satirlar)
                {

                    // Every selected row with this voucher's type, serial and sequence receives
                    // the status and Aktar value computed above.
                    if ((a.Aktar == true)
                        &&
                        (
                            (a.satir_cinsi == enum_tahsilat_cinsi.CEK_TAHSILATI ? enum_GenelEvrakTipleri.SENET : a.satir_cinsi == enum_tahsilat_cinsi.SENET_TAHSILATI ? enum_GenelEvrakTipleri.BONO : enum_GenelEvrakTipleri.TAHSILAT) == Kaydedilecek.evraktipi
                            &&
                            a.evraknoseri == Kaydedilecek.EvrakNoSeri
                            &&
                            a.evraknosira == Kaydedilecek.EvrakNoSira
                        )

                        )
                    {
                        // Saved rows lose their Aktar mark, so a later conversion skips them;
                        // unsaved rows keep it and are regrouped on the next run.
                        a.AktarimDurumu = ff_EvrakAktarimDurumu;
                        a.Aktar = ff_Aktar;
                    }

                }
                // Counts every voucher, whether it was saved, skipped for a duplicate document
                // number, or failed.
                islemOrtak = islemOrtak + 1;
                backgroundWorker_Aktarim.ReportProgress(islemOrtak);

            }
            //-----------------
            gridControl_evraklar.Invoke(new Action(() => gridControl_evraklar.RefreshDataSource()));

        }

        /// <summary>
        /// Opens the text/CSV import dialog modally and starts the import only when it closes with
        /// OK.
        /// </summary>
        private void sb_TxtCsv_Al_Click(object sender, EventArgs e)
        {
            Import.TxtCsvImport f = new Import.TxtCsvImport(_mikrouygulamabilgileri);
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                // Passes the chosen file name and the selected import setting's value as text.
                TxtCsvImport(f.te_dosyaadi.Text,
                    f.cb_aktarimayarlari.SelectedValue.ToString());
            }

        }
    }
}
