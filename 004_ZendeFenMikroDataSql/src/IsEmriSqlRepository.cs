/*
 * Keeps the injected connection factory in a read-only field for this partial IIsEmriRepository
 * implementation.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.Hizmetler;

namespace ZendeFen.Mikro.Data.Sql;

public partial class IsEmriSqlRepository : IIsEmriRepository
{
    private readonly ISqlConnectionFactory _factory;

    public IsEmriSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }
}
