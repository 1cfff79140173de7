/*
 * Data shapes for managing vLLM endpoints: the endpoint as read back with health and live fields,
 * create and update requests, an aggregate statistics view and a test result. The update request
 * adds nothing to the create request, so both accept the same fields and defaults. New endpoints
 * default to active, with tool and thinking support and /v1/chat/completions as the chat
 * completions path.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZendeFen.Claude.Shared.Models.Vllm
{
    /// <summary>
    /// vLLM endpoint'i için DTO
    /// </summary>
    public class VllmEndpointDto
    {
        public int Id { get; set; }
        public string Ad { get; set; } = string.Empty;
        public string BaseUrl { get; set; } = string.Empty;
        public string ModelTag { get; set; } = string.Empty;
        public string ModelType { get; set; } = string.Empty;
        public int Oncelik { get; set; }
        public bool AktifMi { get; set; } = true;
        public bool SupportsTools { get; set; } = true;
        public bool SupportsThinking { get; set; } = true;
        /// <summary>
        /// Null when no value is set, which is distinct from 0.
        /// </summary>
        public int? MaxConcurrent { get; set; }
        /// <summary>
        /// Kept apart from BaseUrl as its own relative path field.
        /// </summary>
        public string ChatCompletionsPath { get; set; } = "/v1/chat/completions";
        /// <summary>
        /// Time, outcome and error of the last health check are each nullable and stay null until
        /// set.
        /// </summary>
        public DateTime? SonSaglikKontrol { get; set; }
        public bool? SonSaglikDurum { get; set; }
        public string? SonHataMesaji { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public DateTime GuncellemeTarihi { get; set; }

        /// <summary>
        /// Optional; null when the endpoint has no key set.
        /// </summary>
        public string? ApiKey { get; set; }
        public int AktifIstekSayisi { get; set; } // Admin Panel için
        public bool ModelYuklendi { get; set; } // Admin Panel için
    }

    /// <summary>
    /// Yeni vLLM endpoint oluşturma isteği
    /// </summary>
    public class CreateVllmEndpointRequest
    {
        public string Ad { get; set; } = string.Empty;
        public string BaseUrl { get; set; } = string.Empty;
        public string ModelTag { get; set; } = string.Empty;
        public string ModelType { get; set; } = string.Empty; // Standard, Advanced, Sonnet, Haiku
        public int Oncelik { get; set; } // Lower = higher priority
        public bool AktifMi { get; set; } = true;
        public bool SupportsTools { get; set; } = true;
        public bool SupportsThinking { get; set; } = true;
        /// <summary>
        /// Nullable like the read DTO, so a request may leave the limit unset.
        /// </summary>
        public int? MaxConcurrent { get; set; }
        public string ChatCompletionsPath { get; set; } = "/v1/chat/completions";
        public string? ApiKey { get; set; }
    }

    /// <summary>
    /// vLLM endpoint güncelleme isteği
    /// </summary>
    public class UpdateVllmEndpointRequest : CreateVllmEndpointRequest
    {
        // Base class'tan tüm property'leri miras alır, ekstra field gerekmez
    }

    /// <summary>
    /// vLLM endpoint istatistik sonucu
    /// </summary>
    public class VllmStatsDto
    {
        public int ToplamAktifIstek { get; set; }
        public int ToplamEndpointSayisi { get; set; }
        public int HealthyEndpointSayisi { get; set; }
        public string ActiveStandardModel { get; set; } = string.Empty;
        public int QueueThreshold { get; set; }
        public bool SonnetFailoverAktif { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can iterate it without a null check.
        /// </summary>
        public List<VllmEndpointDto> Endpointler { get; set; } = new();
    }

    /// <summary>
    /// vLLM endpoint sağlık kontrol sonucu
    /// </summary>
    public class VllmTestEndpointResult
    {
        public bool Basarili { get; set; }
        public string? Mesaj { get; set; }
        /// <summary>
        /// Nullable, like the message, test reply and loaded-model list below.
        /// </summary>
        public int? ResponseTimeMs { get; set; }
        public string? TestYaniti { get; set; } // Test completion response
        public bool ModelYuklendi { get; set; }
        public List<string>? YukluModeller { get; set; }
    }
}
