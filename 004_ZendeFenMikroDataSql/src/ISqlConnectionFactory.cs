/*
 * Declares a single method that hands callers a SqlConnection, named as already opened.
 */
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

public interface ISqlConnectionFactory
{
    SqlConnection CreateOpenConnection();
}
