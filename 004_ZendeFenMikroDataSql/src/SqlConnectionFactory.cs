using System;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Opens connections to the context's database (DbName) with the context's settings; the
/// connection string is built by SqlDB.BaglantiMetni, the one place for that rule.
/// </summary>
public class SqlConnectionFactory : ISqlConnectionFactory
{
    private readonly ISqlConnectionContext _baglam;

    public SqlConnectionFactory(ISqlConnectionContext baglam)
    {
        _baglam = baglam ?? throw new ArgumentNullException(nameof(baglam));
    }

    public SqlConnection CreateOpenConnection()
    {
        // Read at open time, not at construction: a scoped context is filled in after the
        // factory has been resolved.
        if (_baglam.BaglantiBilgileri == null)
            throw new InvalidOperationException("SQL bağlantı bilgileri verilmedi.");
        var baglanti = new SqlConnection(SqlDB.BaglantiMetni(_baglam.BaglantiBilgileri, _baglam.DbName));
        try
        {
            baglanti.Open();
        }
        catch
        {
            baglanti.Dispose();
            throw;
        }
        return baglanti;
    }
}
