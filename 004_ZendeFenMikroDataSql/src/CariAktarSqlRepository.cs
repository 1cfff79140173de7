/*
 * Finds or opens the customer card for a transfer request. It takes the tax/identity number from
 * the request, or from the card when the request's is blank, and looks up CARI_HESAPLAR by it. If
 * that finds nothing, it looks up by the matching title. A match returns that card with Durum
 * "Eslesti". Otherwise the card is inserted by KartAc and read back by code ("Acildi"), or "Hata"
 * is returned without writing when the card has no code. All steps run synchronously on one
 * factory connection, wrapped in a completed Task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Entegrasyon;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// SQL Server <see cref="ICariAktarRepository"/>: finds the customer card of the request, by the
/// tax/identity number (the request's or the card's), then by the matching title; when none
/// matches, opens the card under its code. Durum tells which: "Eslesti" or "Acildi".
/// </summary>
public class CariAktarSqlRepository : ICariAktarRepository
{
    private readonly ISqlConnectionFactory _factory;

    public CariAktarSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<CariAktarResponse> AktarAsync(CariAktarRequest istek, CancellationToken ct = default)
    {
        // The token is checked only here, before any SQL; the queries and insert below do not
        // observe it.
        ct.ThrowIfCancellationRequested();
        Cari kart = istek?.Cari ?? new Cari();
        using SqlConnection conn = _factory.CreateOpenConnection();

        // Example: request number blank, card cari_vdaire_no "1234567890", so "1234567890" is
        // searched. The untrimmed value is what KartAc stores.
        string vergiNo = string.IsNullOrWhiteSpace(istek?.VergiTcKimlikNo) ? kart.cari_vdaire_no : istek!.VergiTcKimlikNo;
        Cari bulunan = CariData.GetCariByVergiTcKimlikNo(conn, (vergiNo ?? "").Trim());
        // An empty cari_kod is CariData's "not found" result, so the title search runs only after
        // the number search missed (including a blank number).
        if (string.IsNullOrEmpty(bulunan.cari_kod))
            bulunan = CariData.GetCariByCariUnvan(conn, (string.IsNullOrWhiteSpace(istek?.EslesmeUnvan) ? kart.cari_unvan1 : istek!.EslesmeUnvan ?? "").Trim());
        if (!string.IsNullOrEmpty(bulunan.cari_kod))
            return Task.FromResult(new CariAktarResponse { Basarili = true, CariKod = bulunan.cari_kod, Durum = "Eslesti", Cari = bulunan });

        // The insert needs a code; without one there is nothing to open.
        if (string.IsNullOrWhiteSpace(kart.cari_kod))
            return Task.FromResult(new CariAktarResponse { Durum = "Hata", Hata = "Hata : Eşleşen cari yok ve cari kodu boş." });

        // Null transaction: the insert runs on its own here; other callers can enlist it in
        // theirs.
        KartAc(conn, null, kart, vergiNo);
        // Re-reading by the trimmed code returns the stored row with its addresses, as KartAc
        // wrote it.
        Cari acilan = CariData.GetCariByCariKod(conn, kart.cari_kod.Trim());
        return Task.FromResult(new CariAktarResponse { Basarili = true, CariKod = acilan.cari_kod, Durum = "Acildi", Cari = acilan });
    }

    /// <summary>Opens the customer card under its code (the card's code, titles, tax office, region, group and representative, and the tax/identity number given).</summary>
    public static void KartAc(SqlConnection conn, SqlTransaction islem, Cari kart, string vergiNo)
    {
        using (SqlCommand cmd = conn.CreateCommand())
        {
            // islem may be null, in which case no transaction is attached.
            cmd.Transaction = islem;
            cmd.CommandText =
                "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_unvan2, cari_vdaire_adi, cari_vdaire_no, " +
                "cari_bolge_kodu, cari_grup_kodu, cari_temsilci_kodu, cari_create_date, cari_lastup_date) " +
                "VALUES (@guid, @kod, @unvan1, @unvan2, @vdaire, @vno, @bolge, @grup, @temsilci, GETDATE(), GETDATE())";
            // Each call creates a fresh row identifier.
            cmd.Parameters.AddWithValue("@guid", Guid.NewGuid());
            // Precondition: cari_kod must not be null, since Trim is called on it directly.
            cmd.Parameters.AddWithValue("@kod", kart.cari_kod.Trim());
            cmd.Parameters.AddWithValue("@unvan1", kart.cari_unvan1 ?? "");
            cmd.Parameters.AddWithValue("@unvan2", kart.cari_unvan2 ?? "");
            cmd.Parameters.AddWithValue("@vdaire", kart.cari_vdaire_adi ?? "");
            // The passed number is stored, not the card's own cari_vdaire_no.
            cmd.Parameters.AddWithValue("@vno", vergiNo ?? "");
            cmd.Parameters.AddWithValue("@bolge", kart.cari_bolge_kodu ?? "");
            cmd.Parameters.AddWithValue("@grup", kart.cari_grup_kodu ?? "");
            cmd.Parameters.AddWithValue("@temsilci", kart.cari_temsilci_kodu ?? "");
            cmd.ExecuteNonQuery();
        }
    }
}
