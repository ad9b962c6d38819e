using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Sent as the registration request and read back as the reply; studentid defaults to 0 when
    /// not yet assigned.
    /// </summary>
    public class StudentDto
    {
        [JsonProperty("studentid")]
        public long studentid { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("aadharNumber")]
        public string aadharNumber { get; set; }
        [JsonProperty("batchDto")]
        public BatchDto batchDto { get; set; }
        [JsonProperty("biometricsDto")]
        public BiometricsDto biometricsDto { get; set; }
    }

}
