namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// This nests inside StudentDto and carries its center, which in turn carries the user.
    /// </summary>
    public class BatchDto
    {
        public string batchCode { get; set; }
        public CenterDto centerDto { get; set; }
    }
}
