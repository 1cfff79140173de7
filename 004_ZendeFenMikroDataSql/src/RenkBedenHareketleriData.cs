/*
 * Writes one size/colour movement row into BEDEN_HAREKETLERI, tied to a parent document line,
 * inside the caller's open connection and transaction. There are three insert variants. V15 links
 * to the parent by database number and integer record number and fills its own record id from
 * SCOPE_IDENTITY. V16 links by the parent's Guid, and V17 adds the variant columns plus a unit
 * price and an amount. RenkBedenHareketiKaydet chooses V17 or V16 from the movement's VaryantliMi
 * result. Each variant derives the same movement type code from the document type, binds constants
 * for the bookkeeping columns, turns null parameter values into SQL NULL and runs a single
 * non-query.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Linq;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
	/// <summary>
	/// Holds no state; every member is static, so the struct serves only as a container for the
	/// insert routines.
	/// </summary>
	public struct RenkBedenHareketleriData
	{
		/// <summary>
		/// Inserts through the caller's connection and transaction, so commit and rollback stay
		/// with the caller. Yeni_Hareket_Rec_No is the integer record number of the parent line,
		/// which this row points to through the DRECid columns.
		/// </summary>
		public static void V15_RenkBedenHareketiKaydet(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak, BEDEN_HAREKETLERI renkbedenhareket, int Yeni_Hareket_Rec_No)
		{
			// The INSERT and the UPDATE run in one BEGIN/END batch, so SCOPE_IDENTITY still refers
			// to the row just inserted. The UPDATE copies that identity from BdnHar_RECno into
			// BdnHar_RECid_RECno, which the INSERT had set to 0.
			string query =
				"BEGIN INSERT INTO BEDEN_HAREKETLERI" +
				"(BdnHar_RECid_DBCno,BdnHar_RECid_RECno,BdnHar_Spec_Rec_no,BdnHar_iptal,BdnHar_fileid,BdnHar_hidden,BdnHar_kilitli,BdnHar_degisti,BdnHar_checksum,BdnHar_create_user,BdnHar_create_date," +
				"BdnHar_lastup_user,BdnHar_lastup_date,BdnHar_special1,BdnHar_special2,BdnHar_special3,BdnHar_Tipi,BdnHar_DRECid_DBCno,BdnHar_DRECid_RECno,BdnHar_BedenNo,BdnHar_HarGor," +
				"BdnHar_KnsIsGor,BdnHar_KnsFat,BdnHar_TesMik,BdnHar_rezervasyon_miktari,BdnHar_rezerveden_teslim_edilen)" +
				" VALUES" +
				"(@BdnHar_RECid_DBCno,@BdnHar_RECid_RECno,@BdnHar_Spec_Rec_no,@BdnHar_iptal,@BdnHar_fileid,@BdnHar_hidden,@BdnHar_kilitli,@BdnHar_degisti,@BdnHar_checksum,@BdnHar_create_user,getdate()," +
				"@BdnHar_lastup_user,getdate(),@BdnHar_special1,@BdnHar_special2,@BdnHar_special3,@BdnHar_Tipi,@BdnHar_DRECid_DBCno,@BdnHar_DRECid_RECno,@BdnHar_BedenNo,@BdnHar_HarGor," +
				"@BdnHar_KnsIsGor,@BdnHar_KnsFat,@BdnHar_TesMik,@BdnHar_rezervasyon_miktari,@BdnHar_rezerveden_teslim_edilen) " +
				"UPDATE BEDEN_HAREKETLERI SET BdnHar_RECid_RECno = (SELECT SCOPE_IDENTITY()) WHERE BdnHar_RECno=(SELECT SCOPE_IDENTITY()) END";
			int tipi = 0;

			// Maps the document type to the BdnHar_Tipi code. The same table appears in all three
			// variants, so a change here has to be repeated in V16 and V17.
			switch (evrak.evraktipi)
			{
				case enum_GenelEvrakTipleri.SIPARIS:
				case enum_GenelEvrakTipleri.AlinanSiparis:
				case enum_GenelEvrakTipleri.VerilenSiparis:
					// For the three order types the offer flag splits the code: false gives 9 and
					// true gives 13. For example, a SIPARIS document with VerilenTeklifMi true is
					// stored with type 13.
					if (!evrak.VerilenTeklifMi)
					{
						tipi = 9;
					}
					else
					{
						tipi = 13;
					}
					break;
				case enum_GenelEvrakTipleri.ALINAN_SIPARIS:
					tipi = 1;
					break;
				case enum_GenelEvrakTipleri.ProformaSiparis:
				case enum_GenelEvrakTipleri.ALINANSIPARIS_KAPAT:
					tipi = 10;
					break;
				case enum_GenelEvrakTipleri.VERILEN_TEKLIF:
					// VERILEN_TEKLIF gets 9, the same code as an order without the offer flag.
					tipi = 9;
					break;
				case enum_GenelEvrakTipleri.IRSALIYE:
					tipi = 5;
					break;
				// FATURA_SATIS and FATURA_TOPLU both map to 18, while FATURA_ALIS and the closing
				// invoice types fall into the group below with 4.
				case enum_GenelEvrakTipleri.FATURA_SATIS:
					tipi = 18;
					break;
				case enum_GenelEvrakTipleri.FATURA_TOPLU:
					tipi = 18;
					break;
				// Purchase invoices, closing invoices, open invoices and the listed consignment
				// documents share code 4.
				case enum_GenelEvrakTipleri.FATURA_ALIS_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_SATIS_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_ALIS:
				case enum_GenelEvrakTipleri.FATURA_SATIS_TOP_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_TOPLU_KAPAT:
				case enum_GenelEvrakTipleri.ACIK_FATURA:
				case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeSayimCikisiDepoFisi:
				case enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi:
					tipi = 4;
					break;
				// Any document type not listed above gets 11.
				default:
					tipi = 11;
					break;
			}

			SqlCommand cmd = new SqlCommand(query, openedconnection, transaction);
			// Both the row's own database number and the parent link's database number come from
			// the document's DBCno.
			cmd.Parameters.AddWithValue("@BdnHar_RECid_DBCno", evrak.DBCno);
			cmd.Parameters.AddWithValue("@BdnHar_RECid_RECno", 0);
			cmd.Parameters.AddWithValue("@BdnHar_Spec_Rec_no", 0);
			cmd.Parameters.AddWithValue("@BdnHar_iptal", false);
			// fileid is 113 in all three variants, and the remaining bookkeeping flags and
			// counters start at zero.
			cmd.Parameters.AddWithValue("@BdnHar_fileid", 113);
			cmd.Parameters.AddWithValue("@BdnHar_hidden", 0);
			cmd.Parameters.AddWithValue("@BdnHar_kilitli", 0);
			cmd.Parameters.AddWithValue("@BdnHar_degisti", 0);
			cmd.Parameters.AddWithValue("@BdnHar_checksum", 0);
			// The same Mikro user number is written as creator and last updater. Both dates come
			// from getdate() in the SQL rather than from parameters.
			cmd.Parameters.AddWithValue("@BdnHar_create_user", evrak.mikrouserno);
			cmd.Parameters.AddWithValue("@BdnHar_lastup_user", evrak.mikrouserno);
			cmd.Parameters.AddWithValue("@BdnHar_special1", evrak.GetDegistirSpecial1());
			cmd.Parameters.AddWithValue("@BdnHar_special2", evrak.GetDegistirSpecial2());
			cmd.Parameters.AddWithValue("@BdnHar_special3", evrak.GetDegistirSpecial3());
			cmd.Parameters.AddWithValue("@BdnHar_Tipi", tipi);
			cmd.Parameters.AddWithValue("@BdnHar_DRECid_DBCno", evrak.DBCno);
			// Links this row to the parent movement record whose number the caller passes in.
			cmd.Parameters.AddWithValue("@BdnHar_DRECid_RECno", Yeni_Hareket_Rec_No);
			cmd.Parameters.AddWithValue("@BdnHar_BedenNo", renkbedenhareket.BdnHar_BedenNo);
			cmd.Parameters.AddWithValue("@BdnHar_HarGor", renkbedenhareket.BdnHar_HarGor);
			cmd.Parameters.AddWithValue("@BdnHar_KnsIsGor", 0);
			cmd.Parameters.AddWithValue("@BdnHar_KnsFat", 0);
			cmd.Parameters.AddWithValue("@BdnHar_TesMik", 0);
			cmd.Parameters.AddWithValue("@BdnHar_rezervasyon_miktari", 0);
			cmd.Parameters.AddWithValue("@BdnHar_rezerveden_teslim_edilen", 0);
			// A parameter whose Value is null counts as not supplied, and the command would fail.
			// Replacing null with DBNull.Value sends SQL NULL instead, for example when a special
			// field or a model value is null.
			foreach (var param in cmd.Parameters.Cast<SqlParameter>())
			{
				if (param.Value == null)
				{
					param.IsNullable = true;
					param.Value = System.DBNull.Value;
				}
			}
			// Executes the insert-and-update batch; no identity or row count is returned to the
			// caller.
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Guid-keyed variant: Yeni_Hareket_Guid is the parent line's Guid and is stored in
		/// BdnHar_Har_uid.
		/// </summary>
		public static void V16_RenkBedenHareketiKaydet(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak, BEDEN_HAREKETLERI renkbedenhareket, Guid Yeni_Hareket_Guid)
		{
			// The row's own BdnHar_Guid is generated on the server by NEWID(), so this method
			// never hands it back to the caller, and there is no identity update as in V15.
			string query =
				"BEGIN INSERT INTO BEDEN_HAREKETLERI" +
				"(BdnHar_Guid,BdnHar_DBCno,BdnHar_Spec_Rec_no,BdnHar_iptal,BdnHar_fileid,BdnHar_hidden,BdnHar_kilitli,BdnHar_degisti,BdnHar_checksum,BdnHar_create_user,BdnHar_create_date," +
				"BdnHar_lastup_user,BdnHar_lastup_date,BdnHar_special1,BdnHar_special2,BdnHar_special3,BdnHar_Tipi,BdnHar_Har_uid,BdnHar_BedenNo,BdnHar_HarGor," +
				"BdnHar_KnsIsGor,BdnHar_KnsFat,BdnHar_TesMik,BdnHar_rezervasyon_miktari,BdnHar_rezerveden_teslim_edilen)" +
				" VALUES" +
				"(NEWID(),@BdnHar_DBCno,@BdnHar_Spec_Rec_no,@BdnHar_iptal,@BdnHar_fileid,@BdnHar_hidden,@BdnHar_kilitli,@BdnHar_degisti,@BdnHar_checksum,@BdnHar_create_user,getdate()," +
				"@BdnHar_lastup_user,getdate(),@BdnHar_special1,@BdnHar_special2,@BdnHar_special3,@BdnHar_Tipi,@BdnHar_Har_uid,@BdnHar_BedenNo,@BdnHar_HarGor," +
				"@BdnHar_KnsIsGor,@BdnHar_KnsFat,@BdnHar_TesMik,@BdnHar_rezervasyon_miktari,@BdnHar_rezerveden_teslim_edilen) END";
			int tipi = 0;

			// Same document type to BdnHar_Tipi mapping as V15; it must stay in step with the
			// copies in V15 and V17.
			switch (evrak.evraktipi)
			{
				case enum_GenelEvrakTipleri.SIPARIS:
				case enum_GenelEvrakTipleri.AlinanSiparis:
				case enum_GenelEvrakTipleri.VerilenSiparis:
					if (!evrak.VerilenTeklifMi)
					{
						tipi = 9;
					}
					else
					{
						tipi = 13;
					}
					break;
				case enum_GenelEvrakTipleri.ALINAN_SIPARIS:
					tipi = 1;
					break;
				case enum_GenelEvrakTipleri.ProformaSiparis:
				case enum_GenelEvrakTipleri.ALINANSIPARIS_KAPAT:
					tipi = 10;
					break;
				case enum_GenelEvrakTipleri.VERILEN_TEKLIF:
					tipi = 9;
					break;
				case enum_GenelEvrakTipleri.IRSALIYE:
					tipi = 5;
					break;
				case enum_GenelEvrakTipleri.FATURA_SATIS:
					tipi = 18;
					break;
				case enum_GenelEvrakTipleri.FATURA_TOPLU:
					tipi = 18;
					break;
				case enum_GenelEvrakTipleri.FATURA_ALIS_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_SATIS_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_ALIS:
				case enum_GenelEvrakTipleri.FATURA_SATIS_TOP_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_TOPLU_KAPAT:
				case enum_GenelEvrakTipleri.ACIK_FATURA:
				case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeSayimCikisiDepoFisi:
				case enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi:
					tipi = 4;
					break;
				default:
					tipi = 11;
					break;
			}

			SqlCommand cmd = new SqlCommand(query, openedconnection, transaction);
			// BdnHar_DBCno is fixed at 0 here, unlike V15, which takes the document's DBCno.
			cmd.Parameters.AddWithValue("@BdnHar_DBCno", 0);
			cmd.Parameters.AddWithValue("@BdnHar_Spec_Rec_no", 0);
			cmd.Parameters.AddWithValue("@BdnHar_iptal", false);
			cmd.Parameters.AddWithValue("@BdnHar_fileid", 113);
			cmd.Parameters.AddWithValue("@BdnHar_hidden", 0);
			cmd.Parameters.AddWithValue("@BdnHar_kilitli", 0);
			cmd.Parameters.AddWithValue("@BdnHar_degisti", 0);
			cmd.Parameters.AddWithValue("@BdnHar_checksum", 0);
			cmd.Parameters.AddWithValue("@BdnHar_create_user", evrak.mikrouserno);
			cmd.Parameters.AddWithValue("@BdnHar_lastup_user", evrak.mikrouserno);
			cmd.Parameters.AddWithValue("@BdnHar_special1", evrak.GetDegistirSpecial1());
			cmd.Parameters.AddWithValue("@BdnHar_special2", evrak.GetDegistirSpecial2());
			cmd.Parameters.AddWithValue("@BdnHar_special3", evrak.GetDegistirSpecial3());
			cmd.Parameters.AddWithValue("@BdnHar_Tipi", tipi);
			// The parent line's Guid is the only link to the document line in this variant.
			cmd.Parameters.AddWithValue("@BdnHar_Har_uid", Yeni_Hareket_Guid);
			cmd.Parameters.AddWithValue("@BdnHar_BedenNo", renkbedenhareket.BdnHar_BedenNo);
			cmd.Parameters.AddWithValue("@BdnHar_HarGor", renkbedenhareket.BdnHar_HarGor);
			cmd.Parameters.AddWithValue("@BdnHar_KnsIsGor", 0);
			cmd.Parameters.AddWithValue("@BdnHar_KnsFat", 0);
			cmd.Parameters.AddWithValue("@BdnHar_TesMik", 0);
			cmd.Parameters.AddWithValue("@BdnHar_rezervasyon_miktari", 0);
			cmd.Parameters.AddWithValue("@BdnHar_rezerveden_teslim_edilen", 0);
			foreach (var param in cmd.Parameters.Cast<SqlParameter>())
			{
				if (param.Value == null)
				{
					param.IsNullable = true;
					param.Value = System.DBNull.Value;
				}
			}
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Picks the insert variant. A movement whose VaryantliMi is true goes to V17 along with
		/// the line's amount, quantity and price list number. Any other movement goes to V16, which
		/// takes none of those three values. V15 is not reached from here.
		/// </summary>
		public static void RenkBedenHareketiKaydet(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak, BEDEN_HAREKETLERI renkbedenhareket, Guid Yeni_Hareket_Guid, double satirTutar = 0, double satirMiktar = 0, int satirFiyatListeNo = 0)
		{
			if (renkbedenhareket.VaryantliMi())
			{
				V17_RenkBedenHareketiKaydet(openedconnection, transaction, DBName, evrak, renkbedenhareket, Yeni_Hareket_Guid, satirTutar, satirMiktar, satirFiyatListeNo);
			}
			else
			{
				V16_RenkBedenHareketiKaydet(openedconnection, transaction, DBName, evrak, renkbedenhareket, Yeni_Hareket_Guid);
			}
		}

		/// <summary>
		/// Mikro V17 varyant kolonları (satır no, bağlantı uid'leri, birim fiyat, tutar, fiyat liste no) ile kayıt ekler.
		/// </summary>
		public static void V17_RenkBedenHareketiKaydet(SqlConnection openedconnection, SqlTransaction transaction, string DBName, Evrak evrak, BEDEN_HAREKETLERI renkbedenhareket, Guid Yeni_Hareket_Guid, double satirTutar = 0, double satirMiktar = 0, int satirFiyatListeNo = 0)
		{
			// The column list is V16's plus nine variant columns at the end, and the VALUES list
			// must keep exactly the same order.
			string query =
				"BEGIN INSERT INTO BEDEN_HAREKETLERI" +
				"(BdnHar_Guid,BdnHar_DBCno,BdnHar_Spec_Rec_no,BdnHar_iptal,BdnHar_fileid,BdnHar_hidden,BdnHar_kilitli,BdnHar_degisti,BdnHar_checksum,BdnHar_create_user,BdnHar_create_date," +
				"BdnHar_lastup_user,BdnHar_lastup_date,BdnHar_special1,BdnHar_special2,BdnHar_special3,BdnHar_Tipi,BdnHar_Har_uid,BdnHar_BedenNo,BdnHar_HarGor," +
				"BdnHar_KnsIsGor,BdnHar_KnsFat,BdnHar_TesMik,BdnHar_rezervasyon_miktari,BdnHar_rezerveden_teslim_edilen," +
				"BdnHar_VarSatirNo,BdnHar_VarBaglantiUId1,BdnHar_VarBaglantiUId2,BdnHar_VarBaglantiUId3,BdnHar_VarBaglantiUId4,BdnHar_VarBaglantiUId5,BdnHar_BirimFiyat,BdnHar_Tutar,BdnHar_FiyatListeNo)" +
				" VALUES" +
				"(NEWID(),@BdnHar_DBCno,@BdnHar_Spec_Rec_no,@BdnHar_iptal,@BdnHar_fileid,@BdnHar_hidden,@BdnHar_kilitli,@BdnHar_degisti,@BdnHar_checksum,@BdnHar_create_user,getdate()," +
				"@BdnHar_lastup_user,getdate(),@BdnHar_special1,@BdnHar_special2,@BdnHar_special3,@BdnHar_Tipi,@BdnHar_Har_uid,@BdnHar_BedenNo,@BdnHar_HarGor," +
				"@BdnHar_KnsIsGor,@BdnHar_KnsFat,@BdnHar_TesMik,@BdnHar_rezervasyon_miktari,@BdnHar_rezerveden_teslim_edilen," +
				"@BdnHar_VarSatirNo,@BdnHar_VarBaglantiUId1,@BdnHar_VarBaglantiUId2,@BdnHar_VarBaglantiUId3,@BdnHar_VarBaglantiUId4,@BdnHar_VarBaglantiUId5,@BdnHar_BirimFiyat,@BdnHar_Tutar,@BdnHar_FiyatListeNo) END";
			int tipi = 0;

			switch (evrak.evraktipi)
			{
				case enum_GenelEvrakTipleri.SIPARIS:
				case enum_GenelEvrakTipleri.AlinanSiparis:
				case enum_GenelEvrakTipleri.VerilenSiparis:
					// Compact form of the mapping in V15 and V16: 9 for orders without the offer
					// flag, 13 with it.
					tipi = !evrak.VerilenTeklifMi ? 9 : 13;
					break;
				case enum_GenelEvrakTipleri.ALINAN_SIPARIS: tipi = 1; break;
				case enum_GenelEvrakTipleri.ProformaSiparis:
				case enum_GenelEvrakTipleri.ALINANSIPARIS_KAPAT: tipi = 10; break;
				case enum_GenelEvrakTipleri.VERILEN_TEKLIF: tipi = 9; break;
				case enum_GenelEvrakTipleri.IRSALIYE: tipi = 5; break;
				case enum_GenelEvrakTipleri.FATURA_SATIS: case enum_GenelEvrakTipleri.FATURA_TOPLU: tipi = 18; break;
				case enum_GenelEvrakTipleri.FATURA_ALIS_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_SATIS_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_ALIS:
				case enum_GenelEvrakTipleri.FATURA_SATIS_TOP_KAPAT:
				case enum_GenelEvrakTipleri.FATURA_TOPLU_KAPAT:
				case enum_GenelEvrakTipleri.ACIK_FATURA:
				case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi:
				case enum_GenelEvrakTipleri.KonsinyeSayimCikisiDepoFisi:
				case enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi:
					tipi = 4;
					break;
				default: tipi = 11; break;
			}

			SqlCommand cmd = new SqlCommand(query, openedconnection, transaction);
			cmd.Parameters.AddWithValue("@BdnHar_DBCno", 0);
			cmd.Parameters.AddWithValue("@BdnHar_Spec_Rec_no", 0);
			cmd.Parameters.AddWithValue("@BdnHar_iptal", false);
			cmd.Parameters.AddWithValue("@BdnHar_fileid", 113);
			cmd.Parameters.AddWithValue("@BdnHar_hidden", 0);
			cmd.Parameters.AddWithValue("@BdnHar_kilitli", 0);
			cmd.Parameters.AddWithValue("@BdnHar_degisti", 0);
			cmd.Parameters.AddWithValue("@BdnHar_checksum", 0);
			cmd.Parameters.AddWithValue("@BdnHar_create_user", evrak.mikrouserno);
			cmd.Parameters.AddWithValue("@BdnHar_lastup_user", evrak.mikrouserno);
			cmd.Parameters.AddWithValue("@BdnHar_special1", evrak.GetDegistirSpecial1());
			cmd.Parameters.AddWithValue("@BdnHar_special2", evrak.GetDegistirSpecial2());
			cmd.Parameters.AddWithValue("@BdnHar_special3", evrak.GetDegistirSpecial3());
			cmd.Parameters.AddWithValue("@BdnHar_Tipi", tipi);
			cmd.Parameters.AddWithValue("@BdnHar_Har_uid", Yeni_Hareket_Guid);
			cmd.Parameters.AddWithValue("@BdnHar_BedenNo", renkbedenhareket.BdnHar_BedenNo);
			cmd.Parameters.AddWithValue("@BdnHar_HarGor", renkbedenhareket.BdnHar_HarGor);
			cmd.Parameters.AddWithValue("@BdnHar_KnsIsGor", 0);
			cmd.Parameters.AddWithValue("@BdnHar_KnsFat", 0);
			cmd.Parameters.AddWithValue("@BdnHar_TesMik", 0);
			cmd.Parameters.AddWithValue("@BdnHar_rezervasyon_miktari", 0);
			cmd.Parameters.AddWithValue("@BdnHar_rezerveden_teslim_edilen", 0);
			// The variant row number and the five link ids are copied unchanged from the movement;
			// any that are null become SQL NULL through the loop below.
			cmd.Parameters.AddWithValue("@BdnHar_VarSatirNo", renkbedenhareket.BdnHar_VarSatirNo);
			cmd.Parameters.AddWithValue("@BdnHar_VarBaglantiUId1", renkbedenhareket.BdnHar_VarBaglantiUId1);
			cmd.Parameters.AddWithValue("@BdnHar_VarBaglantiUId2", renkbedenhareket.BdnHar_VarBaglantiUId2);
			cmd.Parameters.AddWithValue("@BdnHar_VarBaglantiUId3", renkbedenhareket.BdnHar_VarBaglantiUId3);
			cmd.Parameters.AddWithValue("@BdnHar_VarBaglantiUId4", renkbedenhareket.BdnHar_VarBaglantiUId4);
			cmd.Parameters.AddWithValue("@BdnHar_VarBaglantiUId5", renkbedenhareket.BdnHar_VarBaglantiUId5);
			// The unit price is derived by VaryantBirimFiyatHesapla from the whole document line's
			// amount and quantity, both of which default to 0.
			double birimFiyat = BEDEN_HAREKETLERI.VaryantBirimFiyatHesapla(satirTutar, satirMiktar);
			cmd.Parameters.AddWithValue("@BdnHar_BirimFiyat", birimFiyat);
			// The stored amount is that unit price times this size's quantity, so each size row
			// carries its own share of the line. For example, a unit price of 12.5 with
			// BdnHar_HarGor of 4 stores 50.
			cmd.Parameters.AddWithValue("@BdnHar_Tutar", birimFiyat * renkbedenhareket.BdnHar_HarGor);
			// The price list number is 0 when the caller does not pass one.
			cmd.Parameters.AddWithValue("@BdnHar_FiyatListeNo", satirFiyatListeNo);
			foreach (var param in cmd.Parameters.Cast<SqlParameter>())
			{
				if (param.Value == null)
				{
					param.IsNullable = true;
					param.Value = System.DBNull.Value;
				}
			}
			cmd.ExecuteNonQuery();
		}
	}
}
