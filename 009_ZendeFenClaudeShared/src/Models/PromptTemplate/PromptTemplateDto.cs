/*
 * Defines the shape of a stored prompt template, with its firm, text, category, icon, active flag,
 * usage count and order, plus requests to create and update one. The update request inherits every
 * create field and adds only the active flag. As a result, both requests share name, text,
 * category, icon and order.
 */
using System;

namespace ZendeFen.Claude.Shared.Models.PromptTemplate
{
    /// <summary>
    /// PROMPT_TEMPLATE tablosundaki bir kaydı temsil eder
    /// </summary>
    public class PromptTemplateDto
    {
        public int Id { get; set; }
        public string FirmaId { get; set; } = string.Empty;
        public string Ad { get; set; } = string.Empty;
        public string PromptText { get; set; } = string.Empty;
        public string? Kategori { get; set; }
        public string? Icon { get; set; }
        public bool AktifMi { get; set; } = true;
        public int KullanimSayisi { get; set; }
        public int Sira { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public DateTime GuncellemeTarihi { get; set; }
    }

    /// <summary>
    /// Yeni template oluşturma request DTO
    /// </summary>
    public class CreatePromptTemplateRequest
    {
        public string Ad { get; set; } = string.Empty;
        public string PromptText { get; set; } = string.Empty;
        public string? Kategori { get; set; }
        public string? Icon { get; set; }
        public int Sira { get; set; } = 0;
    }

    /// <summary>
    /// Template güncelleme request DTO
    /// </summary>
    public class UpdatePromptTemplateRequest : CreatePromptTemplateRequest
    {
        /// <summary>
        /// An update body that omits this field deserializes as true.
        /// </summary>
        public bool AktifMi { get; set; } = true;
    }
}
