using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.BarkodYakalama
{
    /// <summary>
    /// Android aygıtlarındaki yaygın barkod tarayıcı marka/modellerinin broadcast
    /// action, category ve extra key profilleri (M3 Mobile, Urovo, Newland, iData, Sunmi,
    /// Chainway, Unitech, Bluebird, Mobilebase, Datalogic, CipherLab, Seuic).
    /// </summary>
    public static class BarkodScannerProfilleri
    {
        /// <summary>Uygulamanın kendi tarayıcı profilinde kullanılan sabit action.</summary>
        public const string FenveliaAction = "com.zendefen.sydalor.SCAN";

        /// <summary>
        /// ProfilBul returns the first profile whose action matches exactly, so order decides ties.
        /// TumActionlar and TumCategoryler keep this first-seen order too. Either key list may be
        /// null, and Category is empty when the scanner sends none.
        /// </summary>
        public static readonly IReadOnlyList<BarkodScannerProfil> Profiller = new List<BarkodScannerProfil>
        {
            new BarkodScannerProfil("M3 Mobile / Seuic / generic",
                "com.android.server.scannerservice.broadcast","",
                new[]{"m3scannerdata","scannerdata"},
                null),
            new BarkodScannerProfil("Urovo",
                "android.intent.ACTION_DECODE_DATA","",
                new[]{"barcode_string"},
                new[]{"barcode"}),
            new BarkodScannerProfil("Newland",
                "nlscan.action.SCANNER_RESULT","",
                new[]{"SCAN_BARCODE1"},
                null),
            new BarkodScannerProfil("iData",
                "android.intent.action.SCANRESULT","",
                new[]{"value"},
                null),
            new BarkodScannerProfil("Sunmi",
                "com.sunmi.scanner.ACTION_DATA_CODE_RECEIVED","",
                new[]{"data"},
                new[]{"source_byte"}),
            new BarkodScannerProfil("Chainway",
                "com.scanner.broadcast","",
                new[]{"data"},
                null),
            new BarkodScannerProfil("Unitech",
                "unitech.scanservice.data","",
                new[]{"text"},
                null),
            new BarkodScannerProfil("Bluebird",
                "kr.co.bluebird.android.bbapi.action.BARCODE_CALLBACK_DECODING_DATA","",
                null,
                new[]{"EXTRA_BARCODE_DECODING_DATA"}),
            new BarkodScannerProfil("Mobilebase/DSIC",
                "app.dsic.barcodetray.BARCODE_BR_DECODING_DATA","",
                new[]{"EXTRA_BARCODE_DECODING_DATA"},
                new[]{"EXTRA_BARCODE_DECODING_DATA"}),
            new BarkodScannerProfil("Datalogic",
                "com.datalogic.decodewedge.decode_action","com.datalogic.decodewedge.decode_category",
                new[]{"com.datalogic.decode.intentwedge.barcode_string"},
                new[]{"com.datalogic.decode.intentwedge.barcode_data"}),    // byte[]
            new BarkodScannerProfil("CipherLab",
                "com.cipherlab.barcode.GeneralString.Intent_SOFTTRIGGER_DATA","",
                new[]{"Decoder_Data"},
                null),
            new BarkodScannerProfil("Zebra/Honeywell (Fenvelia profili)",
                FenveliaAction,"android.intent.category.DEFAULT",
                new[]{"com.symbol.datawedge.data_string","data"},
                null),
        };

        /// <summary>Tarayıcı uygulamalarında yaygın kullanılan genel string extra key isimleri.</summary>
        public static readonly IReadOnlyList<string> GenelStringKeyleri = new[]
        {
            "data","barcode_string","scannerdata","m3scannerdata","value","SCAN_BARCODE1","text",
            "com.symbol.datawedge.data_string","Decoder_Data","EXTRA_BARCODE_DECODING_DATA",
            "com.datalogic.decode.intentwedge.barcode_string","barcode","barcodeData","scan_result"
        };

        /// <summary>Action'a göre uygun profili bul; yok ise null.</summary>
        public static BarkodScannerProfil? ProfilBul(string action)
        {
            // A null or empty action never matches any profile.
            if (string.IsNullOrEmpty(action)) return null;
            foreach (var p in Profiller)
                if (p.Action == action) return p;
            return null;
        }

        /// <summary>Tüm profillerin action'larını tekrarsız topla; verilmişse elle girilen
        /// action'ı da ekle.</summary>
        public static List<string> TumActionlar(string? manuelAction = null)
        {
            // Duplicates are removed with a linear Contains, which is fine for a list this small.
            // For example, the twelve distinct profile actions plus a new manual action give 13
            // entries, while a manual action equal to FenveliaAction adds nothing.
            var liste = new List<string>();
            foreach (var p in Profiller)
                if (!string.IsNullOrEmpty(p.Action) && !liste.Contains(p.Action))
                    liste.Add(p.Action!);
            // The manual action is always placed after every profile action.
            if (!string.IsNullOrEmpty(manuelAction) && !liste.Contains(manuelAction!))
                liste.Add(manuelAction!);
            return liste;
        }

        /// <summary>
        /// This works like TumActionlar but for categories. Profiles with an empty category are
        /// skipped, so without a manual value only the Datalogic category and the default category
        /// come back.
        /// </summary>
        public static List<string> TumCategoryler(string? manuelCategory = null)
        {
            var liste = new List<string>();
            foreach (var p in Profiller)
                if (!string.IsNullOrEmpty(p.Category) && !liste.Contains(p.Category!))
                    liste.Add(p.Category!);
            if (!string.IsNullOrEmpty(manuelCategory) && !liste.Contains(manuelCategory!))
                liste.Add(manuelCategory!);
            return liste;
        }
    }
}
