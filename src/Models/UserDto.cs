using Newtonsoft.Json;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Only username is set by the form; role is sent as null.
    /// Only the username is exchanged; Role is not referenced by these DTOs.
    /// </summary>
    public class UserDto
    {
        [JsonProperty("username")]
        public string username { get; set; }
        public string role { get; set; }
    }

    internal enum Role
    {
        USER,
        ADMIN
    }
}
