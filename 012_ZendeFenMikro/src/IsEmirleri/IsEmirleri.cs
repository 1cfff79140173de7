/*
 * Builds parameterized SQL write commands for ISEMRI_MALZEME_DURUMLARI rows, each identified by
 * four key columns: type, item code, work order and subcontractor. The expected order is to run
 * Guncelle or GuncelleTuketim first and, only when that UPDATE affects zero rows, run Ekle or
 * EkleTuketim to insert the row. Both insert methods build the complete column list through
 * EkleAlanlari and then drop any columns the target table lacks. A separate class holds one
 * work-order material plan row.
 */
using ZendeFen.Mikro.Utility;
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.IsEmirleri
{
	// =====================================================================
	// İŞ EMRİ MALZEME DURUM TABLOSU — SQL VE EKLEME YARDIMCISI
	// =====================================================================

	/// <summary>
	/// [ISEMRI_MALZEME_DURUMLARI] (#1013) üzerindeki durum güncellemeleri.
	/// Upsert akışı: önce UPDATE; satır çıkmadıysa ilk kez eklenir.
	/// </summary>
	public static class IsEmriMalzemeDurumuSql
	{
		public const string TabloAdi = "ISEMRI_MALZEME_DURUMLARI";

		/// <summary>Mikro dosya kimliği (#1013); ish_fileid burayla doldurulur.</summary>
		public const int FileId = 1013;

		/// <summary>
		/// ISEMRI_MALZEME_DURUMLARI tablosu için ish_VersionNo değeri (17.01b).
		/// </summary>
		public const string VersiyonNo = "17.01b";

		// Anahtar ve katkı parametre adları — UPDATE/INSERT arasında paylaşılır.
		private const string P_TUR = "@ish_stok_hizm_gider";
		private const string P_KOD = "@ish_stokhizm_gid_kod";
		private const string P_ISEMRI = "@ish_isemri";
		private const string P_FASONCU = "@ish_fasoncu";
		private const string P_MIKTAR = "@katki_miktar";
		private const string P_DEGER = "@katki_deger";
		private const string P_LASTUP_DATE = "@ish_lastup_date";

		/// <summary>
		/// Sevk/İade/Üretim/Üretim İadesi ailelerinden birinin sayaçlarını artırır.
		/// (ish_lastup_date anahtarın parçası değil, güncellenen bir kolondur.)
		/// </summary>
		public static SqlYazmaKomutu Guncelle(IsEmriMalzemeDurumuKatkisi katki, DateTime simdi)
		{
			SqlYazmaKomutu komut = new SqlYazmaKomutu();
			// A null contribution returns a command on which Sql is never assigned, so the caller
			// has nothing to execute.
			if (katki == null) return komut;

			string miktarKolon = katki.MiktarKolonAdi;
			// DegerKolonAdlari is indexed at 0, 1 and 2 below, so it must hold at least three
			// names.
			List<string> degerKolonlari = katki.DegerKolonAdlari;

			// ISNULL(col,0) lets a NULL counter count as zero, so a NULL quantity plus a delta of
			// 5 becomes 5. ish_lastup_date is overwritten, not added to. The WHERE clause matches
			// all four key columns.
			komut.Sql =
				"UPDATE " + TabloAdi + " SET " +
				"ish_lastup_date=" + P_LASTUP_DATE + "," +
				miktarKolon + "=ISNULL(" + miktarKolon + ",0)+" + P_MIKTAR + "," +
				degerKolonlari[0] + "=ISNULL(" + degerKolonlari[0] + ",0)+" + P_DEGER + "," +
				degerKolonlari[1] + "=ISNULL(" + degerKolonlari[1] + ",0)+" + P_DEGER + "," +
				degerKolonlari[2] + "=ISNULL(" + degerKolonlari[2] + ",0)+" + P_DEGER +
				" WHERE ish_stok_hizm_gider=" + P_TUR +
				" AND ish_stokhizm_gid_kod=" + P_KOD +
				" AND ish_isemri=" + P_ISEMRI +
				" AND ish_fasoncu=" + P_FASONCU;

			komut.ParametreEkle(P_LASTUP_DATE, simdi);
			komut.ParametreEkle(P_MIKTAR, katki.MiktarKatkisi);
			komut.ParametreEkle(P_DEGER, katki.DegerKatkisi);
			AnahtarParametreleriEkle(komut, katki);

			return komut;
		}

		/// <summary>
		/// UPDATE etkilenen satır 0 döndüğünde ilk kez ekler. Yalnız tabloda
		/// bulunan kolonlar gönderilir.
		/// </summary>
		public static SqlYazmaKomutu Ekle(IsEmriMalzemeDurumuKatkisi katki, Guid yeniGuid, int mikroUserNo, DateTime simdi, ICollection<string> olanKolonlar)
		{
			SqlYazmaKomutu komut = new SqlYazmaKomutu();
			if (katki == null) return komut;

			// Tüketim alanları sıfırla açılır; ölçülü tüketim EkleTuketim ile yazılır.
			List<KeyValuePair<string, object>> degerler = EkleAlanlari(katki, yeniGuid, mikroUserNo, simdi, 0, 0);

			string kolonlar = "";
			string parametreler = "";
			foreach (KeyValuePair<string, object> alan in degerler)
			{
				// Any field whose column is not in olanKolonlar is skipped, so the same field list
				// works against tables that lack some columns.
				if (!KolonVar(olanKolonlar, alan.Key)) continue;

				// Each parameter is named after its column, so INSERT parameters never clash with
				// the fixed @ish_ and @katki_ names used by the UPDATE methods.
				string parametreAdi = "@" + alan.Key;
				kolonlar += (kolonlar == "" ? "" : ",") + alan.Key;
				parametreler += (parametreler == "" ? "" : ",") + parametreAdi;
				komut.ParametreEkle(parametreAdi, alan.Value);
			}

			// If every column was filtered out, Sql is left unassigned and no INSERT is produced.
			if (kolonlar == "") return komut;

			komut.Sql = "INSERT INTO " + TabloAdi + " (" + kolonlar + ") VALUES(" + parametreler + ")";

			return komut;
		}

		/// <summary>
		/// Eklenecek satırın tüm kolon/değer çiftlerini tek yerde üretir.
		/// Katkının ailesine ait miktar/değer kolonları katkıyla, diğer ailelerinkiler
		/// sıfırla doldurulur; tüketim kolonları verilen değerleri alır.
		/// </summary>
		public static List<KeyValuePair<string, object>> EkleAlanlari(IsEmriMalzemeDurumuKatkisi katki, Guid yeniGuid, int mikroUserNo, DateTime simdi, double tuketMiktar = 0d, double tuketDeger = 0d)
		{
			List<KeyValuePair<string, object>> alanlar = new List<KeyValuePair<string, object>>();
			// A appends in call order, so the INSERT column order follows the order of the A calls
			// below.
			Action<string, object> A = (kolon, deger) => alanlar.Add(new KeyValuePair<string, object>(kolon, deger));

			A("ish_Guid", yeniGuid);
			A("ish_DBCno", (short)0);
			A("ish_SpecRecNo", 0);
			A("ish_iptal", false);
			A("ish_fileid", (short)FileId);
			A("ish_hidden", false);
			A("ish_kilitli", false);
			A("ish_degisti", false);
			A("ish_checksum", 0);
			A("ish_create_user", (short)mikroUserNo);
			A("ish_create_date", simdi);
			A("ish_lastup_user", (short)mikroUserNo);
			A("ish_lastup_date", simdi);
			A("ish_ozelkod1", "");
			A("ish_ozelkod2", "");
			A("ish_ozelkod3", "");
			A("ish_MainProgramNo", (short)1);
			A("ish_VersionNo", VersiyonNo);
			A("ish_MenuNo", "");
			A("ish_MikroSpecial1", "");
			A("ish_MikroSpecial2", "");
			A("ish_MikroSpecial3", "");
			A("ish_ExternalProgramType", (byte)0);
			A("ish_ExternalProgramId", "");
			A("ish_Hash", 0L);

			// The key values get the same null-to-empty rule as AnahtarParametreleriEkle, so a row
			// inserted here matches the WHERE clause of later updates.
			A("ish_stok_hizm_gider", (byte)katki.StokHizmetGider);
			A("ish_stokhizm_gid_kod", katki.KalemKodu ?? "");
			A("ish_isemri", katki.IsEmriKodu ?? "");
			A("ish_fasoncu", katki.FasoncuKodu ?? "");

			// Each family adds one quantity column and three value columns. Only the
			// contribution's own family gets its amounts. For example, with Ailesi=Uretim,
			// quantity 10 and value 250, the Uretim quantity becomes 10, each Uretim value column
			// becomes 250, and all other families get 0.
			AileAlanlari(A, enum_IsEmriDurumAilesi.Sevk, katki);
			AileAlanlari(A, enum_IsEmriDurumAilesi.Iade, katki);
			// Consumption fields sit between the Iade and Uretim families; this placement only
			// affects column order in the INSERT.
			TuketimAlanlari(A, tuketMiktar, tuketDeger);
			AileAlanlari(A, enum_IsEmriDurumAilesi.Uretim, katki);
			AileAlanlari(A, enum_IsEmriDurumAilesi.UretimIadesi, katki);

			// Kayıt açıldığında sıfırlanan üst-düzey tablo sütunları.
			A("ish_plan_sevkmiktar", 0d);
			A("ish_planuretim", 0d);
			A("ish_GenelUretimMaliyeti_Ana", 0d);
			A("ish_GenelUretimMaliyeti_Alt", 0d);
			A("ish_GenelUretimMaliyeti_Orj", 0d);
			A("ish_DirektIscilikMaliyeti_Ana", 0d);
			A("ish_DirektIscilikMaliyeti_Alt", 0d);
			A("ish_DirektIscilikMaliyeti_Orj", 0d);

			return alanlar;
		}

		/// <summary>
		/// Tüketim miktarı ve değerini (ish_tuket_miktar, ish_tuket_deger0) delta olarak artırır;
		/// güncellenme tarihi de şimdi olur.
		/// </summary>
		public static SqlYazmaKomutu GuncelleTuketim(IsEmriMalzemeDurumuKatkisi anahtar, double miktarDeltasi, double degerDeltasi, DateTime simdi)
		{
			SqlYazmaKomutu komut = new SqlYazmaKomutu();
			if (anahtar == null) return komut;

			komut.Sql =
				"UPDATE " + TabloAdi + " SET " +
				"ish_lastup_date=" + P_LASTUP_DATE + "," +
				"ish_tuket_miktar=ISNULL(ish_tuket_miktar,0)+" + P_MIKTAR + "," +
				"ish_tuket_deger0=ISNULL(ish_tuket_deger0,0)+" + P_DEGER +
				" WHERE ish_stok_hizm_gider=" + P_TUR +
				" AND ish_stokhizm_gid_kod=" + P_KOD +
				" AND ish_isemri=" + P_ISEMRI +
				" AND ish_fasoncu=" + P_FASONCU;

			komut.ParametreEkle(P_LASTUP_DATE, simdi);
			komut.ParametreEkle(P_MIKTAR, miktarDeltasi);
			komut.ParametreEkle(P_DEGER, degerDeltasi);
			AnahtarParametreleriEkle(komut, anahtar);

			return komut;
		}

		/// <summary>
		/// Tüketim satırı bulunamadığında verilen tüketim miktarı ve değeriyle
		/// yeni satır ekler.
		/// </summary>
		public static SqlYazmaKomutu EkleTuketim(IsEmriMalzemeDurumuKatkisi anahtar, double tuketMiktar, double tuketDeger, Guid yeniGuid, int mikroUserNo, DateTime simdi, ICollection<string> olanKolonlar)
		{
			SqlYazmaKomutu komut = new SqlYazmaKomutu();
			if (anahtar == null) return komut;

			// The contribution passed here also fills its own family's quantity and value columns
			// with MiktarKatkisi and DegerKatkisi, next to the consumption amounts.
			List<KeyValuePair<string, object>> degerler = EkleAlanlari(anahtar, yeniGuid, mikroUserNo, simdi, tuketMiktar, tuketDeger);

			string kolonlar = "";
			string parametreler = "";
			foreach (KeyValuePair<string, object> alan in degerler)
			{
				if (!KolonVar(olanKolonlar, alan.Key)) continue;

				string parametreAdi = "@" + alan.Key;
				kolonlar += (kolonlar == "" ? "" : ",") + alan.Key;
				parametreler += (parametreler == "" ? "" : ",") + parametreAdi;
				komut.ParametreEkle(parametreAdi, alan.Value);
			}

			if (kolonlar == "") return komut;

			komut.Sql = "INSERT INTO " + TabloAdi + " (" + kolonlar + ") VALUES(" + parametreler + ")";

			return komut;
		}

		private static void AileAlanlari(Action<string, object> A, enum_IsEmriDurumAilesi aile, IsEmriMalzemeDurumuKatkisi katki)
		{
			// Only the family equal to katki.Ailesi receives the contribution; every other family
			// is written with zeros.
			bool aktif = (katki.Ailesi == aile);

			A(IsEmriMalzemeDurumuKatkisi.MiktarKolonu(aile), aktif ? katki.MiktarKatkisi : 0d);
			// The three value slots, 0 to 2, are the same three columns that Guncelle increments
			// through DegerKolonAdlari[0..2].
			for (int s = 0; s <= 2; s++)
			{
				A(IsEmriMalzemeDurumuKatkisi.DegerKolonu(aile, s), aktif ? katki.DegerKatkisi : 0d);
			}
		}

		private static void TuketimAlanlari(Action<string, object> A, double tuketMiktar, double tuketDeger)
		{
			// Only ish_tuket_deger0 takes the given value, and deger1 and deger2 open at zero;
			// GuncelleTuketim likewise only increments deger0.
			A("ish_tuket_miktar", tuketMiktar);
			A("ish_tuket_deger0", tuketDeger);
			A("ish_tuket_deger1", 0d);
			A("ish_tuket_deger2", 0d);
		}

		private static void AnahtarParametreleriEkle(SqlYazmaKomutu komut, IsEmriMalzemeDurumuKatkisi katki)
		{
			// The type is sent as a byte, matching the cast used for ish_stok_hizm_gider in
			// EkleAlanlari.
			komut.ParametreEkle(P_TUR, (byte)katki.StokHizmetGider);
			komut.ParametreEkle(P_KOD, katki.KalemKodu ?? "");
			komut.ParametreEkle(P_ISEMRI, katki.IsEmriKodu ?? "");
			komut.ParametreEkle(P_FASONCU, katki.FasoncuKodu ?? "");
		}

		private static bool KolonVar(ICollection<string> olanKolonlar, string kolon)
		{
			// A null collection means the table's columns are unknown, so every field is kept.
			if (olanKolonlar == null) return true; // bilinmiyorsa gönder.
			foreach (string var in olanKolonlar)
			{
				// Matching ignores case and scans the list linearly, so each field costs a pass
				// over olanKolonlar.
				if (string.Equals(var, kolon, StringComparison.OrdinalIgnoreCase)) return true;
			}
			return false;
		}
	}

	/// <summary>
	/// İş emri malzeme planı satırı taşıyan veri nesnesi.
	/// </summary>
	public class IsEmriPlanSatiri
	{
		public string upl_isemri { get; set; }
		public int upl_satirno { get; set; }
		public int upl_uretim_tuket { get; set; }
		public string upl_kodu { get; set; }
		public double upl_miktar { get; set; }
		public double upl_sarfmiktari { get; set; }
		public int upl_depno { get; set; }
		public string upl_urstokkod { get; set; }
		public double upl_uret_miktar { get; set; }
		public string upl_fasoncukod { get; set; }
		public string upl_aciklama { get; set; }
		public string upl_parti_kod { get; set; }
		public int upl_lotno { get; set; }

		/// <summary>
		/// The string properties start as empty strings rather than null; the numeric properties
		/// keep their default of zero.
		/// </summary>
		public IsEmriPlanSatiri()
		{
			upl_isemri = "";
			upl_kodu = "";
			upl_urstokkod = "";
			upl_fasoncukod = "";
			upl_aciklama = "";
			upl_parti_kod = "";
		}
	}
}
