/*
 * Inserts one sale price row for a stock code, price list and unit, but only after checking that
 * the list is defined and that no row with the same three keys exists. Both checks run on the
 * caller's open connection. The insert itself goes through MikroKayitYazici with this class's
 * table name, column prefix and file id.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>STOK_SATIS_FIYAT_LISTELERI — requires the price list definition (STOK_SATIS_FIYAT_LISTE_TANIMLARI) to exist.</summary>
    public static class StokFiyatYazici
    {
        private const string Tablo = "STOK_SATIS_FIYAT_LISTELERI";
        private const string Onek = "sfiyat";
        private const int FileId = 228;

        /// <summary>
        /// Returns true when a row was written and false when a match already existed. For example,
        /// repeating a call with the same stock, list 1 and unit finds a count of 1 and writes
        /// nothing. An undefined list throws before the duplicate check runs.
        /// </summary>
        public static bool Kaydet(SqlConnection acikBaglanti, string stokKodu, int listeSiraNo,
            double fiyat, int birimPntr, int mikroKullaniciNo)
        {
            if (string.IsNullOrWhiteSpace(stokKodu))
            {
                throw new ArgumentException("Stok kodu boş olamaz.", nameof(stokKodu));
            }

            if (!ListeTanimliMi(acikBaglanti, listeSiraNo))
            {
                throw new InvalidOperationException(
                    $"Fiyat listesi {listeSiraNo} TANIMLI DEĞİL (STOK_SATIS_FIYAT_LISTE_TANIMLARI). " +
                    "Varsayılan kurulumda yalnız 1. liste vardır; önce liste tanımı açılmalı.");
            }

            if (VarMi(acikBaglanti, stokKodu, listeSiraNo, birimPntr))
            {
                return false;
            }

            // Column names are matched case-insensitively. List number and unit are narrowed to
            // 16-bit values.
            var deger = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                ["sfiyat_stokkod"] = stokKodu,
                ["sfiyat_listesirano"] = (short)listeSiraNo,
                ["sfiyat_birim_pntr"] = (short)birimPntr,
                ["sfiyat_fiyati"] = fiyat
            };
            MikroKayitYazici.Yaz(acikBaglanti, Tablo, Onek, FileId, deger, mikroKullaniciNo);
            return true;
        }

        /// <summary>
        /// Any count above zero means the list is defined.
        /// </summary>
        private static bool ListeTanimliMi(SqlConnection baglanti, int listeSiraNo)
        {
            using var komut = new SqlCommand(
                "SELECT COUNT(*) FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WHERE sfl_sirano = @no", baglanti);
            komut.Parameters.AddWithValue("@no", listeSiraNo);
            return Convert.ToInt32(komut.ExecuteScalar()) > 0;
        }

        /// <summary>
        /// Matches on the same three keys the insert writes, so a second insert for that
        /// combination is refused.
        /// </summary>
        private static bool VarMi(SqlConnection baglanti, string stokKodu, int listeSiraNo, int birimPntr)
        {
            using var komut = new SqlCommand(
                "SELECT COUNT(*) FROM STOK_SATIS_FIYAT_LISTELERI " +
                "WHERE sfiyat_stokkod = @kod AND sfiyat_listesirano = @liste AND sfiyat_birim_pntr = @birim",
                baglanti);
            komut.Parameters.AddWithValue("@kod", stokKodu);
            komut.Parameters.AddWithValue("@liste", listeSiraNo);
            komut.Parameters.AddWithValue("@birim", birimPntr);
            return Convert.ToInt32(komut.ExecuteScalar()) > 0;
        }
    }
}
