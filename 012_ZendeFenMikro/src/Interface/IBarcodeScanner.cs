/*
 * Declares registering a scanner by intent filter names, an automatic variant and unregistering,
 * each returning bool.
 */
namespace ZendeFen.Mikro.Interface;
public interface IBarcodeScanner
{
    bool RegisterScanner(string IntentFilterName, string IntentFilterCategory, string DataName);

    bool RegisterScannerOtomatik(string ManuelIntentAction, string ManuelIntentCategory, string ManuelDataName);
    bool UnRegisterScanner();

}
