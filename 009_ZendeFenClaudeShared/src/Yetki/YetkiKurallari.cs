/*
 * Holds a generated SQL filter fragment with its named parameters, and the exception raised when
 * such a filter cannot be placed.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Claude.Shared.Yetki
{
    public sealed class YetkiKuralSonucu
    {
        public required string Sql { get; init; }
        public Dictionary<string, object> Parametreler { get; init; } = new();
    }

    public sealed class YetkiEnjeksiyonHatasi : Exception
    {
        public YetkiEnjeksiyonHatasi(string message) : base(message) { }
    }
}
