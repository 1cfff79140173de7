namespace ZendeFen.Mikro.BarkodYakalama
{
    /// <summary>
    /// One scanner make's broadcast profile: the intent action (and category, empty when the
    /// scanner sends none) and the extra keys its barcode arrives in, as text or as bytes. Either
    /// key list may be null.
    /// </summary>
    public sealed class BarkodScannerProfil
    {
        public string Ad { get; }
        public string? Action { get; }
        public string? Category { get; }
        public string[]? StringKeyleri { get; }
        public string[]? ByteKeyleri { get; }

        public BarkodScannerProfil(string ad, string? action, string? category, string[]? stringKeyleri, string[]? byteKeyleri)
        {
            Ad = ad;
            Action = action;
            Category = category;
            StringKeyleri = stringKeyleri;
            ByteKeyleri = byteKeyleri;
        }
    }
}
