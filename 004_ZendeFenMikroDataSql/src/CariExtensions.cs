/*
 * Writes a new customer card and its addresses as new rows. It maps the card's fields to a
 * column→value dictionary, with null strings sent as "", and hands it to MikroKayitYazici.Yaz with
 * table prefix "cari". It then does the same for each address with prefix "adr". The card is
 * written first, then the addresses one Yaz call each, all on the same open connection and with
 * the same user number.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Yeni cari kartının (CARI_HESAPLAR) ve adreslerinin (CARI_HESAP_ADRESLERI) yazımı.</summary>
public static class CariExtensions
{
    /// <summary>
    /// Passed to MikroKayitYazici.Yaz as the file id of card rows.
    /// </summary>
    private const int CariFileId = 31;
    /// <summary>
    /// Passed to MikroKayitYazici.Yaz as the file id of address rows.
    /// </summary>
    private const int AdresFileId = 32;

    /// <summary>
    /// Kartı ve adreslerini, açık bağlantının firma veritabanına (<paramref name="db"/>) yeni kayıt olarak yazar;
    /// kartın standart kolonları <see cref="MikroKayitYazici"/> ile eklenir, tabloda olmayan kolon yazılmaz.
    /// </summary>
    public static void KaydetYeniCari(this Cari cari, SqlConnection openedconnection, string db, int mikroKullaniciNo)
    {
        // Keys are the table's column names; the comparer ignores case, so lookups by column name
        // match regardless of spelling, e.g. the property cari_Email is stored under the key
        // cari_EMail. Enum cari_hareket_tipi is sent as its int value; numeric and boolean fields
        // are passed as they are.
        var kart = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase)
        {
            ["cari_kod"] = cari.cari_kod ?? "",
            ["cari_unvan1"] = cari.cari_unvan1 ?? "",
            ["cari_unvan2"] = cari.cari_unvan2 ?? "",
            ["cari_hareket_tipi"] = (int)cari.cari_hareket_tipi,
            ["cari_doviz_cinsi"] = cari.cari_doviz_cinsi,
            ["cari_doviz_cinsi1"] = cari.cari_doviz_cinsi1,
            ["cari_doviz_cinsi2"] = cari.cari_doviz_cinsi2,
            ["cari_temsilci_kodu"] = cari.cari_temsilci_kodu ?? "",
            ["cari_bolge_kodu"] = cari.cari_bolge_kodu ?? "",
            ["cari_grup_kodu"] = cari.cari_grup_kodu ?? "",
            ["cari_sektor_kodu"] = cari.cari_sektor_kodu ?? "",
            ["cari_satis_isk_kod"] = cari.cari_satis_isk_kod ?? "",
            ["cari_satis_fk"] = cari.cari_satis_fk,
            ["cari_odemeplan_no"] = cari.cari_odemeplan_no,
            ["cari_sevk_adres_no"] = cari.cari_sevk_adres_no,
            ["cari_fatura_adres_no"] = cari.cari_fatura_adres_no,
            ["cari_Ana_cari_kodu"] = cari.cari_Ana_cari_kodu ?? "",
            ["cari_CepTel"] = cari.cari_CepTel ?? "",
            ["cari_EMail"] = cari.cari_Email ?? "",
            ["cari_wwwadresi"] = cari.cari_wwwadresi ?? "",
            ["cari_vdaire_adi"] = cari.cari_vdaire_adi ?? "",
            ["cari_vdaire_no"] = cari.cari_vdaire_no ?? "",
            ["cari_VergiKimlikNo"] = cari.cari_VergiKimlikNo ?? "",
            ["cari_sicil_no"] = cari.cari_sicil_no ?? "",
            ["cari_banka_hesapno1"] = cari.cari_banka_hesapno1 ?? "",
            ["cari_muh_kod"] = cari.cari_muh_kod ?? "",
            ["cari_muh_kod1"] = cari.cari_muh_kod1 ?? "",
            ["cari_muh_kod2"] = cari.cari_muh_kod2 ?? "",
            ["cari_muhartikeli"] = cari.cari_muhartikeli ?? "",
            ["cari_Portal_Enabled"] = cari.cari_Portal_Enabled,
            ["cari_Portal_PW"] = cari.cari_Portal_PW ?? "",
            ["cari_special1"] = cari.cari_special1 ?? "",
            ["cari_special2"] = cari.cari_special2 ?? "",
            ["cari_special3"] = cari.cari_special3 ?? "",
            ["cari_VarsayilanGirisDepo"] = cari.cari_VarsayilanGirisDepo,
            ["cari_VarsayilanCikisDepo"] = cari.cari_VarsayilanCikisDepo,
            ["cari_vade_fark_yuz"] = cari.cari_vade_fark_yuz,
            ["cari_vade_fark_yuz1"] = cari.cari_vade_fark_yuz1,
            ["cari_vade_fark_yuz2"] = cari.cari_vade_fark_yuz2,
            ["cari_tipi"] = cari.cari_tipi,
            ["cari_odeme_gunu"] = cari.cari_odeme_gunu,
            ["cari_KurHesapSekli"] = cari.cari_KurHesapSekli,
            ["cari_odeme_cinsi"] = cari.cari_odeme_cinsi,
        };
        // The card row goes in before any address, so addresses refer to a card that has already
        // been written.
        MikroKayitYazici.Yaz(openedconnection, "CARI_HESAPLAR", "cari", CariFileId, kart, mikroKullaniciNo);

        // A null address list is treated as empty, so the card is written without addresses.
        foreach (CariAdres a in cari.CariAdresleri ?? new List<CariAdres>())
        {
            // adr_cari_kod comes from the card's code, not from the address, so every address is
            // tied to the card just written. adr_adres_no is taken as given; nothing here numbers
            // addresses or checks for duplicates.
            var adres = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase)
            {
                ["adr_cari_kod"] = cari.cari_kod ?? "",
                ["adr_adres_no"] = a.adr_adres_no,
                ["adr_cadde"] = a.adr_cadde ?? "",
                ["adr_mahalle"] = a.adr_mahalle ?? "",
                ["adr_sokak"] = a.adr_sokak ?? "",
                ["adr_Semt"] = a.adr_Semt ?? "",
                ["adr_Apt_No"] = a.adr_Apt_No ?? "",
                ["adr_Daire_No"] = a.adr_Daire_No ?? "",
                ["adr_posta_kodu"] = a.adr_posta_kodu ?? "",
                ["adr_ilce"] = a.adr_ilce ?? "",
                ["adr_il"] = a.adr_il ?? "",
                ["adr_ulke"] = a.adr_ulke ?? "",
                ["adr_tel_ulke_kodu"] = a.adr_tel_ulke_kodu ?? "",
                ["adr_tel_bolge_kodu"] = a.adr_tel_bolge_kodu ?? "",
                ["adr_tel_no1"] = a.adr_tel_no1 ?? "",
                ["adr_tel_no2"] = a.adr_tel_no2 ?? "",
                ["adr_tel_faxno"] = a.adr_tel_faxno ?? "",
                ["adr_ozel_not"] = a.adr_ozel_not ?? "",
                ["adr_gps_enlem"] = a.adr_gps_enlem,
                ["adr_gps_boylam"] = a.adr_gps_boylam,
                ["adr_temsilci_kodu"] = a.adr_temsilci_kodu ?? "",
                ["adr_special1"] = a.adr_special1 ?? "",
                ["adr_special2"] = a.adr_special2 ?? "",
                ["adr_special3"] = a.adr_special3 ?? "",
            };
            // One insert per address, in list order.
            MikroKayitYazici.Yaz(openedconnection, "CARI_HESAP_ADRESLERI", "adr", AdresFileId, adres, mikroKullaniciNo);
        }
    }
}
