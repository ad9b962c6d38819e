namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// This nests inside BatchDto and carries the operator's UserDto.
    /// </summary>
    public class CenterDto
    {
        public string centerCode { get; set; }
        public UserDto userDto { get; set; }
    }
}
