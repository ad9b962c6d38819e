using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Only the username is exchanged; Role is not referenced by these DTOs.
    /// </summary>
    public class UserDto
    {
        [JsonProperty("username")]
        public string username { get; set; }
    }

    internal enum Role
    {
        USER,
        ADMIN
    }
}
