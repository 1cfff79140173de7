namespace ZendeFen.Claude.Shared.Constants
{
    /// <summary>
    /// Format of a query's result.
    /// </summary>
    public enum QueryFormat
    {
        Json
    }
}
