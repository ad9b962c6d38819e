using Newtonsoft.Json;
using System;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Each field holds a PNG data URI from CompressToPng, in thumb-to-small order.
    /// Five fingerprint captures carried as strings; the JSON names fingerprint1 to fingerprint5
    /// must match the service's fields.
    /// </summary>
    public class BiometricsDto
    {
        [JsonProperty("fingerprint1")]
        public String fingerprint1 { get; set; }
        [JsonProperty("fingerprint2")]
        public String fingerprint2 { get; set; }
        [JsonProperty("fingerprint3")]
        public String fingerprint3 { get; set; }
        [JsonProperty("fingerprint4")]
        public String fingerprint4 { get; set; }
        [JsonProperty("fingerprint5")]
        public String fingerprint5 { get; set; }
    }
}
