// Stand-in for the scanner SDK's device class: the USB scanner cannot be had here.
// The finger on the sensor is the image file (PNG or BMP) named by the environment variable
// MFS100_IMAGE; the scanner counts as plugged in while that file exists. The stand-in has no
// template extractor and no WSQ coder (see FingerData). An image that stores no resolution
// counts as 96 ppi.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace MANTRA
{
    public class MFS100 : IDisposable
    {
        public delegate void OnMFS100AttachedHandler();
        public delegate void OnMFS100DetachedHandler();
        public delegate void OnPreviewDataHandler(FingerData fingerData);
        public delegate void OnCaptureCompletedHandler(bool status, int errorCode, string errorMessage, FingerData fingerData);

        public event OnMFS100AttachedHandler OnMFS100Attached;
        public event OnMFS100DetachedHandler OnMFS100Detached;
        public event OnPreviewDataHandler OnPreview;
        public event OnCaptureCompletedHandler OnCaptureCompleted;

        const int NotConnected = -1;
        const int NotInitialized = -2;
        const int ImageUnreadable = -3;

        private readonly string _imagePath = Environment.GetEnvironmentVariable("MFS100_IMAGE");
        private readonly FileSystemWatcher _watcher;
        private bool _wasConnected;
        private bool _initialized;

        public MFS100()
        {
            _wasConnected = IsConnected();
            string folder = string.IsNullOrEmpty(_imagePath) ? null : Path.GetDirectoryName(Path.GetFullPath(_imagePath));
            if (folder == null || !Directory.Exists(folder)) return;
            _watcher = new FileSystemWatcher(folder, Path.GetFileName(_imagePath));
            _watcher.Created += ImageChanged;
            _watcher.Deleted += ImageChanged;
            _watcher.Renamed += ImageChanged;
            _watcher.EnableRaisingEvents = true;
        }

        private void ImageChanged(object sender, FileSystemEventArgs e)
        {
            bool connected;
            lock (_watcher)
            {
                connected = IsConnected();
                if (connected == _wasConnected) return;
                _wasConnected = connected;
            }
            if (connected) OnMFS100Attached?.Invoke();
            else OnMFS100Detached?.Invoke();
        }

        public bool IsConnected()
        {
            return !string.IsNullOrEmpty(_imagePath) && File.Exists(_imagePath);
        }

        public int Init()
        {
            if (!IsConnected()) return NotConnected;
            _initialized = true;
            return 0;
        }

        public int Uninit()
        {
            if (!_initialized) return NotInitialized;
            _initialized = false;
            return 0;
        }

        public string GetSDKVersion()
        {
            return "stand-in 1.0";
        }

        public string GetCertification()
        {
            return "none (stand-in)";
        }

        public string GetErrorMsg(int errorCode)
        {
            switch (errorCode)
            {
                case 0: return "Success";
                case NotConnected: return "Scanner not connected";
                case NotInitialized: return "Scanner not initialized";
                case ImageUnreadable: return "Finger image cannot be read";
                default: return "Unknown error " + errorCode;
            }
        }

        public DeviceInfo GetDeviceInfo()
        {
            if (!_initialized) return null;
            using (Bitmap image = Read().FingerImage)
            {
                return new DeviceInfo { SerialNo = "STAND-IN", Make = "Scanner SDK stand-in", Model = "MFS100 stand-in", Width = image.Width, Height = image.Height };
            }
        }

        public int StartCapture(int quality, int timeout, bool showPreview)
        {
            if (!_initialized) return NotInitialized;
            Thread worker = new Thread(delegate ()
            {
                FingerData data;
                try
                {
                    if (showPreview) OnPreview?.Invoke(Read());
                    data = Read();
                }
                catch (Exception)
                {
                    OnCaptureCompleted?.Invoke(false, ImageUnreadable, GetErrorMsg(ImageUnreadable), null);
                    return;
                }
                OnCaptureCompleted?.Invoke(true, 0, GetErrorMsg(0), data);
            });
            worker.IsBackground = true;
            worker.Start();
            return 0;
        }

        public int AutoCapture(ref FingerData fingerData, int timeout, bool showPreview, bool detectFinger)
        {
            if (!_initialized) return NotInitialized;
            try
            {
                if (showPreview) OnPreview?.Invoke(Read());
                fingerData = Read();
                return 0;
            }
            catch (Exception)
            {
                return ImageUnreadable;
            }
        }

        /// <summary>
        /// Reads the image on the sensor into a fresh FingerData; the figures come from the
        /// image's size, resolution and grey levels.
        /// </summary>
        private FingerData Read()
        {
            byte[] file = File.ReadAllBytes(_imagePath);
            using (MemoryStream stream = new MemoryStream(file))
            using (Image image = Image.FromStream(stream))
            {
                Bitmap bitmap = new Bitmap(image);
                int width = bitmap.Width, height = bitmap.Height;
                byte[] raw = new byte[width * height];
                HashSet<byte> levels = new HashSet<byte>();
                double sum = 0, sumOfSquares = 0;
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        byte grey = (byte)((pixel.R * 299 + pixel.G * 587 + pixel.B * 114) / 1000);
                        raw[y * width + x] = grey;
                        levels.Add(grey);
                        sum += grey;
                        sumOfSquares += grey * grey;
                    }
                }
                double mean = sum / raw.Length;
                double deviation = Math.Sqrt(Math.Max(0, sumOfSquares / raw.Length - mean * mean));
                int quality = (int)Math.Round(Math.Min(100, deviation * 100 / 127.5));
                int resolution = (int)Math.Round(image.HorizontalResolution);
                if (resolution == 0) resolution = 96;
                double inWidth = Math.Round((double)width / resolution, 2);
                double inHeight = Math.Round((double)height / resolution, 2);
                return new FingerData
                {
                    FingerImage = bitmap,
                    Quality = quality,
                    Nfiq = Math.Min(5, 1 + (100 - quality) / 20),
                    Bpp = Image.GetPixelFormatSize(image.PixelFormat),
                    GrayScale = levels.Count,
                    InWidth = inWidth,
                    InHeight = inHeight,
                    InArea = Math.Round(inWidth * inHeight, 2),
                    Resolution = resolution,
                    WSQCompressRatio = Math.Round((double)raw.Length / file.Length, 2),
                    WSQInfo = "no WSQ coder in the stand-in: image file bytes",
                    ISOTemplate = file,
                    ISOImage = file,
                    ANSITemplate = file,
                    RawData = raw,
                    WSQImage = file
                };
            }
        }

        public void Dispose()
        {
            _initialized = false;
            if (_watcher == null) return;
            _watcher.EnableRaisingEvents = false;
            _watcher.Dispose();
        }
    }
}
