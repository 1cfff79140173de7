/*
 * Appends messages as lines to data/logs/errorlog.log under a base folder, creating the folder as
 * needed and swallowing every error so logging never throws to the caller.
 */
using System;
using System.IO;

namespace Fenvelia.App.Win.MikroService.Core.Helpers
{
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// basePath verilmezse uygulama dizinini (AppContext.BaseDirectory) kullanır.
        /// </summary>
        public static void LogError(string basePath, string message)
        {
            try
            {
                string logFolder = Path.Combine(basePath, "data", "logs");
                Directory.CreateDirectory(logFolder);
                string path = Path.Combine(logFolder, "errorlog.log");

                // The shared lock serializes appends from concurrent callers within this process
                // so lines don't interleave.
                lock (_lock)
                {
                    File.AppendAllText(path, message + Environment.NewLine);
                }
            }
            catch { }
        }

        public static void LogError(string message)
        {
            LogError(AppContext.BaseDirectory, message);
        }
    }
}
