/*
 * Converts one Evrak into a GenelEvrak. ConvertEvrak copies the header, resolves linked firms and
 * linked orders, and fills the line list from one of five private line builders chosen by document
 * type. It can then merge lines by a stock category, and finally it fills the current and previous
 * balances of the account. Each builder walks one kind of source row on the Evrak and looks up
 * stock or service details, group names, barcodes and color-size text row by row. Every query runs
 * one after another on the single open SqlConnection the caller passes in. Grouping must come
 * after line building, because it reads the category fields that the builders fill.
 */
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.StokHareket;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;


namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Has no fields and only static methods, so it carries no state between calls. ConvertEvrak is
    /// its only public member.
    /// </summary>
    public struct GenelEvrakData
    {
        /// <summary>
        /// Works in a fixed order: header fields, ETTN, carrier, wholesaler and dealer accounts,
        /// linked order numbers, lines, optional grouping, then balances. The connection must
        /// already be open. evrak.cari must be non-null, because its code feeds the multi-code and
        /// balance lookups and its currencies feed the balance group choice. Apart from barcode
        /// reading, nothing here catches exceptions, so any failing lookup aborts the whole
        /// conversion.
        /// </summary>
        public static GenelEvrak ConvertEvrak(SqlConnection openedconnection, Evrak evrak, ZendeFen.Mikro.Enumler.enum_satir_gruplandirma_secenekleri gruplandirma_secenekleri)
        {
            GenelEvrak ge = new GenelEvrak();

            ge.evrak_tipi = evrak.evraktipi;
            ge.evrak_tarih = evrak.EvrakTarihi;
            ge.evrakno_seri = evrak.EvrakNoSeri;
            ge.evrakno_sira = evrak.EvrakNoSira;
            ge.belge_no = evrak.BelgeNo;
            ge.belge_tarih = evrak.BelgeTarihi;
            ge.cari = evrak.cari;
            // The representative comes from a lookup by TemsilciKodu, not from a copy of an Evrak
            // field, so it costs its own call on the connection.
            ge.temsilci = ZendeFen.Mikro.Data.Sql.CariPersonelData.GetCariPersonel(openedconnection, evrak.TemsilciKodu);
            ge.doviz_cinsi = evrak.DovizCinsi;
            ge.kur = evrak.Kur;
            ge.alternatif_doviz_cinsi = evrak.alternatifdovizcinsi;
            ge.alternatif_doviz_kuru = evrak.alternatifdovizkuru;
            ge.cikis_depo = evrak.KaynakDepo;
            ge.giris_depo = evrak.HedefDepo;
            ge.nakliye_depo = evrak.NakliyeDepo;
            ge.proje = evrak.proje;
            ge.sorumluluk_merkezi = evrak.sorumlulukmerkezi;
            ge.sevk_adres_no = evrak.SevkAdresNo;
            ge.aciklama1 = evrak.Aciklama1;
            ge.aciklama2 = evrak.Aciklama2;
            ge.aciklama3 = evrak.Aciklama3;
            ge.aciklama4 = evrak.Aciklama4;
            ge.aciklama5 = evrak.Aciklama5;
            ge.aciklama6 = evrak.Aciklama6;
            ge.aciklama7 = evrak.Aciklama7;
            ge.aciklama8 = evrak.Aciklama8;
            ge.aciklama9 = evrak.Aciklama9;
            ge.aciklama10 = evrak.Aciklama10;

            // E-waybill details are read for every document type, not only e-waybills, because the
            // carrier, wholesaler and dealer lookups below take their codes from them.
            ge.eirsaliyedetaylari = evrak.GetEIrsaliyeDetaylari();
            // For EIRSALIYE the ETTN is the e-waybill uuid. For every other type it is the
            // cha_uuid of the first current-account movement. Both are upper-cased before they are
            // stored.
            if (evrak.evraktipi == enum_GenelEvrakTipleri.EIRSALIYE)
            {
                ge.ETTN = evrak.GetEIrsaliyeDetaylari().eir_uuid.ToUpper();
            }
            else
            {
                // A document with no current-account movements skips this step, so ETTN keeps
                // whatever value a new GenelEvrak holds.
                if (evrak.GetStokCariHesapHareketleri().Count > 0)
                    ge.ETTN = evrak.GetStokCariHesapHareketleri()[0].cha_uuid.ToUpper();
            }
            ge.satirlar = new System.Collections.Generic.List<GenelEvrakSatirlari>();

            // Each of the three firms is looked up by a code held in the e-waybill details, and
            // all three calls pass the same extra arguments, false and an empty string.
            ge.TasiyiciFirma = ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariKod(openedconnection, ge.eirsaliyedetaylari.eir_tasiyici_firma_kodu,false,"");
            ge.ToptanciFirma = ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariKod(openedconnection, ge.eirsaliyedetaylari.eir_toptanci_firma_kodu, false, "");
            ge.BayiFirma = ZendeFen.Mikro.Data.Sql.CariData.GetCariByCariKod(openedconnection, ge.eirsaliyedetaylari.eir_bayi_firma_kodu, false, "");

            // Holds "series-sequence" keys of the orders that this document's stock movements
            // point at. The list keeps the order in which keys are first met and holds each key
            // only once.
            System.Collections.Generic.List<string> bagli_siparisler = new System.Collections.Generic.List<string>();

            ge.BagliSiparisler = "";
            // Runs one query for each stock movement that carries an order guid. Movements with
            // Guid.Empty are skipped, so a document without order links runs no query here. Two
            // movements that point at the same order run the query twice but add its key once.
            foreach (STOK_HAREKETLERI sth in evrak.GetStokHareketleri())
            {
                if (sth.sth_sip_uid != System.Guid.Empty)
                {
                    // The guid is bound as a parameter, not written into the SQL text.
                    SqlCommand commsy = new SqlCommand("SELECT sip_evrakno_seri,sip_evrakno_sira FROM SIPARISLER WHERE sip_Guid=@sip_Guid", openedconnection);
                    commsy.Parameters.AddWithValue("@sip_Guid", sth.sth_sip_uid);
                    SqlDataReader drsy = commsy.ExecuteReader();
                    while(drsy.Read())
                    {
                        // The key is the order's series, a dash, then its sequence number, so
                        // series "A" and number 15 give "A-15". The Contains check stops a
                        // repeated key from being added a second time.
                        if (!bagli_siparisler.Contains(ZendeFen.Core.Data.Sql.SQL.GetSafeString(drsy, 0) + "-" + ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(drsy, 1).ToString()))
                            bagli_siparisler.Add(ZendeFen.Core.Data.Sql.SQL.GetSafeString(drsy, 0) + "-" + ZendeFen.Core.Data.Sql.SQL.GetSafeInt32(drsy, 1).ToString());
                    }
                    // The reader is closed before the next loop pass and before the later lookups.
                    // A SqlConnection without MARS allows only one open reader, so a new command
                    // on it would fail while this one stays open.
                    drsy.Close();
                    drsy.Dispose();
                    drsy = null;
                }
            }
            // Joins the keys with commas and no spaces, so ["A-15", "B-3"] becomes "A-15,B-3". A
            // single key is stored alone, and no keys leave the empty string set above. The
            // counter only decides whether a comma goes before a key.
            int siparis_sayac = 0;
            foreach(string s in bagli_siparisler)
            {
                if (siparis_sayac > 0)
                    ge.BagliSiparisler += ",";
                ge.BagliSiparisler += s;
                siparis_sayac++;
            }

            // Picks the line source by document type. Types not listed here keep the empty list
            // created above. Orders, quotes and quality forms read order lines. Invoices, waybills
            // and e-documents read stock and service movements. Purchase requests read
            // return-request lines. Cash receipts read collection movements, and KANUNIKAYIT reads
            // inter-warehouse order lines. The document types the app prints
            // (EvrakPaylasimi.DesteklenenTip) join the group of their lines.
            switch (evrak.evraktipi)
            {
                case enum_GenelEvrakTipleri.TEKLIF:
                    ge.satirlar = ConvertSiparisSatirlar(openedconnection,evrak);
                    break;
                case enum_GenelEvrakTipleri.AlinanSiparis:
                case enum_GenelEvrakTipleri.VerilenSiparis:
                case enum_GenelEvrakTipleri.ProformaSiparis:
                case enum_GenelEvrakTipleri.SIPARIS:
                    ge.satirlar = ConvertSiparisSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.SatisFaturasi:
                case enum_GenelEvrakTipleri.AlisFaturasi:
                case enum_GenelEvrakTipleri.SatisIrsaliyesi:
                case enum_GenelEvrakTipleri.AlisIrsaliyesi:
                case enum_GenelEvrakTipleri.DepolarArasiSevk:
                case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi:
                case enum_GenelEvrakTipleri.SarfCikisiDepoFisi:
                case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
                case enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi:
                case enum_GenelEvrakTipleri.FATURA:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.IRSALIYE:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.ALIMKALITEKONTROLFISI:
                    ge.satirlar = ConvertSiparisSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.VERILENPROFORMA:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi:
                case enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi:
                case enum_GenelEvrakTipleri.SATINALMATALEP:
                    ge.satirlar = ConvertAlisIadeTalepFisiSatirlar(openedconnection,evrak);
                    break;
                // SATINALMATEKLIF has its own case label but uses the same return-request builder
                // as the three labels just above.
                case enum_GenelEvrakTipleri.SATINALMATEKLIF:
                    ge.satirlar = ConvertAlisIadeTalepFisiSatirlar(openedconnection, evrak);
                    break;
                // These e-document and upper-case waybill and invoice types share the
                // stock-and-service builder with the mixed-case types listed earlier.
                case enum_GenelEvrakTipleri.EIRSALIYE:
                case enum_GenelEvrakTipleri.EFATURA:
                case enum_GenelEvrakTipleri.ALISIRSALIYESI:
                case enum_GenelEvrakTipleri.ALISFATURASI:
                case enum_GenelEvrakTipleri.EMUSTARIIRSALIYESI:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.E_ARSIVFATURA:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.Tahsilat:
                case enum_GenelEvrakTipleri.Tediye:
                case enum_GenelEvrakTipleri.KASATAHSILATMAKBZ:
                    ge.satirlar = ConvertTahsilatSatirlar(openedconnection, evrak);
                    break;
                // A cancelled cash receipt builds its lines exactly as a normal receipt does, from
                // the collection movements.
                case enum_GenelEvrakTipleri.KASATAHSILATMAKBZIPTAL:
                    ge.satirlar = ConvertTahsilatSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.MUSTERIIA:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.MUSTERIIA_KEBIR_DISI:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                case enum_GenelEvrakTipleri.E_IRSALIYE_IADE:
                case enum_GenelEvrakTipleri.E_ARSIVFATURA_IPTAL:
                case enum_GenelEvrakTipleri.E_ARSIVFATURA_HATALI_BILDIRIM:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection,evrak);
                    break;
                // KASA does not read collection movements like the cases above. It goes through
                // ConvertFaturaSatirlar and reads stock and service movements.
                case enum_GenelEvrakTipleri.KASA:
                    ge.satirlar = ConvertFaturaSatirlar(openedconnection, evrak);
                    break;
                // Both labels read inter-warehouse order rows, so their lines get the fixed
                // currency of 1 and zero discounts and taxes that this builder sets.
                case enum_GenelEvrakTipleri.DepolarArasiSiparis:
                case enum_GenelEvrakTipleri.KANUNIKAYIT:
                    ge.satirlar = ConvertDepolarArasiSiparisSatirlar(openedconnection, evrak);
                    break;
            }
            // TUM_SATIRLAR (StokKodu, the default) keeps every line as it is. Any other option
            // collapses the lines into one row per category code, summing amounts and counting the
            // merged lines in GruplanmisSatirSayisi.
            if(gruplandirma_secenekleri != enum_satir_gruplandirma_secenekleri.TUM_SATIRLAR)
            {
                // Holds one row per distinct category code, in the order in which each code is
                // first met.
                List<GenelEvrakSatirlari> ts = new List<GenelEvrakSatirlari>();
                foreach(GenelEvrakSatirlari ges in ge.satirlar)
                {
                    // A value of -1 means no group row exists yet. The scan below sets it to the
                    // position of the row whose hesap_kodu equals this line's category code.
                    int index = -1;

                    // Both start empty, so an option that no case below handles leaves the key as
                    // "" and every line falls into one row. Service and collection lines set their
                    // category codes to "", so under any option they share that row with any stock
                    // lines whose code is also empty.
                    string hesap_kodu = "";
                    string hesap_adi = "";
                    switch(gruplandirma_secenekleri)
                    {
                        case enum_satir_gruplandirma_secenekleri.ALT_GRUBA_GORE:
                            hesap_kodu = ges.altgrup_kod;
                            hesap_adi = ges.altgrup_adi;
                            break;
                        case enum_satir_gruplandirma_secenekleri.ANA_GRUBA_GORE:
                            hesap_kodu = ges.anagrup_kod;
                            hesap_adi = ges.anagrup_adi;
                            break;
                        case enum_satir_gruplandirma_secenekleri.MARKAYA_GORE:
                            hesap_kodu = ges.marka_kodu;
                            hesap_adi = ges.marka_adi;
                            break;
                        case enum_satir_gruplandirma_secenekleri.MODELE_GORE:
                            hesap_kodu = ges.model_kodu;
                            hesap_adi = ges.model_adi;
                            break;
                        case enum_satir_gruplandirma_secenekleri.REYONA_GORE:
                            hesap_kodu = ges.reyon_kodu;
                            hesap_adi = ges.reyon_adi;
                            break;
                        case enum_satir_gruplandirma_secenekleri.SEKTORE_GORE:
                            hesap_kodu = ges.sektor_kodu;
                            hesap_adi = ges.sektor_adi;
                            break;
                        case enum_satir_gruplandirma_secenekleri.URETICIYE_GORE:
                            hesap_kodu = ges.uretici_kodu;
                            hesap_adi = ges.uretici_adi;
                            break;
                    }

                    // This is a linear scan over the rows built so far, so the work grows with
                    // lines times groups. The comparison uses string ==, which is ordinal and
                    // case-sensitive, and two null codes match each other.
                    int g_index = 0;
                    foreach (GenelEvrakSatirlari gs in ts)
                    {
                        if(hesap_kodu == gs.hesap_kodu)
                        {
                            index = g_index;
                            break;
                        }
                        g_index++;
                    }
                    if(index == -1)
                    {
                        // bulunamadı index'e yeni bir satır ekle
                        GenelEvrakSatirlari gss = GenelEvrakSatirlari.ReadFromByteArray(GenelEvrakSatirlari.WriteToByteArray(ges,999));
                        // The row's code and name are replaced by the category's, so later lines
                        // match it by category at the scan above. The stock code and name of the
                        // first line do not survive in the grouped row.
                        gss.hesap_kodu = hesap_kodu;
                        gss.hesap_adi = hesap_adi;
                        // Starts at 1 for the line that opened the group and goes up by one for
                        // each line merged into it.
                        gss.GruplanmisSatirSayisi = 1;
                        ts.Add(gss);
                    }
                    else
                    {
                        // Weighted average of the unit prices. It is computed before miktar is
                        // increased on the next line, so the denominator counts the old total only
                        // once. Example: a row of 2 at 10 and a line of 3 at 20 give (20 + 60) / 5
                        // = 16. If the two quantities add up to zero, the double division gives
                        // NaN or an infinity instead of throwing.
                        double ortalama_birim_fiyat = (ts[index].birim_fiyat_brut * ts[index].miktar + ges.birim_fiyat_brut * ges.miktar) / (ts[index].miktar + ges.miktar);
                        ts[index].birim_fiyat_brut = ortalama_birim_fiyat;
                        ts[index].miktar += ges.miktar;
                        // Discounts, expenses, taxes, the second quantity and the amount are plain
                        // sums. Fields not listed here, such as descriptions, rates, unit
                        // pointers, dates and barcodes, stay as the group's first line had them.
                        ts[index].iskonto_1_tutari += ges.iskonto_1_tutari;
                        ts[index].iskonto_2_tutari += ges.iskonto_2_tutari;
                        ts[index].iskonto_3_tutari += ges.iskonto_3_tutari;
                        ts[index].iskonto_4_tutari += ges.iskonto_4_tutari;
                        ts[index].iskonto_5_tutari += ges.iskonto_5_tutari;
                        ts[index].iskonto_6_tutari += ges.iskonto_6_tutari;
                        ts[index].masraf_1_tutari += ges.masraf_1_tutari;
                        ts[index].masraf_2_tutari += ges.masraf_2_tutari;
                        ts[index].masraf_3_tutari += ges.masraf_3_tutari;
                        ts[index].masraf_4_tutari += ges.masraf_4_tutari;
                        ts[index].masraf_vergi_tutari += ges.masraf_vergi_tutari;
                        ts[index].miktar2 += ges.miktar2;
                        ts[index].oiv_vergi += ges.oiv_vergi;
                        ts[index].otv_vergi += ges.otv_vergi;
                        ts[index].tutar += ges.tutar;
                        ts[index].vergi_tutari += ges.vergi_tutari;
                        ts[index].GruplanmisSatirSayisi++;
                    }
                }
                // From here on ge.satirlar holds the grouped rows. The balance steps below do not
                // read the lines.
                ge.satirlar = ts;
            }

            // Picks the currency group of the account that the document falls in: 0 by default, 1
            // when the document currency equals the account's cari_doviz_cinsi1, and 2 when it
            // equals cari_doviz_cinsi2. The second test runs after the first, so if both match, 2
            // wins. Example: document currency 1 with account currencies 1 and 0 gives index 1.
            int cari_doviz_index = 0;

            if (ge.doviz_cinsi == ge.cari.cari_doviz_cinsi1)
                cari_doviz_index = 1;
            if (ge.doviz_cinsi == ge.cari.cari_doviz_cinsi2)
                cari_doviz_index = 2;
            
            // Makes five balance calls for the same account: one for the chosen group, one with -1
            // for the _anadoviz fields, and one each for groups 0, 1 and 2. The first call always
            // uses the same arguments as one of the last three, because the index can only be 0, 1
            // or 2.
            double anadovizbakiye = ZendeFen.Mikro.Data.Sql.CariData.GetBakiye(openedconnection, ge.cari.cari_kod, cari_doviz_index);
            double anadovizbakiye2 = ZendeFen.Mikro.Data.Sql.CariData.GetBakiye(openedconnection, ge.cari.cari_kod, -1);
            double bakiye_grup0 = ZendeFen.Mikro.Data.Sql.CariData.GetBakiye(openedconnection, ge.cari.cari_kod,0);
            double bakiye_grup1 = ZendeFen.Mikro.Data.Sql.CariData.GetBakiye(openedconnection, ge.cari.cari_kod, 1);
            double bakiye_grup2 = ZendeFen.Mikro.Data.Sql.CariData.GetBakiye(openedconnection, ge.cari.cari_kod, 2);
            
            // Previous balances start equal to the current ones. Only the direction check below
            // moves them, so a direction other than VERILEN or ALINAN leaves previous and current
            // the same.
            ge.simdiki_bakiye = anadovizbakiye;
            ge.simdiki_bakiye_anadoviz = anadovizbakiye2;
            ge.simdiki_bakiye_grup_0 = bakiye_grup0;
            ge.simdiki_bakiye_grup_1 = bakiye_grup1;
            ge.simdiki_bakiye_grup_2 = bakiye_grup2;
            ge.onceki_bakiye = anadovizbakiye;
            ge.onceki_bakiye_anadoviz = anadovizbakiye2;
            ge.onceki_bakiye_grup_0 = bakiye_grup0;
            ge.onceki_bakiye_grup_1 = bakiye_grup1;
            ge.onceki_bakiye_grup_2 = bakiye_grup2;

            // The direction is resolved from the document type together with evrak.kapamasekli.
            enum_BakiyeYonu by = EvrakBakiyeYonu.Coz(evrak.evraktipi, evrak.kapamasekli);

            //ilgili sekmeyi alan(2) verilen(1) 
            if (by == enum_BakiyeYonu.VERILEN)
            {
                // For VERILEN the document is taken back out by subtraction. A current balance of
                // 1000 and a yekun of 200 give a previous balance of 800. The _anadoviz figure
                // multiplies yekun by the header rate first, so at a rate of 30 it drops by 6000.
                // Only the group field that matches cari_doviz_index changes, and the other two
                // stay equal to their current values.
                ge.onceki_bakiye = ge.simdiki_bakiye - ge.yekun;
                ge.onceki_bakiye_anadoviz = ge.simdiki_bakiye_anadoviz - (ge.yekun * ge.kur.dov_fiyat);
                if (cari_doviz_index == 0)
                    ge.onceki_bakiye_grup_0 = ge.simdiki_bakiye_grup_0 - ge.yekun;
                if (cari_doviz_index == 1)
                    ge.onceki_bakiye_grup_1 = ge.simdiki_bakiye_grup_1 - ge.yekun;
                if (cari_doviz_index == 2)
                    ge.onceki_bakiye_grup_2 = ge.simdiki_bakiye_grup_2 - ge.yekun;
            }
            else if (by == enum_BakiyeYonu.ALINAN)
            {
                // ALINAN mirrors the branch above with addition. A current balance of 1000 and a
                // yekun of 200 give a previous balance of 1200, and only the matching group field
                // is raised by yekun.
                ge.onceki_bakiye = ge.simdiki_bakiye + ge.yekun;
                ge.onceki_bakiye_anadoviz = ge.simdiki_bakiye_anadoviz + (ge.yekun * ge.kur.dov_fiyat);
                if (cari_doviz_index == 0)
                    ge.onceki_bakiye_grup_0 = ge.simdiki_bakiye_grup_0 + ge.yekun;
                if (cari_doviz_index == 1)
                    ge.onceki_bakiye_grup_1 = ge.simdiki_bakiye_grup_1 + ge.yekun;
                if (cari_doviz_index == 2)
                    ge.onceki_bakiye_grup_2 = ge.simdiki_bakiye_grup_2 + ge.yekun;
            }
            return ge;
        }

        /// <summary>
        /// Turns each order row of the Evrak into one goods line. Price and quantity come straight
        /// from the row, and sip_b_fiyat is used as the unit price unchanged. Names, group names,
        /// multi code, responsibility centres, project and barcodes come from lookups, so each row
        /// makes a dozen or more lookup calls on the shared connection. Lines keep the order in
        /// which GetSiparisler returns the rows.
        /// </summary>
        private static System.Collections.Generic.List<GenelEvrakSatirlari> ConvertSiparisSatirlar(SqlConnection openedconnection, Evrak evrak)
        {
            System.Collections.Generic.List<GenelEvrakSatirlari> ts = new System.Collections.Generic.List<GenelEvrakSatirlari>();

            foreach (SIPARISLER sipss in evrak.GetSiparisler())
            {
                GenelEvrakSatirlari gs = new GenelEvrakSatirlari();   
                    
                gs.satir_cinsi = GenelEvrakSatirCinsleri.MALHIZMATSATIRI;

                // The stock card is read in TOPTAN mode, as in every other stock-based builder in
                // this type. The line's names, group codes, location, units and color-size codes
                // come from this card.
                ZendeFen.Mikro.Stoklar.Stok st = ZendeFen.Mikro.Data.Sql.StokData.GetStok(openedconnection, sipss.sip_stok_kod, ZendeFen.Mikro.Evraklar.enum_toptan_perakende.TOPTAN);

                gs.hesap_kodu = sipss.sip_stok_kod;
                gs.parti_kodu = sipss.sip_parti_kodu;
                // The multi code is looked up by the document account's code together with the
                // stock code.
                gs.stok_multi_kodu = ZendeFen.Mikro.Data.Sql.StokData.GetMultiKod(openedconnection, evrak.cari.cari_kod, sipss.sip_stok_kod);
                gs.satir_aciklama = sipss.sip_aciklama;
                gs.satir_aciklama2 = sipss.sip_aciklama2;
                gs.doviz_cinsi = sipss.sip_doviz_cinsi;
                // Each line gets its own Kur, built from the row's currency and rate, separate
                // from the header kur.
                gs.kur = new Kur();
                gs.kur.dov_no = sipss.sip_doviz_cinsi;
                gs.kur.dov_fiyat = sipss.sip_doviz_kuru;
                gs.sevk_teslim_tarihi = sipss.sip_teslim_tarih;
                gs.birim_fiyat_brut = sipss.sip_b_fiyat;
                gs.birim_pntr = sipss.sip_birim_pntr;
                gs.miktar = sipss.sip_miktar;
                // For order lines the second quantity is always 0, and the ÖIV pointer and amount
                // are fixed at 1 and 0.
                gs.miktar2 = 0;
                gs.cari_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, sipss.sip_cari_sormerk);
                gs.stok_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, sipss.sip_stok_sormerk);
                gs.karsi_sorumluluk_merkezi = new Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                gs.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(openedconnection, sipss.sip_projekodu);
                gs.iskonto_1_uygulama_sekli = sipss.sip_iskonto1;
                gs.iskonto_1_tutari = sipss.sip_iskonto_1;
                gs.iskonto_2_uygulama_sekli = sipss.sip_iskonto2;
                gs.iskonto_2_tutari = sipss.sip_iskonto_2;
                gs.iskonto_3_uygulama_sekli = sipss.sip_iskonto3;
                gs.iskonto_3_tutari = sipss.sip_iskonto_3;
                gs.iskonto_4_uygulama_sekli = sipss.sip_iskonto4;
                gs.iskonto_4_tutari = sipss.sip_iskonto_4;
                gs.iskonto_5_uygulama_sekli = sipss.sip_iskonto5;
                gs.iskonto_5_tutari = sipss.sip_iskonto_5;
                gs.iskonto_6_uygulama_sekli = sipss.sip_iskonto6;
                gs.iskonto_6_tutari = sipss.sip_iskonto_6;
                gs.masraf_1_uygulama_sekli = sipss.sip_masraf1;
                gs.masraf_1_tutari = sipss.sip_masraf_1;
                gs.masraf_2_uygulama_sekli = sipss.sip_masraf2;
                gs.masraf_2_tutari = sipss.sip_masraf_2;
                gs.masraf_3_uygulama_sekli = sipss.sip_masraf3;
                gs.masraf_3_tutari = sipss.sip_masraf_3;
                gs.masraf_4_uygulama_sekli = sipss.sip_masraf4;
                gs.masraf_4_tutari = sipss.sip_masraf_4;
                gs.vergi_pntr = sipss.sip_vergi_pntr;
                gs.vergi_tutari = sipss.sip_vergi;
                gs.masraf_vergi_pntr = sipss.sip_masvergi_pntr;
                gs.masraf_vergi_tutari = sipss.sip_masvergi;
                gs.otv_pntr = sipss.sip_Otv_Pntr;
                gs.otv_vergi = sipss.sip_Otv_Vergi;
                gs.oiv_pntr = 1;
                gs.oiv_vergi = 0;
                gs.hesap_adi = st.sto_isim;
                gs.hesap_yabanci_adi = st.sto_yabanci_isim;
                gs.hesap_kisa_adi = st.sto_kisa_ismi;
                gs.altgrup_kod = st.sto_altgrup_kod;
                // The sub-group name is looked up with both the sub-group and the main-group code.
                // Every other name here takes only its own code.
                gs.altgrup_adi = ZendeFen.Mikro.Data.Sql.AltGrupData.GetAltGrupAdi(openedconnection, gs.altgrup_kod,st.sto_anagrup_kod);
                gs.anagrup_kod = st.sto_anagrup_kod;
                gs.anagrup_adi = ZendeFen.Mikro.Data.Sql.AnaGrupData.GetAnaGrupAdi(openedconnection,gs.anagrup_kod);
                gs.sektor_kodu = st.sto_sektor_kodu;
                gs.sektor_adi = ZendeFen.Mikro.Data.Sql.StokSektorData.GetSektorAdi(openedconnection, gs.sektor_kodu);
                gs.marka_kodu = st.sto_marka_kodu;
                gs.marka_adi = ZendeFen.Mikro.Data.Sql.MarkaData.GetMarkaAdi(openedconnection, gs.marka_kodu);
                gs.model_kodu = st.sto_model_kodu;
                gs.model_adi = ZendeFen.Mikro.Data.Sql.StokModelData.GetModelAdi(openedconnection, gs.model_kodu);
                gs.uretici_kodu = st.sto_uretici_kodu;
                gs.uretici_adi = ZendeFen.Mikro.Data.Sql.UreticiData.GetUreticiAdi(openedconnection, gs.uretici_kodu);
                gs.reyon_kodu = st.sto_reyon_kodu;
                gs.reyon_adi = ZendeFen.Mikro.Data.Sql.ReyonData.GetReyonAdi(openedconnection, gs.reyon_kodu);

                gs.yer_kodu = st.sto_yer_kod;
                gs.birim1_ad = st.sto_birim1_ad;
                gs.birim2_ad = st.sto_birim2_ad;
                gs.birim3_ad = st.sto_birim3_ad;
                gs.birim4_ad = st.sto_birim4_ad;
                gs.birim1_katsayi = st.sto_birim1_katsayi;
                gs.birim2_katsayi = st.sto_birim2_katsayi;
                gs.birim3_katsayi = st.sto_birim3_katsayi;
                gs.birim4_katsayi = st.sto_birim4_katsayi;
                // Each barcode string is split on '|'. The first part, "1" to "4", picks the unit
                // slot and the second part is the barcode, so "2|ABC" sets birim2_barkod to "ABC".
                // Other prefixes are ignored, and a later entry for the same slot overwrites an
                // earlier one. Any exception, including an entry with no '|' whose barts[1] is out
                // of range, ends the loop and keeps the barcodes set so far.
                try
                {
                    foreach(string barkod in ZendeFen.Mikro.Data.Sql.StokData.GetStokBarkodlari(openedconnection, sipss.sip_stok_kod))
                    {
                        string[] barts = barkod.Split('|');
                        switch(barts[0])
                        {
                            case "1":
                                gs.birim1_barkod = barts[1];
                                break;
                            case "2":
                                gs.birim2_barkod = barts[1];
                                break;
                            case "3":
                                gs.birim3_barkod = barts[1];
                                break;
                            case "4":
                                gs.birim4_barkod = barts[1];
                                break;
                        }
                    }    
                }
                catch
                {

                }

                // Color-size text is built only when the row has color-size movements. The size
                // and color definitions come from the stock card's codes, while the movements
                // supply the entries. Without movements, renk_beden_bilgisi keeps the new line's
                // default.
                if (sipss.renk_beden_hareketleri.Count > 0)
                {
                    gs.renk_beden_bilgisi = "";
                    STOK_BEDEN_TANIMLARI beden = ZendeFen.Mikro.Data.Sql.StokData.GetStokBedenTanimi(openedconnection,st.sto_beden_kodu);
                    STOK_RENK_TANIMLARI renk = ZendeFen.Mikro.Data.Sql.StokData.GetStokRenkTanimi(openedconnection, st.sto_renk_kodu);
                    gs.renk_beden_bilgisi = RenkBedenMetni.Kur(sipss.renk_beden_hareketleri,beden,renk);

                }

                ts.Add(gs);
            }
            return ts;
        }

        /// <summary>
        /// Builds goods lines from inter-warehouse order rows. Currency and rate are fixed at 1,
        /// and every discount, expense and tax is 0 with a kind or pointer of 1. A single
        /// ssip_sormerkezi fills both the account and the stock responsibility slot. Stock lookups,
        /// barcodes and color-size text work as in ConvertSiparisSatirlar.
        /// </summary>
        private static System.Collections.Generic.List<GenelEvrakSatirlari> ConvertDepolarArasiSiparisSatirlar(SqlConnection openedconnection, Evrak evrak)
        {
            System.Collections.Generic.List<GenelEvrakSatirlari> ts = new System.Collections.Generic.List<GenelEvrakSatirlari>();

            foreach (DEPOLAR_ARASI_SIPARISLER dssss in evrak.GetDepolarArasiSiparisHareketleri())
            {
                GenelEvrakSatirlari gs = new GenelEvrakSatirlari();

                gs.satir_cinsi = GenelEvrakSatirCinsleri.MALHIZMATSATIRI;

                ZendeFen.Mikro.Stoklar.Stok st = ZendeFen.Mikro.Data.Sql.StokData.GetStok(openedconnection, dssss.ssip_stok_kod, ZendeFen.Mikro.Evraklar.enum_toptan_perakende.TOPTAN);

                gs.hesap_kodu = dssss.ssip_stok_kod;
                // The batch slot is filled from ssip_paket_kod, and the second description is
                // always empty for these rows.
                gs.parti_kodu = dssss.ssip_paket_kod;
                gs.satir_aciklama = dssss.ssip_aciklama;
                gs.satir_aciklama2 = "";
                gs.doviz_cinsi = 1;
                gs.kur = new Kur();
                gs.kur.dov_no = 1;
                gs.kur.dov_fiyat = 1;
                gs.sevk_teslim_tarihi = dssss.ssip_teslim_tarih;
                gs.birim_fiyat_brut = dssss.ssip_b_fiyat;
                gs.birim_pntr = dssss.ssip_birim_pntr;
                gs.miktar = dssss.ssip_miktar;
                gs.miktar2 = 0;
                gs.cari_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, dssss.ssip_sormerkezi);
                gs.stok_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, dssss.ssip_sormerkezi);
                gs.karsi_sorumluluk_merkezi = new Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                gs.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(openedconnection, dssss.ssip_projekodu);
                gs.iskonto_1_uygulama_sekli = 1;
                gs.iskonto_1_tutari = 0;
                gs.iskonto_2_uygulama_sekli = 1;
                gs.iskonto_2_tutari = 0;
                gs.iskonto_3_uygulama_sekli = 1;
                gs.iskonto_3_tutari = 0;
                gs.iskonto_4_uygulama_sekli = 1;
                gs.iskonto_4_tutari = 0;
                gs.iskonto_5_uygulama_sekli = 1;
                gs.iskonto_5_tutari = 0;
                gs.iskonto_6_uygulama_sekli = 1;
                gs.iskonto_6_tutari = 0;
                gs.masraf_1_uygulama_sekli = 1;
                gs.masraf_1_tutari = 0;
                gs.masraf_2_uygulama_sekli = 1;
                gs.masraf_2_tutari = 0;
                gs.masraf_3_uygulama_sekli = 1;
                gs.masraf_3_tutari = 0;
                gs.masraf_4_uygulama_sekli = 1;
                gs.masraf_4_tutari = 0;
                gs.vergi_pntr = 1;
                gs.vergi_tutari = 0;
                gs.masraf_vergi_pntr = 1;
                gs.masraf_vergi_tutari = 0;
                gs.otv_pntr = 1;
                gs.otv_vergi = 0;
                gs.oiv_pntr = 1;
                gs.oiv_vergi = 0;
                gs.hesap_adi = st.sto_isim;
                gs.hesap_yabanci_adi = st.sto_yabanci_isim;
                gs.hesap_kisa_adi = st.sto_kisa_ismi;
                gs.altgrup_kod = st.sto_altgrup_kod;
                gs.altgrup_adi = ZendeFen.Mikro.Data.Sql.AltGrupData.GetAltGrupAdi(openedconnection, gs.altgrup_kod, st.sto_anagrup_kod);
                gs.anagrup_kod = st.sto_anagrup_kod;
                gs.anagrup_adi = ZendeFen.Mikro.Data.Sql.AnaGrupData.GetAnaGrupAdi(openedconnection, gs.anagrup_kod);
                gs.sektor_kodu = st.sto_sektor_kodu;
                gs.sektor_adi = ZendeFen.Mikro.Data.Sql.StokSektorData.GetSektorAdi(openedconnection, gs.sektor_kodu);
                gs.marka_kodu = st.sto_marka_kodu;
                gs.marka_adi = ZendeFen.Mikro.Data.Sql.MarkaData.GetMarkaAdi(openedconnection, gs.marka_kodu);
                gs.model_kodu = st.sto_model_kodu;
                gs.model_adi = ZendeFen.Mikro.Data.Sql.StokModelData.GetModelAdi(openedconnection, gs.model_kodu);
                gs.uretici_kodu = st.sto_uretici_kodu;
                gs.uretici_adi = ZendeFen.Mikro.Data.Sql.UreticiData.GetUreticiAdi(openedconnection, gs.uretici_kodu);
                gs.reyon_kodu = st.sto_reyon_kodu;
                gs.reyon_adi = ZendeFen.Mikro.Data.Sql.ReyonData.GetReyonAdi(openedconnection, gs.reyon_kodu);

                gs.yer_kodu = st.sto_yer_kod;
                gs.birim1_ad = st.sto_birim1_ad;
                gs.birim2_ad = st.sto_birim2_ad;
                gs.birim3_ad = st.sto_birim3_ad;
                gs.birim4_ad = st.sto_birim4_ad;
                gs.birim1_katsayi = st.sto_birim1_katsayi;
                gs.birim2_katsayi = st.sto_birim2_katsayi;
                gs.birim3_katsayi = st.sto_birim3_katsayi;
                gs.birim4_katsayi = st.sto_birim4_katsayi;
                try
                {
                    foreach (string barkod in ZendeFen.Mikro.Data.Sql.StokData.GetStokBarkodlari(openedconnection, dssss.ssip_stok_kod))
                    {
                        string[] barts = barkod.Split('|');
                        switch (barts[0])
                        {
                            case "1":
                                gs.birim1_barkod = barts[1];
                                break;
                            case "2":
                                gs.birim2_barkod = barts[1];
                                break;
                            case "3":
                                gs.birim3_barkod = barts[1];
                                break;
                            case "4":
                                gs.birim4_barkod = barts[1];
                                break;
                        }
                    }
                }
                catch
                {

                }

                if (dssss.renk_beden_hareketleri.Count > 0)
                {
                    gs.renk_beden_bilgisi = "";
                    STOK_BEDEN_TANIMLARI beden = ZendeFen.Mikro.Data.Sql.StokData.GetStokBedenTanimi(openedconnection, st.sto_beden_kodu);
                    STOK_RENK_TANIMLARI renk = ZendeFen.Mikro.Data.Sql.StokData.GetStokRenkTanimi(openedconnection, st.sto_renk_kodu);
                    gs.renk_beden_bilgisi = RenkBedenMetni.Kur(dssss.renk_beden_hareketleri, beden, renk);
                }

                ts.Add(gs);
            }
            return ts;
        }

        /// <summary>
        /// Builds lines in two passes: every stock movement first, then every service movement, so
        /// service lines always follow all goods lines. Stock lines take the stock card and group
        /// lookups. Service lines take a service card and leave all stock-only fields blank.
        /// </summary>
        private static System.Collections.Generic.List<GenelEvrakSatirlari> ConvertFaturaSatirlar(SqlConnection openedconnection, Evrak evrak)
        {
            System.Collections.Generic.List<GenelEvrakSatirlari> ts = new System.Collections.Generic.List<GenelEvrakSatirlari>();

            foreach (STOK_HAREKETLERI stoss in evrak.GetStokHareketleri())
            {
                GenelEvrakSatirlari gs = new GenelEvrakSatirlari();   
                
                gs.satir_cinsi = GenelEvrakSatirCinsleri.MALHIZMATSATIRI;
                
                ZendeFen.Mikro.Stoklar.Stok st = ZendeFen.Mikro.Data.Sql.StokData.GetStok(openedconnection, stoss.sth_stok_kod, ZendeFen.Mikro.Evraklar.enum_toptan_perakende.TOPTAN);

                gs.hesap_kodu = stoss.sth_stok_kod;
                gs.parti_kodu = stoss.sth_parti_kodu;
                gs.stok_multi_kodu = ZendeFen.Mikro.Data.Sql.StokData.GetMultiKod(openedconnection, evrak.cari.cari_kod, stoss.sth_stok_kod);
                gs.satir_aciklama = stoss.sth_aciklama;
                gs.satir_aciklama2 = "";
                gs.doviz_cinsi = stoss.sth_har_doviz_cinsi;
                gs.kur = new Kur();
                gs.kur.dov_no = stoss.sth_har_doviz_cinsi;
                gs.kur.dov_fiyat = stoss.sth_har_doviz_kuru;
                gs.sevk_teslim_tarihi = stoss.sth_malkbl_sevk_tarihi;
                // The unit price is derived, not read: an amount of 150 over a quantity of 3 gives
                // 50.
                gs.birim_fiyat_brut = stoss.sth_tutar / stoss.sth_miktar;
                gs.birim_pntr = stoss.sth_birim_pntr;
                gs.miktar = stoss.sth_miktar;
                // Unlike the order builders, the second quantity is carried over from the
                // movement.
                gs.miktar2 = stoss.sth_miktar2;
                gs.cari_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, stoss.sth_cari_srm_merkezi);
                gs.stok_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, stoss.sth_stok_srm_merkezi);
                gs.karsi_sorumluluk_merkezi = new Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                gs.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(openedconnection, stoss.sth_proje_kodu);
                // The movement keeps ten kind fields in one series. sth_isk_mas1 to 6 pair with
                // the six discounts, and sth_isk_mas7 to 10 pair with the four expenses. Keep that
                // offset when a slot is added or moved.
                gs.iskonto_1_uygulama_sekli = stoss.sth_isk_mas1;
                gs.iskonto_1_tutari = stoss.sth_iskonto1;
                gs.iskonto_2_uygulama_sekli = stoss.sth_isk_mas2;
                gs.iskonto_2_tutari = stoss.sth_iskonto2;
                gs.iskonto_3_uygulama_sekli = stoss.sth_isk_mas3;
                gs.iskonto_3_tutari = stoss.sth_iskonto3;
                gs.iskonto_4_uygulama_sekli = stoss.sth_isk_mas4;
                gs.iskonto_4_tutari = stoss.sth_iskonto4;
                gs.iskonto_5_uygulama_sekli = stoss.sth_isk_mas5;
                gs.iskonto_5_tutari = stoss.sth_iskonto5;
                gs.iskonto_6_uygulama_sekli = stoss.sth_isk_mas6;
                gs.iskonto_6_tutari = stoss.sth_iskonto6;
                gs.masraf_1_uygulama_sekli = stoss.sth_isk_mas7;
                gs.masraf_1_tutari = stoss.sth_masraf1;
                gs.masraf_2_uygulama_sekli = stoss.sth_isk_mas8;
                gs.masraf_2_tutari = stoss.sth_masraf2;
                gs.masraf_3_uygulama_sekli = stoss.sth_isk_mas9;
                gs.masraf_3_tutari = stoss.sth_masraf3;
                gs.masraf_4_uygulama_sekli = stoss.sth_isk_mas10;
                gs.masraf_4_tutari = stoss.sth_masraf4;
                gs.vergi_pntr = stoss.sth_vergi_pntr;
                gs.vergi_tutari = stoss.sth_vergi;
                gs.masraf_vergi_pntr = stoss.sth_masraf_vergi_pntr;
                gs.masraf_vergi_tutari = stoss.sth_masraf_vergi;
                gs.otv_pntr = stoss.sth_otv_pntr;
                gs.otv_vergi = stoss.sth_otvtutari;
                gs.oiv_pntr = stoss.sth_oiv_pntr;
                gs.oiv_vergi = stoss.sth_oivtutari;
                gs.hesap_adi = st.sto_isim;
                gs.hesap_yabanci_adi = st.sto_yabanci_isim;
                gs.hesap_kisa_adi = st.sto_kisa_ismi;
                gs.altgrup_kod = st.sto_altgrup_kod;
                gs.altgrup_adi = ZendeFen.Mikro.Data.Sql.AltGrupData.GetAltGrupAdi(openedconnection, gs.altgrup_kod, st.sto_anagrup_kod);
                gs.anagrup_kod = st.sto_anagrup_kod;
                gs.anagrup_adi = ZendeFen.Mikro.Data.Sql.AnaGrupData.GetAnaGrupAdi(openedconnection,gs.anagrup_kod);
                gs.sektor_kodu = st.sto_sektor_kodu;
                gs.sektor_adi = ZendeFen.Mikro.Data.Sql.StokSektorData.GetSektorAdi(openedconnection, gs.sektor_kodu);
                gs.marka_kodu = st.sto_marka_kodu;
                gs.marka_adi = ZendeFen.Mikro.Data.Sql.MarkaData.GetMarkaAdi(openedconnection, gs.marka_kodu);
                gs.model_kodu = st.sto_model_kodu;
                gs.model_adi = ZendeFen.Mikro.Data.Sql.StokModelData.GetModelAdi(openedconnection, gs.model_kodu);
                gs.uretici_kodu = st.sto_uretici_kodu;
                gs.uretici_adi = ZendeFen.Mikro.Data.Sql.UreticiData.GetUreticiAdi(openedconnection, gs.uretici_kodu);
                gs.reyon_kodu = st.sto_reyon_kodu;
                gs.reyon_adi = ZendeFen.Mikro.Data.Sql.ReyonData.GetReyonAdi(openedconnection, gs.reyon_kodu);
                gs.yer_kodu = st.sto_yer_kod;
                gs.birim1_ad = st.sto_birim1_ad;
                gs.birim2_ad = st.sto_birim2_ad;
                gs.birim3_ad = st.sto_birim3_ad;
                gs.birim4_ad = st.sto_birim4_ad;
                gs.birim1_katsayi = st.sto_birim1_katsayi;
                gs.birim2_katsayi = st.sto_birim2_katsayi;
                gs.birim3_katsayi = st.sto_birim3_katsayi;
                gs.birim4_katsayi = st.sto_birim4_katsayi;
                try
                {
                    foreach (string barkod in ZendeFen.Mikro.Data.Sql.StokData.GetStokBarkodlari(openedconnection, stoss.sth_stok_kod))
                    {
                        string[] barts = barkod.Split('|');
                        switch (barts[0])
                        {
                            case "1":
                                gs.birim1_barkod = barts[1];
                                break;
                            case "2":
                                gs.birim2_barkod = barts[1];
                                break;
                            case "3":
                                gs.birim3_barkod = barts[1];
                                break;
                            case "4":
                                gs.birim4_barkod = barts[1];
                                break;
                        }
                    }
                }
                catch
                {

                }

                // As in the order builder, color-size text appears only when the movement has
                // color-size rows.
                if (stoss.renk_beden_hareketleri.Count > 0)
                {
                    gs.renk_beden_bilgisi = "";
                    STOK_BEDEN_TANIMLARI beden = ZendeFen.Mikro.Data.Sql.StokData.GetStokBedenTanimi(openedconnection, st.sto_beden_kodu);
                    STOK_RENK_TANIMLARI renk = ZendeFen.Mikro.Data.Sql.StokData.GetStokRenkTanimi(openedconnection, st.sto_renk_kodu);
                    gs.renk_beden_bilgisi = RenkBedenMetni.Kur(stoss.renk_beden_hareketleri, beden, renk);

                }


                ts.Add(gs);
            }

            // Service movements arrive as current-account movement rows. Each becomes a
            // HIZMETSATIRI line keyed by cha_kasa_hizkod and named from the service card.
            foreach (CARI_HESAP_HAREKETLERI carss in evrak.GetHizmetHareketleri())
            {
                GenelEvrakSatirlari gs = new GenelEvrakSatirlari();

                gs.satir_cinsi = GenelEvrakSatirCinsleri.HIZMETSATIRI;

                ZendeFen.Mikro.Hizmetler.Hizmet hh = ZendeFen.Mikro.Data.Sql.HizmetData.GetHizmet(openedconnection, carss.cha_kasa_hizkod);

                gs.hesap_kodu = carss.cha_kasa_hizkod;
                gs.parti_kodu = "";
                gs.satir_aciklama = carss.cha_aciklama;
                gs.satir_aciklama2 = "";
                gs.doviz_cinsi = carss.cha_d_cins;
                gs.kur = new Kur();
                gs.kur.dov_no = carss.cha_d_cins;
                gs.kur.dov_fiyat = carss.cha_d_kur;
                gs.sevk_teslim_tarihi = carss.cha_tarihi;
                // The unit price is the subtotal over the quantity, so 300 over 2 gives 150. The
                // unit pointer is fixed at 1.
                gs.birim_fiyat_brut = carss.cha_aratoplam / carss.cha_miktari;
                gs.birim_pntr = 1;
                gs.miktar = carss.cha_miktari;
                gs.miktar2 = 0;
                gs.cari_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, carss.cha_srmrkkodu);
                // Responsibility centres sit the other way round from stock lines: the stock slot
                // is empty and the counter slot is read from cha_karsisrmrkkodu.
                gs.stok_sorumluluk_merkezi = new Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                gs.karsi_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, carss.cha_karsisrmrkkodu);
                gs.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(openedconnection, carss.cha_projekodu);
                gs.iskonto_1_uygulama_sekli = carss.cha_isk_mas1;
                gs.iskonto_1_tutari = carss.cha_ft_iskonto1;
                gs.iskonto_2_uygulama_sekli = carss.cha_isk_mas2;
                gs.iskonto_2_tutari = carss.cha_ft_iskonto2;
                gs.iskonto_3_uygulama_sekli = carss.cha_isk_mas3;
                gs.iskonto_3_tutari = carss.cha_ft_iskonto3;
                gs.iskonto_4_uygulama_sekli = carss.cha_isk_mas4;
                gs.iskonto_4_tutari = carss.cha_ft_iskonto4;
                gs.iskonto_5_uygulama_sekli = carss.cha_isk_mas5;
                gs.iskonto_5_tutari = carss.cha_ft_iskonto5;
                gs.iskonto_6_uygulama_sekli = carss.cha_isk_mas6;
                gs.iskonto_6_tutari = carss.cha_ft_iskonto6;
                gs.masraf_1_uygulama_sekli = carss.cha_isk_mas7;
                gs.masraf_1_tutari = carss.cha_ft_masraf1;
                gs.masraf_2_uygulama_sekli = carss.cha_isk_mas8;
                gs.masraf_2_tutari = carss.cha_ft_masraf2;
                gs.masraf_3_uygulama_sekli = carss.cha_isk_mas9;
                gs.masraf_3_tutari = carss.cha_ft_masraf3;
                gs.masraf_4_uygulama_sekli = carss.cha_isk_mas10;
                gs.masraf_4_tutari = carss.cha_ft_masraf4;
                gs.vergi_pntr = carss.cha_vergipntr;
                // The line tax is the sum of all ten cha_vergi fields, under the single pointer
                // cha_vergipntr. The expense-tax, ÖTV and ÖIV slots are 0.
                gs.vergi_tutari = carss.cha_vergi1+carss.cha_vergi2+carss.cha_vergi3+carss.cha_vergi4+carss.cha_vergi5+carss.cha_vergi6+carss.cha_vergi7+carss.cha_vergi8+carss.cha_vergi9+carss.cha_vergi10;
                gs.masraf_vergi_pntr = 0;
                gs.masraf_vergi_tutari = 0;
                gs.otv_pntr = 0;
                gs.otv_vergi = 0;
                gs.oiv_pntr = 0;
                gs.oiv_vergi = 0;
                gs.hesap_adi = hh.hiz_isim;
                gs.hesap_yabanci_adi = hh.hiz_yabanci_isim;
                gs.hesap_kisa_adi = "";
                // Stock-only fields are blank and every unit factor is 1, so under any grouping
                // option all service lines fall under the empty code "".
                gs.altgrup_kod = "";
                gs.altgrup_adi = "";
                gs.anagrup_kod = "";
                gs.anagrup_adi = "";
                gs.sektor_kodu = "";
                gs.sektor_adi = "";
                gs.marka_kodu = "";
                gs.marka_adi = "";
                gs.model_kodu = "";
                gs.model_adi = "";
                gs.uretici_kodu = "";
                gs.uretici_adi = "";
                gs.reyon_kodu = "";
                gs.reyon_adi = "";
                gs.yer_kodu = "";
                gs.birim1_ad = "";
                gs.birim2_ad = "";
                gs.birim3_ad = "";
                gs.birim4_ad = "";
                gs.birim1_katsayi = 1;
                gs.birim2_katsayi = 1;
                gs.birim3_katsayi = 1;
                gs.birim4_katsayi = 1;
                gs.birim1_barkod = "";
                gs.birim2_barkod = "";
                gs.birim3_barkod = "";
                gs.birim4_barkod = "";
                ts.Add(gs);
            }
            
            return ts;
        }

        /// <summary>
        /// Builds goods lines from return-request rows; the switch above sends the two
        /// return-request types, purchase requests and purchase quotes here. The shape matches the
        /// stock builders, but the tax fields are constants, not row data. Both responsibility
        /// slots are filled from the one itlp_sor_merk_kodu.
        /// </summary>
        private static System.Collections.Generic.List<GenelEvrakSatirlari> ConvertAlisIadeTalepFisiSatirlar(SqlConnection openedconnection, Evrak evrak)
        {
            System.Collections.Generic.List<GenelEvrakSatirlari> ts = new System.Collections.Generic.List<GenelEvrakSatirlari>();

            foreach (ZendeFen.Mikro.IadeTalepleri.IADE_TALEPLERI itlp in evrak.GetIadeTalepleriHareketleri())
            {
                GenelEvrakSatirlari gs = new GenelEvrakSatirlari();

                gs.satir_cinsi = GenelEvrakSatirCinsleri.MALHIZMATSATIRI;

                ZendeFen.Mikro.Stoklar.Stok st = ZendeFen.Mikro.Data.Sql.StokData.GetStok(openedconnection, itlp.itlp_stok_kodu, ZendeFen.Mikro.Evraklar.enum_toptan_perakende.TOPTAN);

                gs.hesap_kodu = itlp.itlp_stok_kodu;
                gs.parti_kodu = itlp.itlp_parti_kodu;
                gs.stok_multi_kodu = ZendeFen.Mikro.Data.Sql.StokData.GetMultiKod(openedconnection, evrak.cari.cari_kod, itlp.itlp_stok_kodu);
                gs.satir_aciklama = itlp.itlp_aciklama;
                gs.satir_aciklama2 = "";
                gs.doviz_cinsi = itlp.itlp_doviz_cinsi;
                gs.kur = new Kur();
                gs.kur.dov_no = itlp.itlp_doviz_cinsi;
                gs.kur.dov_fiyat = (double)itlp.itlp_doviz_kuru;
                gs.sevk_teslim_tarihi = itlp.itlp_teslim_tarihi;
                // The unit price is derived as amount over quantity, as for stock movements. The
                // unit pointer is fixed at 1, whatever unit the row uses.
                gs.birim_fiyat_brut = itlp.itlp_tutar / itlp.itlp_miktari;
                gs.birim_pntr = 1;
                gs.miktar = itlp.itlp_miktari;
                gs.miktar2 = 0;
                gs.cari_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, itlp.itlp_sor_merk_kodu);
                gs.stok_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, itlp.itlp_sor_merk_kodu);
                gs.karsi_sorumluluk_merkezi = new Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                gs.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(openedconnection, itlp.itlp_projekodu);
                gs.iskonto_1_uygulama_sekli = itlp.itlp_iskonto1;
                gs.iskonto_1_tutari = itlp.itlp_iskonto_1;
                gs.iskonto_2_uygulama_sekli = itlp.itlp_iskonto2;
                gs.iskonto_2_tutari = itlp.itlp_iskonto_2;
                gs.iskonto_3_uygulama_sekli = itlp.itlp_iskonto3;
                gs.iskonto_3_tutari = itlp.itlp_iskonto_3;
                gs.iskonto_4_uygulama_sekli = itlp.itlp_iskonto4;
                gs.iskonto_4_tutari = itlp.itlp_iskonto_4;
                gs.iskonto_5_uygulama_sekli = itlp.itlp_iskonto5;
                gs.iskonto_5_tutari = itlp.itlp_iskonto_5;
                gs.iskonto_6_uygulama_sekli = itlp.itlp_iskonto6;
                gs.iskonto_6_tutari = itlp.itlp_iskonto_6;
                gs.masraf_1_uygulama_sekli = itlp.itlp_masraf1;
                gs.masraf_1_tutari = itlp.itlp_masraf_1;
                gs.masraf_2_uygulama_sekli = itlp.itlp_masraf2;
                gs.masraf_2_tutari = itlp.itlp_masraf_2;
                gs.masraf_3_uygulama_sekli = itlp.itlp_masraf3;
                gs.masraf_3_tutari = itlp.itlp_masraf_3;
                gs.masraf_4_uygulama_sekli = itlp.itlp_masraf4;
                gs.masraf_4_tutari = itlp.itlp_masraf_4;
                // Tax, expense-tax, ÖTV and ÖIV pointers and amounts here are constants, so these
                // lines never carry a tax amount.
                gs.vergi_pntr = 4;
                gs.vergi_tutari = 0;
                gs.masraf_vergi_pntr = 1;
                gs.masraf_vergi_tutari = 0;
                gs.otv_pntr = 1;
                gs.otv_vergi = 0;
                gs.oiv_pntr = 1;
                gs.oiv_vergi = 0;
                gs.hesap_adi = st.sto_isim;
                gs.hesap_yabanci_adi = st.sto_yabanci_isim;
                gs.hesap_kisa_adi = st.sto_kisa_ismi;
                gs.altgrup_kod = st.sto_altgrup_kod;
                gs.altgrup_adi = ZendeFen.Mikro.Data.Sql.AltGrupData.GetAltGrupAdi(openedconnection, gs.altgrup_kod, st.sto_anagrup_kod);
                gs.anagrup_kod = st.sto_anagrup_kod;
                gs.anagrup_adi = ZendeFen.Mikro.Data.Sql.AnaGrupData.GetAnaGrupAdi(openedconnection, gs.anagrup_kod);
                gs.sektor_kodu = st.sto_sektor_kodu;
                gs.sektor_adi = ZendeFen.Mikro.Data.Sql.StokSektorData.GetSektorAdi(openedconnection, gs.sektor_kodu);
                gs.marka_kodu = st.sto_marka_kodu;
                gs.marka_adi = ZendeFen.Mikro.Data.Sql.MarkaData.GetMarkaAdi(openedconnection, gs.marka_kodu);
                gs.model_kodu = st.sto_model_kodu;
                gs.model_adi = ZendeFen.Mikro.Data.Sql.StokModelData.GetModelAdi(openedconnection, gs.model_kodu);
                gs.uretici_kodu = st.sto_uretici_kodu;
                gs.uretici_adi = ZendeFen.Mikro.Data.Sql.UreticiData.GetUreticiAdi(openedconnection, gs.uretici_kodu);
                gs.reyon_kodu = st.sto_reyon_kodu;
                gs.reyon_adi = ZendeFen.Mikro.Data.Sql.ReyonData.GetReyonAdi(openedconnection, gs.reyon_kodu);

                gs.yer_kodu = st.sto_yer_kod;
                gs.birim1_ad = st.sto_birim1_ad;
                gs.birim2_ad = st.sto_birim2_ad;
                gs.birim3_ad = st.sto_birim3_ad;
                gs.birim4_ad = st.sto_birim4_ad;
                gs.birim1_katsayi = st.sto_birim1_katsayi;
                gs.birim2_katsayi = st.sto_birim2_katsayi;
                gs.birim3_katsayi = st.sto_birim3_katsayi;
                gs.birim4_katsayi = st.sto_birim4_katsayi;
                try
                {
                    foreach (string barkod in ZendeFen.Mikro.Data.Sql.StokData.GetStokBarkodlari(openedconnection, itlp.itlp_stok_kodu))
                    {
                        string[] barts = barkod.Split('|');
                        switch (barts[0])
                        {
                            case "1":
                                gs.birim1_barkod = barts[1];
                                break;
                            case "2":
                                gs.birim2_barkod = barts[1];
                                break;
                            case "3":
                                gs.birim3_barkod = barts[1];
                                break;
                            case "4":
                                gs.birim4_barkod = barts[1];
                                break;
                        }
                    }
                }
                catch
                {

                }

                if (itlp.renk_beden_hareketleri.Count > 0)
                {
                    gs.renk_beden_bilgisi = "";
                    STOK_BEDEN_TANIMLARI beden = ZendeFen.Mikro.Data.Sql.StokData.GetStokBedenTanimi(openedconnection, st.sto_beden_kodu);
                    STOK_RENK_TANIMLARI renk = ZendeFen.Mikro.Data.Sql.StokData.GetStokRenkTanimi(openedconnection, st.sto_renk_kodu);
                    gs.renk_beden_bilgisi = RenkBedenMetni.Kur(itlp.renk_beden_hareketleri, beden, renk);

                }


                ts.Add(gs);
            }
            return ts;
        }

        /// <summary>
        /// Builds one line per collection or payment movement. Each line counts as a single unit
        /// priced at cha_meblag, so its unit price and tutar are equal. The line kind and account
        /// name depend on cha_cinsi. Stock fields are blank, and the due date is resolved line by
        /// line.
        /// </summary>
        private static System.Collections.Generic.List<GenelEvrakSatirlari> ConvertTahsilatSatirlar(SqlConnection openedconnection, Evrak evrak)
        {
            System.Collections.Generic.List<GenelEvrakSatirlari> ts = new System.Collections.Generic.List<GenelEvrakSatirlari>();
            foreach (ZendeFen.Mikro.CariHesapHareket.CARI_HESAP_HAREKETLERI carss in evrak.GetTahsilatHareketleri())
            {
                GenelEvrakSatirlari gs = new GenelEvrakSatirlari();

                // hesap_kodu is set before the switch, so it is filled even when cha_cinsi matches
                // no case. In that case satir_cinsi and hesap_adi keep the line's defaults.
                gs.hesap_kodu = carss.cha_kasa_hizkod;
                // Kasa, Cek, Senet and Personel rows take their name from the cash-box card. Banka
                // and D_B rows take theirs from the bank card.
                switch(carss.cha_cinsi)
                {
                    case enum_cha_cinsi.Kasa:
                        gs.satir_cinsi = GenelEvrakSatirCinsleri.KASA;
                        gs.hesap_adi = ZendeFen.Mikro.Data.Sql.KasaData.GetKasa(openedconnection, carss.cha_kasa_hizkod).kas_isim;
                        break;
                    case enum_cha_cinsi.Cek:
                        gs.satir_cinsi = GenelEvrakSatirCinsleri.CEK;
                        gs.hesap_adi = ZendeFen.Mikro.Data.Sql.KasaData.GetKasa(openedconnection, carss.cha_kasa_hizkod).kas_isim;
                        break;
                    case enum_cha_cinsi.Banka:
                        gs.satir_cinsi = GenelEvrakSatirCinsleri.BANKA;
                        gs.hesap_adi = ZendeFen.Mikro.Data.Sql.BankaData.GetBanka(openedconnection, carss.cha_kasa_hizkod).ban_ismi;
                        break;
                    case enum_cha_cinsi.Senet:
                        gs.satir_cinsi = GenelEvrakSatirCinsleri.SENET;
                        gs.hesap_adi = ZendeFen.Mikro.Data.Sql.KasaData.GetKasa(openedconnection, carss.cha_kasa_hizkod).kas_isim;
                        break;
                    case enum_cha_cinsi.Personel:
                        gs.satir_cinsi = GenelEvrakSatirCinsleri.PERSONEL;
                        gs.hesap_adi = ZendeFen.Mikro.Data.Sql.KasaData.GetKasa(openedconnection, carss.cha_kasa_hizkod).kas_isim;
                        break;
                    case enum_cha_cinsi.D_B:
                        gs.satir_cinsi = GenelEvrakSatirCinsleri.DOVIZBANKA;
                        gs.hesap_adi = ZendeFen.Mikro.Data.Sql.BankaData.GetBanka(openedconnection, carss.cha_kasa_hizkod).ban_ismi;
                        break;
                }
                
                gs.parti_kodu = "";
                gs.satir_aciklama = carss.cha_aciklama;
                gs.satir_aciklama2 = "";
                gs.doviz_cinsi = carss.cha_d_cins;
                gs.kur = new Kur();
                gs.kur.dov_no = carss.cha_d_cins;
                gs.kur.dov_fiyat = carss.cha_d_kur;
                // The movement date becomes the line's date and also serves as the base date for
                // the due date below.
                gs.sevk_teslim_tarihi = carss.cha_tarihi;
                gs.cari_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, carss.cha_srmrkkodu);
                gs.stok_sorumluluk_merkezi = new Mikro.SorumlulukMerkezleri.SorumlulukMerkezi();
                gs.karsi_sorumluluk_merkezi = ZendeFen.Mikro.Data.Sql.SorumlulukMerkeziData.GetSorumlulukMerkezi(openedconnection, carss.cha_karsisrmrkkodu);
                gs.proje = ZendeFen.Mikro.Data.Sql.ProjeData.GetProje(openedconnection, carss.cha_projekodu);
                gs.iskonto_1_uygulama_sekli = carss.cha_isk_mas1;
                gs.iskonto_1_tutari = carss.cha_ft_iskonto1;
                gs.iskonto_2_uygulama_sekli = carss.cha_isk_mas2;
                gs.iskonto_2_tutari = carss.cha_ft_iskonto2;
                gs.iskonto_3_uygulama_sekli = carss.cha_isk_mas3;
                gs.iskonto_3_tutari = carss.cha_ft_iskonto3;
                gs.iskonto_4_uygulama_sekli = carss.cha_isk_mas4;
                gs.iskonto_4_tutari = carss.cha_ft_iskonto4;
                gs.iskonto_5_uygulama_sekli = carss.cha_isk_mas5;
                gs.iskonto_5_tutari = carss.cha_ft_iskonto5;
                gs.iskonto_6_uygulama_sekli = carss.cha_isk_mas6;
                gs.iskonto_6_tutari = carss.cha_ft_iskonto6;
                gs.masraf_1_uygulama_sekli = carss.cha_isk_mas7;
                gs.masraf_1_tutari = carss.cha_ft_masraf1;
                gs.masraf_2_uygulama_sekli = carss.cha_isk_mas8;
                gs.masraf_2_tutari = carss.cha_ft_masraf2;
                gs.masraf_3_uygulama_sekli = carss.cha_isk_mas9;
                gs.masraf_3_tutari = carss.cha_ft_masraf3;
                gs.masraf_4_uygulama_sekli = carss.cha_isk_mas10;
                gs.masraf_4_tutari = carss.cha_ft_masraf4;
                gs.vergi_pntr = carss.cha_vergipntr;
                gs.vergi_tutari = carss.cha_vergi1 + carss.cha_vergi2 + carss.cha_vergi3 + carss.cha_vergi4 + carss.cha_vergi5 + carss.cha_vergi6 + carss.cha_vergi7 + carss.cha_vergi8 + carss.cha_vergi9 + carss.cha_vergi10;
                gs.masraf_vergi_pntr = 0;
                gs.masraf_vergi_tutari = 0;
                gs.otv_pntr = 0;
                gs.otv_vergi = 0;
                gs.oiv_pntr = 0;
                gs.oiv_vergi = 0;
                // With quantity 1 and both unit price and amount set to cha_meblag, grouping
                // averages the amounts directly. Two rows of 100 and 300 merge into one row with
                // quantity 2, unit price 200 and tutar 400.
                gs.birim_fiyat_brut = carss.cha_meblag;
                gs.birim_pntr = 1;
                gs.miktar = 1;
                gs.miktar2 = 0;
                gs.tutar=carss.cha_meblag;

                // The due date follows VadeCozucu: an eight-digit yyyymmdd date, 0 for the movement
                // date, a negative day count, or a payment plan number.
                gs.Vade = ZendeFen.Mikro.CariHesaplar.VadeCozucu.Coz(carss.cha_tarihi, carss.cha_vade, CariData.OdemePlanlari(openedconnection));

                // Stock-only fields are blanked with unit factors of 1, as for service lines, so
                // under grouping the collection rows share the empty code "".
                gs.hesap_yabanci_adi = "";
                gs.hesap_kisa_adi = "";
                gs.altgrup_kod = "";
                gs.altgrup_adi = "";
                gs.anagrup_kod = "";
                gs.anagrup_adi = "";
                gs.sektor_kodu = "";
                gs.sektor_adi = "";
                gs.marka_kodu = "";
                gs.marka_adi = "";
                gs.model_kodu = "";
                gs.model_adi = "";
                gs.uretici_kodu = "";
                gs.uretici_adi = "";
                gs.reyon_kodu = "";
                gs.reyon_adi = "";
                gs.yer_kodu = "";
                gs.birim1_ad = "";
                gs.birim2_ad = "";
                gs.birim3_ad = "";
                gs.birim4_ad = "";
                gs.birim1_katsayi = 1;
                gs.birim2_katsayi = 1;
                gs.birim3_katsayi = 1;
                gs.birim4_katsayi = 1;
                gs.birim1_barkod = "";
                gs.birim2_barkod = "";
                gs.birim3_barkod = "";
                gs.birim4_barkod = "";
                

                // Lines keep the order of GetTahsilatHareketleri. CariData.OdemePlanlari is called
                // again for each row, as part of the due-date step above.
                ts.Add(gs);
            }
            return ts;
        }
    }
}
