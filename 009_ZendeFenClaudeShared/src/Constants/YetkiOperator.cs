namespace ZendeFen.Claude.Shared.Constants
{
    /// <summary>
    /// How a code list restricts a column: an allow list keeps only the listed codes (IN), a deny
    /// list drops them (NOT IN).
    /// </summary>
    public enum YetkiOperator
    {
        In,
        YasakListesi,
        IzinListesi = In
    }
}
