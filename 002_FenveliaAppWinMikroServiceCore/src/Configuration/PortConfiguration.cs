/*
 * Builds the service's port settings from two XML files under basePath/data. The main port, the
 * HTTPS switch and the license and integration ports come from servisbilgileri.xml, and the sync
 * port comes from mssqlsenkronizasyonbilgileri.xml. Each file is read in its own try block, so a
 * missing or broken file keeps the property defaults and logs the exception. After both reads, a
 * license port that equals the main or sync port is reset to its default.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Configuration;

public class PortConfiguration
{
    /// <summary>Lisans servisinin varsayılan portu; <c>servisbilgileri.xml</c>'de
    /// <c>&lt;LisansPort&gt;</c> yoksa, geçersizse ya da başka bir portla çakışıyorsa kullanılır.</summary>
    public const int VarsayilanLisansPort = 1409;

    /// <summary>Entegrasyon servisinin varsayılan portu; <c>servisbilgileri.xml</c>'de
    /// <c>&lt;EntegrasyonPort&gt;</c> yoksa ya da geçersizse kullanılır.</summary>
    public const int VarsayilanEntegrasyonPort = 1414;

    /// <summary>HTTPS portu: ana portun bir fazlası.</summary>
    public int HttpsPort => MainPort + 1;

    public static PortConfiguration ReadFromXml(string basePath)
    {
        var config = new PortConfiguration();

        try
        {
            string servisXml = Path.Combine(basePath, "data", "servisbilgileri.xml");
            if (File.Exists(servisXml))
            {
                using var stream = File.OpenRead(servisXml);
                var doc = XDocument.Load(stream);

                var portEleman = doc.Root?.Element("Port");
                // Any integer that parses is accepted here, with no 1-65535 range check.
                if (portEleman != null && int.TryParse(portEleman.Value, out int anaPort))
                    config.MainPort = anaPort;

                string httpsKapali = doc.Root?.Element("HttpsKapali")?.Value?.Trim();
                // Only "true" in any letter case or "1" turns HTTPS off; "false", "0", other text
                // or a missing element leaves it on.
                if (!string.IsNullOrEmpty(httpsKapali)
                    && (httpsKapali.Equals("true", StringComparison.OrdinalIgnoreCase) || httpsKapali == "1"))
                    config.HttpsEtkin = false;

                // The current property value is passed as the fallback, so the default constant
                // stays when the element is missing or invalid.
                config.LisansPort = OpsiyonelPort(basePath, doc.Root, "LisansPort", config.LisansPort);
                config.EntegrasyonPort = OpsiyonelPort(basePath, doc.Root, "EntegrasyonPort", config.EntegrasyonPort);
            }
        }
        catch (Exception ex)
        {
            LogHelper.LogError(basePath, ex.ToString());
        }

        // A separate try block, so an error in the first file does not stop the sync port from
        // being read.
        try
        {
            string senkronXml = Path.Combine(basePath, "data", "mssqlsenkronizasyonbilgileri.xml");
            if (File.Exists(senkronXml))
            {
                using var stream = File.OpenRead(senkronXml);
                var doc = XDocument.Load(stream);

                var portEleman = doc.Root?.Element("Port");
                if (portEleman != null && int.TryParse(portEleman.Value, out int senkronPort))
                    config.SenkronPort = senkronPort;
            }
        }
        catch (Exception ex)
        {
            LogHelper.LogError(basePath, ex.ToString());
        }

        // Lisans portu ana ya da senkron portuyla çakışıyorsa varsayılana dön
        if (config.LisansPort == config.MainPort || config.LisansPort == config.SenkronPort)
        {
            LogHelper.LogError(basePath,
                $"[Port] servisbilgileri.xml <LisansPort>{config.LisansPort}</LisansPort> ana port " +
                $"({config.MainPort}) ya da senkron portuyla ({config.SenkronPort}) ÇAKIŞIYOR → " +
                $"YOK SAYILDI, varsayılan {VarsayilanLisansPort} kullanılıyor.");
            config.LisansPort = VarsayilanLisansPort;
        }

        return config;
    }

    /// <summary>
    /// An empty or missing element returns the fallback without logging; a non-numeric or
    /// out-of-range value, such as "0" or "70000", is logged and also returns the fallback.
    /// </summary>
    private static int OpsiyonelPort(string basePath, XElement kok, string elemanAdi, int varsayilan)
    {
        string deger = kok?.Element(elemanAdi)?.Value?.Trim();
        if (string.IsNullOrEmpty(deger))
            return varsayilan;

        if (!int.TryParse(deger, out int port) || port < 1 || port > 65535)
        {
            LogHelper.LogError(basePath,
                $"[Port] servisbilgileri.xml <{elemanAdi}>{deger}</{elemanAdi}> geçersiz " +
                $"(1-65535 aralığında tam sayı olmalı) → varsayılan {varsayilan} kullanılıyor.");
            return varsayilan;
        }

        return port;
    }

    /// <summary>
    /// With this default, HttpsPort is 1401 when no Port element is read.
    /// </summary>
    public int MainPort { get; set; } = 1400;

    public int LisansPort { get; set; } = VarsayilanLisansPort;

    public int EntegrasyonPort { get; set; } = VarsayilanEntegrasyonPort;

    /// <summary>
    /// Used when the sync file or its Port element is missing or does not parse.
    /// </summary>
    public int SenkronPort { get; set; } = 1600;

    public bool HttpsEtkin { get; set; } = true;
}
