namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// The form fills only name, aadharNumber, batchDto and biometricsDto. The other fields
    /// serialize as null, default '\0', 0 or false, and studentid comes back from the server.
    /// </summary>
    public class StudentDto
    {
        public string studentid { get; set; }
        public string status { get; set; }
        public string name { get; set; }
        public char gender { get; set; }
        public int age { get; set; }
        public string contact { get; set; }
        public string droppedOutReason { get; set; }
        public string oralTestRemarks { get; set; }
        public string aadharNumber { get; set; }
        public bool parentConsent {  get; set; }
        public BatchDto batchDto { get; set; }
        public BiometricsDto biometricsDto { get; set; }
    }
}
