/*
 * Reads BEDEN_HAREKETLERI rows selected by an enum_BdnHar_Tipi, a harUid Guid, and a pair of
 * drecidDbcno and drecidRecno values.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Data.Abstract;

public interface IRenkBedenHareketRepository
{
    Task<List<BEDEN_HAREKETLERI>> GetHareketlerAsync(
        enum_BdnHar_Tipi tipi, Guid harUid, int drecidDbcno, int drecidRecno, CancellationToken ct = default);
}
