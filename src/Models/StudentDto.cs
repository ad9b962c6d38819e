using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// The form fills only name, aadharNumber, batchDto and biometricsDto. The other fields
    /// serialize as null, default '\0', 0 or false, and studentid comes back from the server.
    /// Sent as the registration request and read back as the reply; studentid defaults to 0 when
    /// not yet assigned.
    /// </summary>
    public class StudentDto
    {
        [JsonProperty("studentid")]
        public long studentid { get; set; }
        public string status { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        public char gender { get; set; }
        public int age { get; set; }
        public string contact { get; set; }
        public string droppedOutReason { get; set; }
        public string oralTestRemarks { get; set; }
        [JsonProperty("aadharNumber")]
        public string aadharNumber { get; set; }
        public bool parentConsent {  get; set; }
        [JsonProperty("batchDto")]
        public BatchDto batchDto { get; set; }
        [JsonProperty("biometricsDto")]
        public BiometricsDto biometricsDto { get; set; }
    }
}
