using System;
using System.Collections.Concurrent;

namespace ZendeFen.Mikro;

/// <summary>
/// Domain tiplerinin okuma portları (<c>IMikroOkumaPortu</c>, <c>IStokListelemeOkuyucu</c> …) için
/// tip başına tek kayıt tutan defter. Host başlangıçta <see cref="Kaydet{T}"/> ile bağlar;
/// kayıt yoksa <see cref="Cozumle{T}"/> null döner.
/// </summary>
public static class PortKayitDefteri
{
    private static readonly ConcurrentDictionary<Type, object> _kayitlar = new ConcurrentDictionary<Type, object>();

    public static void Kaydet<T>(T port) where T : class
        => _kayitlar[typeof(T)] = port ?? throw new ArgumentNullException(nameof(port));

    public static T? Cozumle<T>() where T : class
        => _kayitlar.TryGetValue(typeof(T), out object? port) ? (T)port : null;

    /// <summary>Kayıt olmadığında çağıranın fırlatacağı hata.</summary>
    public static Exception KayitYok<T>(string kullanan)
        => new InvalidOperationException(kullanan + ": " + typeof(T).Name
            + " için kayıtlı bir port yok; host başlangıçta PortKayitDefteri.Kaydet ile bağlamalı.");
}
