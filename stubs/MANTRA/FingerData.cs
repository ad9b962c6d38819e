// Stand-in for the scanner SDK's capture result: the device cannot be had here.
// The stand-in has no template extractor and no WSQ coder: ISOTemplate, ISOImage, ANSITemplate
// and WSQImage carry the image file's own bytes. RawData holds the image's 8-bit grey pixels.
using System.Drawing;

namespace MANTRA
{
    public class FingerData
    {
        public Bitmap FingerImage { get; set; }
        public int Quality { get; set; }
        public int Nfiq { get; set; }
        public int Bpp { get; set; }
        public int GrayScale { get; set; }
        public double InWidth { get; set; }
        public double InHeight { get; set; }
        public double InArea { get; set; }
        public int Resolution { get; set; }
        public double WSQCompressRatio { get; set; }
        public string WSQInfo { get; set; }
        public byte[] ISOTemplate { get; set; }
        public byte[] ISOImage { get; set; }
        public byte[] ANSITemplate { get; set; }
        public byte[] RawData { get; set; }
        public byte[] WSQImage { get; set; }
    }
}
