using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// This nests inside BatchDto and carries the operator's UserDto.
    /// Each center is linked to the user it was fetched for.
    /// </summary>
    public class CenterDto
    {
        [JsonProperty("centerCode")]
        public string centerCode { get; set; }

        [JsonProperty("userDto")]
        public UserDto userDto { get; set; }
    }
}
