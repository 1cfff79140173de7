/*
 * Carries one signed query request: an ImzaliSorguZarfi envelope, the requested result format, and
 * named parameters that start empty.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.Guvenlik;

namespace ZendeFen.Claude.Shared;

/// <summary>
/// İmzalı sorgu isteği.
/// </summary>
public sealed class ImzaliSorguIstegi
{
    public ImzaliSorguZarfi Zarf { get; set; } = null!;

    public Constants.QueryFormat Format { get; set; }

    public Dictionary<string, object> Params { get; set; } = [];
}
