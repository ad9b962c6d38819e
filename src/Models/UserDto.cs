namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Only username is set by the form; role is sent as null.
    /// </summary>
    public class UserDto
    {
        public string username { get; set; }
        public string role { get; set; }
    }
}
