using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Five fingerprint captures carried as strings; the JSON names fingerprint1 to fingerprint5
    /// must match the service's fields.
    /// </summary>
    public class BiometricsDto
    {

        [JsonProperty("fingerprint1")]
        public string fingerprint1 { get; set; }
        [JsonProperty("fingerprint2")]
        public string fingerprint2 { get; set; }
        [JsonProperty("fingerprint3")]
        public string fingerprint3 { get; set; }
        [JsonProperty("fingerprint4")]
        public string fingerprint4 { get; set; }
        [JsonProperty("fingerprint5")]
        public string fingerprint5 { get; set; }
    }
}
