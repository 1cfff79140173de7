/*
 * Two shapes for token usage. The first belongs to a single completion and holds model, input,
 * output and cache token counts and USD cost. The second mirrors a stored usage row, adding id,
 * firm, user, an optional chat history id and a timestamp.
 */
using System;

namespace ZendeFen.Claude.Shared.Models.Token
{
    /// <summary>
    /// Token kullanım bilgisi DTO (response/completion için)
    /// </summary>
    public class TokenUsageDto
    {
        public string Model { get; set; } = string.Empty;
        public int InputTokens { get; set; }
        public int OutputTokens { get; set; }
        public int CacheCreationTokens { get; set; }
        public int CacheReadTokens { get; set; }
        /// <summary>
        /// Cost is a decimal in USD, separate from the integer token counts.
        /// </summary>
        public decimal MaliyetUsd { get; set; }
    }

    /// <summary>
    /// TOKEN_KULLANIM tablosundaki bir kaydı temsil eder
    /// </summary>
    public class TokenKullanimDto
    {
        public long Id { get; set; }
        public string FirmaId { get; set; } = string.Empty;
        public string KullaniciAdi { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, so a usage row need not belong to a chat history.
        /// </summary>
        public Guid? ChatHistoryId { get; set; }
        public string Model { get; set; } = string.Empty;
        public int InputTokens { get; set; }
        public int OutputTokens { get; set; }
        public int CacheCreationTokens { get; set; }
        public int CacheReadTokens { get; set; }
        public decimal MaliyetUsd { get; set; }
        public DateTime Tarih { get; set; }
    }
}
