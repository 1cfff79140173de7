using System.Collections.Generic;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Stoklar.DepoMevcudu;

/// <summary>
/// Reads the quantities <see cref="DepoMevcuduHesabi"/> combines; each platform supplies its own
/// (SQL on the service, SQLite on the device). Warehouse 0 means all warehouses.
/// </summary>
public interface IDepoMevcuduOkuyucu
{
    double DepoMiktari(string stokKodu, int depoNo, bool ozetTablodanOku);
    double DepoMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo);
    double AcikSiparisMiktari(string stokKodu, int depoNo);
    double AcikSiparisMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo);
    double ProformaSiparisMiktari(string stokKodu, int depoNo);
    double ProformaSiparisMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo);
    double YoldakiMalMiktari(string stokKodu, int depoNo);
    double YoldakiMalMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo);
    double SeriNoMevcudu(string stokKodu, int depoNo, string seriNo);
    /// <summary>Quantity per shelf code.</summary>
    IEnumerable<GenelListDouble> DepoMiktariRafli(string stokKodu, int depoNo);
    /// <summary>Quantity per lot code.</summary>
    IEnumerable<GenelListDouble> DepoMiktariPartili(string stokKodu, int depoNo);
}
