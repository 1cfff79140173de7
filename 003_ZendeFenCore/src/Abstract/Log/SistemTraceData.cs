using System;

namespace ZendeFen.Core.Abstract.Log
{
    public enum LogLevelEnum
    {
        Message
    }

    /// <summary>
    /// One audit record: which method wrote it, a title, and the record it concerns.
    /// </summary>
    public class SistemTraceData
    {
        public SistemTraceData(string method, string title)
        {
            Method = method;
            Title = title;
        }

        public string Method { get; set; }
        public string Title { get; set; }
        public string TableName { get; set; } = "";
        public string PersonelKodu { get; set; } = "";
        public Guid JobId { get; set; }
        public int LogLevel { get; set; }
        public string RecordId { get; set; } = "";
        public DateTime Created { get; set; }
    }
}
