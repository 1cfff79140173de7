/*
 * Settings object with cha_guid and cha_recno; each new instance gets a freshly generated
 * cha_guid.
 */
using System;
using ZendeFen.Mikro.TorriFen;

namespace ZendeFen.Mikro.Data.Api.RestServisleri;

public class GetFaturaStokHareketleriSettings
    : TorriFenBase
{
    public Guid cha_guid { get; set; }
    public int cha_recno { get; set; }

    public GetFaturaStokHareketleriSettings()
    {
        cha_guid = Guid.NewGuid();
    }
}
