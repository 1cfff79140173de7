/*
 * Reads the ESC/POS logo set from the parameter table and returns it as an already completed task,
 * since all work runs synchronously. It opens a connection from the factory, selects name/value
 * rows for the "EscPosLogolar" program where the user and group fields are empty, and copies the
 * three recognized names into an EscPosLogoSeti. Cancellation propagates to the caller, while any
 * other exception is swallowed and the set filled so far is returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Yazdirma.EscPos;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// _FENVELIA_PARAMETRELER tablosundan ESC/POS logolarını (FirmaLogo, GibLogo, ImzaGorseli) okur.
/// Bu repository sadece SELECT yapar.
/// </summary>
public class EscPosLogoSqlRepository : IEscPosLogoRepository
{
    private readonly ISqlConnectionFactory _factory;

    public EscPosLogoSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<EscPosLogoSeti> GetLogolarAsync(CancellationToken ct = default)
    {
        var set = new EscPosLogoSeti();
        try
        {
            // The token is checked only here, before connecting, so cancellation during the query
            // is not observed.
            ct.ThrowIfCancellationRequested();

            using var connection = _factory.CreateOpenConnection();
            using var cmd = connection.CreateCommand();
            cmd.CommandText =
                "SELECT ParametreAdi, ParametreDegeri " +
                "FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                "WHERE ParametreProgram=@program " +
                "AND ParametreUser='' " +
                "AND ParametreAnaGrubu='' " +
                "AND ParametreAltGrubu=''";
            cmd.Parameters.AddWithValue("@program", "EscPosLogolar");

            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                string adi = SQL.GetSafeString(reader, 0);
                string deger = SQL.GetSafeString(reader, 1);

                // Unrecognized names are ignored, and if a name repeats, the last row read wins.
                switch (adi)
                {
                    case "FirmaLogo":
                        set.FirmaLogoBase64 = deger;
                        break;
                    case "GibLogo":
                        set.GibLogoBase64 = deger;
                        break;
                    case "ImzaGorseli":
                        set.ImzaBase64 = deger;
                        break;
                }
            }
        }
        catch (OperationCanceledException)
        {
            // Rethrown so cancellation reaches the caller instead of being swallowed by the
            // general catch below.
            throw;
        }
        catch (Exception)
        {
        }

        return Task.FromResult(set);
    }
}
