// Stand-in for the scanner SDK's device description: the device cannot be had here.
// The strings name the stand-in; Width and Height are those of the image on the sensor.
namespace MANTRA
{
    public class DeviceInfo
    {
        public string SerialNo { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
