/*
 * Shares one read-only tr-TR culture instance for callers to reuse.
 */
using System.Globalization;

namespace ZendeFen.Mikro
{
    public static class Kulturler
    {
        public static readonly CultureInfo TR = CultureInfo.ReadOnly(CultureInfo.CreateSpecificCulture("tr-TR"));
    }
}
