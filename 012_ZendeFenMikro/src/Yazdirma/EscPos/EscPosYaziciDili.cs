namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>
    /// Command language of a receipt printer: ESC/POS, or Zebra CPCL with images sent in a label
    /// session (ZEBRA=1) or inline (ZEBRA=2).
    /// </summary>
    public enum EscPosYaziciDili
    {
        EscPos = 0,
        ZebraCpclEtiketOturumu = 1,
        ZebraCpclSatirIci = 2,
    }
}
