using System;

namespace MantraSampleWinFormsApp.Models
{
    /// <summary>
    /// Each field holds a PNG data URI from CompressToPng, in thumb-to-small order.
    /// </summary>
    public class BiometricsDto
    {
        public String fingerprint1 { get; set; }
        public String fingerprint2 { get; set; }
        public String fingerprint3 { get; set; }
        public String fingerprint4 { get; set; }
        public String fingerprint5 { get; set; }
    }
}
