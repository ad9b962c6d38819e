/*
 * Drives MainForm's scanner buttons through the Window helper against the MFS100 stub, whose
 * finger is a 40 by 50 PNG of two-pixel black and white ridges. Each test builds a fresh Window,
 * which points MFS100_IMAGE at a new temp file, calls the handlers by reflection and reads back
 * the text of each message box that its timer closes. Tests that capture click
 * buttonInitScan_Click first, because the stub refuses StartCapture and AutoCapture until Init has
 * succeeded. Handlers whose result arrives later are waited for with pump, so the form's message
 * loop runs in the meantime. Deleting or rewriting the image file stands for unplugging the
 * scanner or a read that fails.
 */
using MANTRA;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MantraSampleWinFormsApp.Tests
{
    public class ScannerJobsTests
    {
        [Fact]
        public void Start_ShowsTheRegistrationForm()
        {
            using (Window window = new Window())
            {
                Assert.Equal("Trident", window.Form.Text);
                Assert.Equal("Student Registration Form", window.Get<Label>("heading").Text);
                // Later tests read captured files back through Window.DataFile, which builds on
                // this folder, so the folder must already exist once the form is built.
                Assert.True(Directory.Exists(window.Get<string>("_dataPath")));
            }
        }

        [Fact]
        public void PluggingAndUnplugging_ShowsTheNotices()
        {
            // With no image file at first, the stub counts as unplugged. Creating the file is then
            // a change that its FileSystemWatcher reports as an attach, and deleting it is
            // reported as a detach. A notice that repeats the current state is dropped by
            // ImageChanged.
            using (Window window = new Window(withFinger: false))
            {
                Window.MakeFinger(window.Image);
                Assert.Equal("MFS100 Attached and ready to initialize", window.NextMessage());
                File.Delete(window.Image);
                Assert.Equal("MFS100 Detached", window.NextMessage());
            }
        }

        [Fact]
        public void DeviceButtons_InitCheckVersionUninit()
        {
            using (Window window = new Window())
            {
                Assert.Equal("Init Success: Success", window.ClickForMessage("buttonInitScan_Click"));
                string serial = window.Get<Label>("lblSerial").Text;
                Assert.Contains("SERIAL NO.: ", serial);
                // GetDeviceInfo takes Width and Height from the finger image that Window made,
                // which is 40 by 50 by default.
                Assert.Contains("WIDTH: 40     HEIGHT: 50     CERT: ", serial);
                // The stub counts as connected for as long as the image file exists.
                Assert.Equal("Device Connected", window.ClickForMessage("buttonCheckDevice_Click"));
                Assert.StartsWith("SDK Version: ", window.ClickForMessage("buttonVersion_Click"));
                // Uninit only succeeds after a successful Init. Otherwise the stub returns its
                // not-initialised code.
                Assert.Equal("Uninit Success: Success", window.ClickForMessage("buttonUninitScan_Click"));
            }
        }

        [Fact]
        public void WithoutAnInitialisedScanner_EachButtonSaysWhy()
        {
            // Without the file, Init gets the not-connected code (-1). Every later call then gets
            // the not-initialised code (-2), because Init never succeeded.
            using (Window window = new Window(withFinger: false))
            {
                Assert.Equal("Device Not Connected", window.ClickForMessage("buttonCheckDevice_Click"));
                Assert.StartsWith("Init failed: ", window.ClickForMessage("buttonInitScan_Click"));
                Assert.StartsWith("Uninit failed: ", window.ClickForMessage("buttonUninitScan_Click"));
                Assert.StartsWith("Start Capture failed: ", window.ClickForMessage("buttonCaptureThumb_Click"));
                Assert.StartsWith("Auto Capture failed: ", window.ClickForMessage("btnAutoCapture_Click", pump: true));
            }
        }

        [Theory]
        [InlineData("buttonCaptureThumb_Click", "pictureBoxThumb", "thumb.png")]
        [InlineData("buttonCaptureIndex_Click", "pictureBoxIndex", "index.png")]
        [InlineData("buttonCaptureMiddle_Click", "pictureBoxMiddle", "middle.png")]
        [InlineData("buttonCaptureRing_Click", "pictureBoxRing", "ring.png")]
        [InlineData("buttonCaptureSmall_Click", "pictureBoxSmall", "small.png")]
        public void Capture_PutsTheFingerInItsOwnBoxAndFile(string button, string box, string file)
        {
            using (Window window = new Window())
            {
                window.ClickForMessage("buttonInitScan_Click");
                // Deleting the file first means the later FromFile proves that this capture wrote
                // it.
                File.Delete(window.DataFile(file));
                // With preview off, the stub goes straight to the single read that completes the
                // capture.
                window.Get<CheckBox>("chkShowPreview").Checked = false;
                Assert.Equal("Capture Success. Finger Data saved at Application Path", window.ClickForMessage(button, pump: true));
                // A fresh Window has captured nothing before, so only the box for the clicked
                // finger may hold an image.
                foreach (string other in new[] { "pictureBoxThumb", "pictureBoxIndex", "pictureBoxMiddle", "pictureBoxRing", "pictureBoxSmall" })
                    Assert.Equal(other == box, window.Get<PictureBox>(other).Image != null);
                using (Image saved = Image.FromFile(window.DataFile(file)))
                    Assert.Equal(new Size(40, 50), saved.Size);
                // The stub rates this image at quality 100. Its greys are half 0 and half 255, so
                // the mean is 127.5 and the deviation is 127.5, which gives 127.5*100/127.5. NFIQ
                // comes to min(5, 1 + 0/20) = 1.
                Assert.StartsWith("Quality: ", window.Get<Label>("lblStatus").Text);
            }
        }

        [Fact]
        public void Capture_RefusesBadFieldsAndReportsAFailedRead()
        {
            using (Window window = new Window())
            {
                window.ClickForMessage("buttonInitScan_Click");
                // A value that does not parse should be rejected before any scanner call, with its
                // own message.
                window.Get<TextBox>("txtQuality").Text = "high";
                Assert.Equal("Invalid Quality Value", window.ClickForMessage("buttonCaptureIndex_Click"));
                window.Get<TextBox>("txtQuality").Text = "60";
                window.Get<TextBox>("txtTimeout").Text = "";
                Assert.Equal("Invalid Timeout Value", window.ClickForMessage("buttonCaptureIndex_Click"));
                window.Get<TextBox>("txtTimeout").Text = "10000";
                // The file still exists, so the scanner stays connected. Image.FromStream throws
                // on these bytes, so the stub's capture thread reports ImageUnreadable through
                // OnCaptureCompleted.
                File.WriteAllText(window.Image, "not an image");
                // The failure is expected in the status line rather than in a message box, so this
                // uses Click and not ClickForMessage.
                window.Click("buttonCaptureIndex_Click");
                Label status = window.Get<Label>("lblStatus");
                // WaitFor pumps by default, which lets the form handle the callback that comes
                // from the stub's worker thread.
                Window.WaitFor(() => status.Text.StartsWith("Capture Failed: "));
                // With the stub the code is -3, and GetErrorMsg gives "Finger image cannot be
                // read" for the part in brackets.
                Assert.Matches(@"^Capture Failed: -?\d+ \(.+\)$", status.Text);
                Assert.Null(window.Get<PictureBox>("pictureBoxIndex").Image);
            }
        }

        [Fact]
        public void Preview_ShowsTheFrameWhileCapturing()
        {
            using (Window window = new Window())
            {
                window.ClickForMessage("buttonInitScan_Click");
                // With preview on, the stub calls OnPreview with one read before it makes the read
                // that completes the capture.
                window.Get<CheckBox>("chkShowPreview").Checked = true;
                window.ClickForMessage("buttonCaptureRing_Click", pump: true);
                PictureBox preview = window.Get<PictureBox>("pictureBoxPreview");
                // The preview can land after the capture's message box, so it is waited for
                // separately.
                Window.WaitFor(() => preview.Image != null);
                Assert.Equal(new Size(40, 50), preview.Image.Size);
                // Window sets this flag when lblStatus changes while InvokeRequired is true. The
                // flag staying false shows that the form moves scanner callbacks onto its own
                // thread.
                Assert.False(window.StatusWrittenOffItsThread);
            }
        }

        [Fact]
        public void AutoCapture_WritesEveryFormOfTheFinger()
        {
            using (Window window = new Window())
            {
                window.ClickForMessage("buttonInitScan_Click");
                // AutoCapture is expected to save every form that FingerData carries. With the
                // stub, the ISO, ANSI and WSQ files all hold the PNG file's bytes.
                string[] files = { "ISOTemplate.iso", "ISOImage.iso", "AnsiTemplate.ansi", "RawData.raw", "FingerImage.bmp", "WSQImage.wsq" };
                foreach (string file in files) File.Delete(window.DataFile(file));
                window.Get<CheckBox>("chkShowPreview").Checked = false;
                window.Click("btnAutoCapture_Click");
                Label status = window.Get<Label>("lblStatus");
                // The status line only changes to "Quality: " once the capture has finished, so
                // the saved files can be checked after this wait.
                Window.WaitFor(() => status.Text.StartsWith("Quality: "));
                foreach (string file in files) Assert.NotEmpty(File.ReadAllBytes(window.DataFile(file)));
                // RawData holds one grey byte per pixel, so 40 * 50 = 2000 bytes.
                Assert.Equal(40 * 50, File.ReadAllBytes(window.DataFile("RawData.raw")).Length);
                Assert.False(window.StatusWrittenOffItsThread);

                File.Delete(window.DataFile("RawData.raw"));
                // A folder that takes the file's name makes writing RawData.raw fail. The error
                // box is expected to name that file.
                Directory.CreateDirectory(window.DataFile("RawData.raw"));
                try
                {
                    window.Click("btnAutoCapture_Click");
                    Assert.Contains("RawData.raw", window.NextMessage(pump: true));
                }
                finally
                {
                    // Removing the folder lets later tests write RawData.raw again.
                    Directory.Delete(window.DataFile("RawData.raw"));
                }
            }
        }

        [Fact]
        public void Reset_ClearsTheFieldsAndFingerBoxes()
        {
            using (Window window = new Window())
            {
                window.ClickForMessage("buttonInitScan_Click");
                // The capture is made first so that there is a picture for Reset to clear.
                window.ClickForMessage("buttonCaptureMiddle_Click", pump: true);
                window.Get<TextBox>("textBoxName").Text = "Asha";
                window.Get<TextBox>("textBoxAdhaar").Text = "123412341234";
                window.Get<ComboBox>("comboBoxBatch").SelectedIndex = 0;
                window.Click("buttonReset_Click");
                Assert.Equal("", window.Get<TextBox>("textBoxName").Text);
                Assert.Equal("", window.Get<TextBox>("textBoxAdhaar").Text);
                Assert.Null(window.Get<ComboBox>("comboBoxBatch").SelectedItem);
                Assert.Null(window.Get<PictureBox>("pictureBoxMiddle").Image);
            }
        }

        [Fact]
        public void Closing_ReleasesTheScanner()
        {
            using (Window window = new Window())
            {
                window.ClickForMessage("buttonInitScan_Click");
                // The scanner is taken before closing, while the form still holds it in _mfs100.
                MFS100 scanner = window.Get<MFS100>("_mfs100");
                window.Form.Close();
                // StartCapture gives the not-initialised code once Uninit or Dispose has cleared
                // _initialized. A non-zero result therefore shows that closing the form released
                // the scanner.
                Assert.NotEqual(0, scanner.StartCapture(60, 10000, false));
            }
        }
    }
}
