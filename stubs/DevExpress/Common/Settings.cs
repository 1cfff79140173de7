// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Deserialization trust list and report script permission (set once by the report library).
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace DevExpress.Utils
{
    public static class DeserializationSettings
    {
        static readonly object gate = new object();
        static readonly List<Assembly> trusted = new List<Assembly>();

        /// <summary>Remembers an assembly whose types report layouts may name.</summary>
        public static void RegisterTrustedAssembly(Assembly assembly)
        {
            if (assembly == null) return;
            lock (gate) { if (!trusted.Contains(assembly)) trusted.Add(assembly); }
        }

        internal static bool IsTrusted(Assembly assembly)
        {
            lock (gate) return trusted.Contains(assembly);
        }
    }
}

namespace DevExpress.XtraReports.Security
{
    public enum ExecutionMode { Unrestricted, Deny }

    public class ScriptPermissionManager
    {
        public ScriptPermissionManager(ExecutionMode mode) { ExecutionMode = mode; }
        public ExecutionMode ExecutionMode { get; }
        /// <summary>Process-wide manager; the stand-in report renderer runs no scripts whatever it says.</summary>
        public static ScriptPermissionManager GlobalInstance { get; set; } = new ScriptPermissionManager(ExecutionMode.Unrestricted);
    }
}

namespace DevExpress.Maui.Core
{
    public enum PredefinedFileType { None, Image, Png, Jpeg, Video, Pdf }

    public interface ISaveFilePicker
    {
        Task<bool> SaveAsync(Stream stream, string fileName, PredefinedFileType fileType);
    }
}
