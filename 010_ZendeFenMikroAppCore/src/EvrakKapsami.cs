/*
 * Groups two getter and setter delegate pairs over a nullable Evrak.
 */
namespace ZendeFen.Mikro.AppCore;

using ZendeFen.Mikro.Evraklar;

/// <summary>
/// Holds only delegates, so the Evrak storage stays with whoever supplies them.
/// </summary>
public sealed record EvrakKapsami(
    Func<Evrak?> Al,
    Action<Evrak?> Ata,
    Func<Evrak?> YedekAl,
    Action<Evrak?> YedekAta);
