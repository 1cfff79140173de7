using System;

namespace ZendeFen.Claude.Shared.Models.SystemPrompt
{
    /// <summary>
    /// SYSTEM_PROMPT tablosundaki bir kaydı temsil eder
    /// </summary>
    public class SystemPromptDto
    {
        public long Id { get; set; }
        public string FirmaId { get; set; } = string.Empty;
        public string PromptText { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to false, unlike PromptTemplateDto.AktifMi.
        /// </summary>
        public bool AktifMi { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public DateTime GuncellemeTarihi { get; set; }
    }

    /// <summary>
    /// SystemPrompt güncellemesi için request DTO
    /// </summary>
    public class UpdateSystemPromptRequest
    {
        /// <summary>
        /// Only the text travels in this request. Id, firm and flags are not carried.
        /// </summary>
        public string PromptText { get; set; } = string.Empty;
    }
}
