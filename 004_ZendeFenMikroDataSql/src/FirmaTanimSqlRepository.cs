/*
 * Implements IFirmaTanimRepository on top of FirmaData, taking an open connection from the
 * injected factory for each call. The work runs synchronously and is returned as an already
 * completed task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Firmalar;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public class FirmaTanimSqlRepository : IFirmaTanimRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public FirmaTanimSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<Firma> GetFirmaAsync(int firmaNo, CancellationToken ct = default)
        {
            // Cancellation is checked only once, before the connection opens; the query itself
            // does not observe ct.
            ct.ThrowIfCancellationRequested();
            // The connection is disposed when the method returns. The result is computed before
            // Task.FromResult, so the query has finished by then.
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(FirmaData.GetFirma(conn, firmaNo));
        }

        public Task<List<GenelListe>> GetListeAsync(CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(FirmaData.GetFirmaGenelList(conn));
        }
    }
}
