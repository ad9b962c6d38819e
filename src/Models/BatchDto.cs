using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// This nests inside StudentDto and carries its center, which in turn carries the user.
    /// The nested center lets a batch be traced back to its owning center and user.
    /// </summary>
    public class BatchDto
    {
        [JsonProperty("batchCode")]
        public string batchCode { get; set; }

        [JsonProperty("centerDto")]
        public CenterDto centerDto { get; set; }
    }
}
