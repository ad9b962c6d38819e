/*
 * Drives a student registration screen built around an MFS100 fingerprint scanner. Each finger's
 * capture button sets one finger flag and starts a capture; MFS100_OnCaptureCompleted later uses
 * that flag to route the image into a picture box, a bitmap field and a PNG file. Register gathers
 * the five bitmap fields, the text boxes and the combo selections into shared DTO fields and posts
 * them through StudentService. Leaving the username box loads centers, and choosing a center loads
 * batches, so the combos fill in that order. Every device call uses the _mfs100 instance created
 * in MainForm_Load.
 */
using MANTRA;
using MantraSampleWinFormsApp.Models;
using MantraSampleWinFormsApp.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MantraSampleWinFormsApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every saved file goes into this folder, which MainForm_Load creates if it is missing.
        /// Fixed file names mean each new capture overwrites the previous file.
        /// </summary>
        private readonly string _dataPath = Application.StartupPath + "\\FingerData";
        /// <summary>
        /// This is only a starting value. SetQuality overwrites it from txtQuality (default text
        /// "55") before each capture.
        /// </summary>
        private int _quality = 60;
        /// <summary>
        /// Matches the default "10000" in txtTimeout. Only SetTimeout changes it, so auto capture
        /// keeps whatever value was last parsed.
        /// </summary>
        private int _timeout = 10000;
        private StudentService studentService;
        private MFS100 _mfs100;
        /// <summary>
        /// These hold copies of the templates from the last successful auto capture. Every capture
        /// path sets them back to null first.
        /// </summary>
        private byte[] _isoTemplate;
        private byte[] _ansiTemplate;
        private DeviceInfo _deviceInfo;
        const int MatchThreshold = 1400;
        /// <summary>
        /// These DTO instances are created once per form and reused by every Register click. Each
        /// click overwrites the fields it sets before the graph is serialized.
        /// </summary>
        private UserDto userDto = new UserDto();

        private CenterDto centerDto = new CenterDto();
        private BatchDto batchDto = new BatchDto();
        private StudentDto studentDto = new StudentDto();
        private BiometricsDto biometricsDto = new BiometricsDto();

        /// <summary>
        /// studentService is ready once the constructor returns. _mfs100 is only created in
        /// MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            studentService = new StudentService();
        }

        /// <summary>
        /// The getter has side effects. It writes _quality and may show a message box, so the
        /// callers read it once, as a guard, before starting a capture. For example, " 75 " trims
        /// and parses to 75 and returns true, while "" or "abc" makes Convert.ToInt32 throw
        /// FormatException, which shows the message and returns false.
        /// </summary>
        bool SetQuality
        {
            get
            {
                try
                {
                    _quality = Convert.ToInt32(txtQuality.Text.Trim());
                    return true;
                }
                catch (Exception)
                { MessageBox.Show("Invalid Quality Value"); }
                finally
                {
                    // This runs on both the success and the failure path.
                    GC.Collect();
                }
                // This is reached only after the catch, so false always means the text did not
                // parse and _quality was left unchanged.
                return false;
            }
        }

        /// <summary>
        /// This works like SetQuality but fills _timeout, which StartCapture receives in
        /// milliseconds according to the txtTimeout label. An unparsable value returns false and
        /// leaves the previous timeout in place.
        /// </summary>
        bool SetTimeout
        {
            get
            {
                try
                {
                    _timeout = Convert.ToInt32(txtTimeout.Text.Trim());
                    return true;
                }
                catch (Exception)
                { MessageBox.Show("Invalid Timeout Value"); }
                finally
                {
                    GC.Collect();
                }
                return false;
            }
        }

        /// <summary>
        /// The slots map bitmap1 to bitmap5 onto thumb, index, middle, ring and small, which become
        /// fingerprint1 to fingerprint5 at registration. Each stays null until its finger is
        /// captured.
        /// </summary>
        private Bitmap bitmap1;
        private Bitmap bitmap2;
        private Bitmap bitmap3;
        private Bitmap bitmap4;
        private Bitmap bitmap5;

        private void MainForm_Load(object sender, EventArgs e)
        {
            // This turns off the WinForms cross-thread check. The worker threads below still read
            // the quality and check box fields directly; their writes to controls go through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Device details appear here only after a successful Init.
            lblSerial.Text = "";
            ResetControl();
            // The event handlers are attached straight after construction, so attach and detach
            // notifications are handled before the user presses Init.
            _mfs100 = new MFS100();
            _mfs100.OnMFS100Attached += new MFS100.OnMFS100AttachedHandler(MFS100_OnMFS100Attached);
            _mfs100.OnMFS100Detached += new MFS100.OnMFS100DetachedHandler(MFS100_OnMFS100Detached);
            _mfs100.OnPreview += new MFS100.OnPreviewDataHandler(MFS100_OnPreview);
            _mfs100.OnCaptureCompleted += new MFS100.OnCaptureCompletedHandler(MFS100_OnCaptureCompleted);
            try
            {
                // If creation fails, the message is shown and loading continues. Later saves into
                // this folder then fail inside their own try blocks.
                if (!Directory.Exists(_dataPath)) { Directory.CreateDirectory(_dataPath); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MFS100_OnMFS100Attached()
        {
            // This only informs the user; the device is not initialized until the Init Scan button
            // is pressed.
            MessageBox.Show("MFS100 Attached and ready to initialize");
        }

        private void MFS100_OnMFS100Detached()
        {
            MessageBox.Show("MFS100 Detached");
        }

        /// <summary>
        /// Each preview frame starts a new thread that has the UI thread paint the image and
        /// quality.
        /// </summary>
        private void MFS100_OnPreview(FingerData fingerprintData)
        {
            // Invoke blocks this thread until the UI thread has painted the frame, so each preview
            // thread ends right after its frame is shown.
            Thread PreviewThread = new Thread(delegate ()
            {
                try
                {
                    // A null frame is skipped without touching the preview or the status text.
                    if (fingerprintData == null) return;
                    Invoke((MethodInvoker)delegate
                    {
                        pictureBoxPreview.Image = fingerprintData.FingerImage;
                        pictureBoxPreview.Refresh();
                        lblStatus.Text = "Quality: " + fingerprintData.Quality;
                        lblStatus.Refresh();
                    });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            });
            PreviewThread.Start();
        }

        /// <summary>
        /// The is* flag set by the capture button decides which finger slot gets this image. Each
        /// flag is cleared once used, so a repeated callback does not write to that slot again.
        /// The SDK calls it on its own thread, so it runs itself again on the UI thread.
        /// </summary>
        private void MFS100_OnCaptureCompleted(bool status, int errorCode, string errorMessage, FingerData fingerprintData)
        {
            if (InvokeRequired)
            {
                // Invoke waits while the UI thread runs this same method with identical arguments.
                // The return then stops the SDK thread from running the body a second time.
                Invoke(new MFS100.OnCaptureCompletedHandler(MFS100_OnCaptureCompleted), status, errorCode, errorMessage, fingerprintData);
                return;
            }
            try
            {
                // If status is false, no slot is touched and the finger flag stays set.
                if (status)
                {
                    if (isThumb)
                    {
                        pictureBoxThumb.Image = fingerprintData.FingerImage;
                        pictureBoxThumb.Refresh();
                        // The clone is kept for registration, separate from the image given to the
                        // picture box, so later changes to one do not affect the other.
                        bitmap1 = (Bitmap)fingerprintData.FingerImage.Clone();
                        isThumb = false;
                        // The flag is cleared before Save, so a failed save still leaves the slot
                        // filled but not re-armed. The exception then goes to the catch below.
                        fingerprintData.FingerImage.Save(_dataPath + "//thumb.png", ImageFormat.Png);
                    }
                    if (isIndex)
                    {
                        pictureBoxIndex.Image = fingerprintData.FingerImage;
                        pictureBoxIndex.Refresh();
                        bitmap2 = (Bitmap)fingerprintData.FingerImage.Clone();
                        isIndex = false;
                        fingerprintData.FingerImage.Save(_dataPath + "//index.png", ImageFormat.Png);
                    }
                    if (isMiddle)
                    {
                        pictureBoxMiddle.Image = fingerprintData.FingerImage;
                        pictureBoxMiddle.Refresh();
                        bitmap3 = (Bitmap)fingerprintData.FingerImage.Clone();
                        isMiddle = false;
                        fingerprintData.FingerImage.Save(_dataPath + "//middle.png", ImageFormat.Png);
                    }
                    if (isRing)
                    {
                        pictureBoxRing.Image = fingerprintData.FingerImage;
                        pictureBoxRing.Refresh();
                        bitmap4 = (Bitmap)fingerprintData.FingerImage.Clone();
                        isRing = false;
                        fingerprintData.FingerImage.Save(_dataPath + "//ring.png", ImageFormat.Png);
                    }
                    if (isSmall)
                    {
                        pictureBoxSmall.Image = fingerprintData.FingerImage;
                        pictureBoxSmall.Refresh();
                        bitmap5 = (Bitmap)fingerprintData.FingerImage.Clone();
                        isSmall = false;
                        fingerprintData.FingerImage.Save(_dataPath + "//small.png", ImageFormat.Png);
                    }

                    // This status line is built from the captured finger's image metrics,
                    // whichever slot received it.
                    string data = "Quality: " + fingerprintData.Quality + "     Nfiq: " + fingerprintData.Nfiq + "     Bpp: " + fingerprintData.Bpp + "     GrayScale:" + fingerprintData.GrayScale + "\nW(in):" + fingerprintData.InWidth + "     H(in):" + fingerprintData.InHeight + "     area(in):" + fingerprintData.InArea + "     Dpi/Ppi:" + fingerprintData.Resolution + "     Compress Ratio:" + fingerprintData.WSQCompressRatio + "     WSQ Info:" + fingerprintData.WSQInfo;
                    lblStatus.Text = data;
                    MessageBox.Show("Capture Success. Finger Data saved at Application Path");
                    // This only drops the local reference; the picture box still holds the
                    // FingerImage.
                    fingerprintData = null;
                }
                else
                {
                    lblStatus.Text = "Capture Failed: " + errorCode + " (" + errorMessage + ")";
                }
                lblStatus.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This runs after both success and failure, including after an exception was
                // shown.
                GC.Collect();
            }
        }

        /// <summary>
        /// This clears the form fields, the displayed images and bitmap1..bitmap5, so a later
        /// Register sends only prints captured since.
        /// </summary>
        private void ResetControl()
        {
            // Clearing the combo selections to -1 leaves SelectedItem null.
            // ComboBoxCenter_SelectedIndexChanged then skips the batch fetch, because its type
            // test fails.
            pictureBoxPreview.Image = null;
            lblStatus.Text = "";

            textBoxUsername.Text = "";
            comboBoxCenter.SelectedIndex = -1;
            comboBoxBatch.SelectedIndex = -1;
            textBoxName.Text = "";
            textBoxAdhaar.Text = "";
            pictureBoxThumb.Image = null;
            pictureBoxIndex.Image = null;
            pictureBoxMiddle.Image = null;
            pictureBoxRing.Image = null;
            pictureBoxSmall.Image = null;
            // With the slots null, Register cannot submit prints from before the reset; its first
            // MakeTransparent call throws instead.
            bitmap1 = bitmap2 = bitmap3 = bitmap4 = bitmap5 = null;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            ResetControl();
        }

        /// <summary>
        /// Every combo selection and all five bitmaps must be present. A null SelectedItem or an
        /// uncaptured finger throws NullReferenceException here; the catch shows its message, as
        /// it does for a failed registration.
        /// </summary>
        private async void buttonRegisterStudent_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Each DTO field is reassigned on every click, and the nesting is rebuilt each
                // time, so the serialized graph reflects the current form values.
                userDto.username = this.textBoxUsername.Text;

                centerDto.centerCode = this.comboBoxCenter.SelectedItem.ToString();

                batchDto.batchCode = this.comboBoxBatch.SelectedItem.ToString();

                studentDto.name = textBoxName.Text;
                studentDto.aadharNumber = textBoxAdhaar.Text;

                centerDto.userDto = userDto;
                batchDto.centerDto = centerDto;
                studentDto.batchDto = batchDto;

                // MakeTransparent with no argument changes the stored bitmaps themselves. The
                // clean_*.png files and the base64 payload both carry the altered image, and a
                // retry after a failed post applies it again to the same bitmaps.
                bitmap1.MakeTransparent();
                bitmap2.MakeTransparent();
                bitmap3.MakeTransparent();
                bitmap4.MakeTransparent();
                bitmap5.MakeTransparent();

                bitmap1.Save(_dataPath + "//clean_thumb.png", ImageFormat.Png);
                bitmap2.Save(_dataPath + "//clean_index.png", ImageFormat.Png);
                bitmap3.Save(_dataPath + "//clean_middle.png", ImageFormat.Png);
                bitmap4.Save(_dataPath + "//clean_ring.png", ImageFormat.Png);
                bitmap5.Save(_dataPath + "//clean_small.png", ImageFormat.Png);


                // CompressToPng shows its own message box on error and rethrows. The catch below
                // then shows the same text again, and nothing is posted.
                biometricsDto.fingerprint1 = CompressToPng(bitmap1);
                biometricsDto.fingerprint2 = CompressToPng(bitmap2);
                biometricsDto.fingerprint3 = CompressToPng(bitmap3);
                biometricsDto.fingerprint4 = CompressToPng(bitmap4);
                biometricsDto.fingerprint5 = CompressToPng(bitmap5);

                studentDto.biometricsDto = biometricsDto;

                // The await resumes on the UI thread, so the message box and ResetControl run
                // there. A non-success reply throws from the service with a fixed message, which
                // the catch displays.
                StudentDto student = await studentService.RegisterStudentAsync(studentDto);
                // If the reply body deserializes to null, reading student.studentid throws. The
                // catch shows that error, and the form is not reset.
                MessageBox.Show($"Registered Student:\nStudent Id: {student.studentid}\nName: {student.name}\nAdhaar: {student.aadharNumber}");
                // The reset happens only after a successful reply, so a failed registration keeps
                // the inputs and captures for another try.
                ResetControl();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonVersion_Click(object sender, EventArgs e)
        {
            try
            {
                // This throws, and the catch reports it, if _mfs100 was never created.
                string sdkVersion = _mfs100.GetSDKVersion();
                MessageBox.Show("SDK Version: " + sdkVersion);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonCaptureThumb_Click(object sender, EventArgs e)
        {
            try
            {
                // The templates are cleared even if the parse checks below return early.
                _isoTemplate = null;
                _ansiTemplate = null;
                // If either parse fails, the method returns before any flag changes, so the flags
                // from an earlier capture remain as they were.
                if (!SetQuality) return;
                if (!SetTimeout) return;
                // Exactly one flag is set, so the completion handler fills only the thumb slot.
                isThumb = true;
                isIndex = false;
                isMiddle = false;
                isRing = false;
                isSmall = false;
                // A zero return only means the capture started; the image arrives later through
                // MFS100_OnCaptureCompleted. On a nonzero return the thumb flag stays set.
                int ret = _mfs100.StartCapture(_quality, _timeout, chkShowPreview.Checked);
                if (ret != 0)
                {
                    MessageBox.Show("Start Capture failed: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Each capture button sets exactly one of these flags before StartCapture.
        /// MFS100_OnCaptureCompleted reads each flag and clears the ones it uses.
        /// </summary>
        bool isThumb, isIndex, isMiddle, isRing, isSmall;
        private void buttonCaptureIndex_Click(object sender, EventArgs e)
        {
            try
            {
                _isoTemplate = null;
                _ansiTemplate = null;
                if (!SetQuality) return;
                if (!SetTimeout) return;
                isThumb = false;
                isIndex = true;
                isMiddle = false;
                isRing = false;
                isSmall = false;
                // This uses the same start sequence as the thumb button. Only the index flag
                // differs, so the result lands in pictureBoxIndex and bitmap2.
                int ret = _mfs100.StartCapture(_quality, _timeout, chkShowPreview.Checked);
                if (ret != 0)
                {
                    MessageBox.Show("Start Capture failed: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        private void buttonCaptureMiddle_Click(object sender, EventArgs e)
        {
            try
            {
                _isoTemplate = null;
                _ansiTemplate = null;
                if (!SetQuality) return;
                if (!SetTimeout) return;
                isThumb = false;
                isIndex = false;
                isMiddle = true;
                isRing = false;
                isSmall = false;

                // This uses the same start sequence; the result goes to pictureBoxMiddle and
                // bitmap3.
                int ret = _mfs100.StartCapture(_quality, _timeout, chkShowPreview.Checked);
                if (ret != 0)
                {
                    MessageBox.Show("Start Capture failed: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        private void buttonCaptureRing_Click(object sender, EventArgs e)
        {
            try
            {
                _isoTemplate = null;
                _ansiTemplate = null;
                if (!SetQuality) return;
                if (!SetTimeout) return;
                isThumb = false;
                isIndex = false;
                isMiddle = false;
                isRing = true;
                isSmall = false;
                // This uses the same start sequence; the result goes to pictureBoxRing and
                // bitmap4.
                int ret = _mfs100.StartCapture(_quality, _timeout, chkShowPreview.Checked);
                if (ret != 0)
                {
                    MessageBox.Show("Start Capture failed: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        private void buttonCaptureSmall_Click(object sender, EventArgs e)
        {
            try
            {
                _isoTemplate = null;
                _ansiTemplate = null;
                if (!SetQuality) return;
                if (!SetTimeout) return;
                isThumb = false;
                isIndex = false;
                isMiddle = false;
                isRing = false;
                isSmall = true;
                // This uses the same start sequence; the result goes to pictureBoxSmall and
                // bitmap5.
                int ret = _mfs100.StartCapture(_quality, _timeout, chkShowPreview.Checked);
                if (ret != 0)
                {
                    MessageBox.Show("Start Capture failed: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        private void buttonCheckDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // This only reports the connection state; it does not initialize the device.
                bool isDevicePresent = _mfs100.IsConnected();
                MessageBox.Show(isDevicePresent == true ? "Device Connected" : "Device Not Connected");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonInitScan_Click(object sender, EventArgs e)
        {
            try
            {
                int ret = _mfs100.Init();
                if (ret != 0)
                {
                    MessageBox.Show("Init failed: " + _mfs100.GetErrorMsg(ret));
                }
                else
                {
                    // Device info is read only after Init returns 0. A null result blanks the
                    // serial label instead of showing stale details.
                    _deviceInfo = _mfs100.GetDeviceInfo();
                    if (_deviceInfo != null)
                    {
                        lblSerial.Text = "SERIAL NO.: " + _deviceInfo.SerialNo + "     MAKE: " +
                                        _deviceInfo.Make + "     MODEL: " + _deviceInfo.Model +
                                        "\r\n                        WIDTH: " + _deviceInfo.Width +
                                        "     HEIGHT: " + _deviceInfo.Height +
                                        "     CERT: " + _mfs100.GetCertification();
                    }
                    else
                    {
                        lblSerial.Text = "";
                    }
                    // This passes the success code 0 to GetErrorMsg and shows the SDK's text for
                    // it.
                    MessageBox.Show("Init Success: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        private void buttonUninitScan_Click(object sender, EventArgs e)
        {
            try
            {
                // This reports the SDK result. lblSerial keeps the details from the last
                // successful Init.
                int ret = _mfs100.Uninit();
                if (ret != 0)
                {
                    MessageBox.Show("Uninit failed: " + _mfs100.GetErrorMsg(ret));
                }
                else
                {
                    MessageBox.Show("Uninit Success: " + _mfs100.GetErrorMsg(ret));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }

        private async void textBoxUsername_LostFocus(object sender, EventArgs e)
        {

            // An empty box triggers no request and leaves the center list as it was.
            if (this.textBoxUsername.Text.Length > 0)
            {
                try
                {
                    string username = this.textBoxUsername.Text;

                    // Fetch centers asynchronously using the service
                    List<CenterDto> centers = await studentService.FetchCentersAsync(username);

                    // Populate the ComboBox with the fetched centers
                    PopulateCenterComboBox(centers);
                }
                catch (Exception ex)
                {
                    // Handle any errors that occurred during the fetch operation
                    MessageBox.Show("Failed to fetch centers: " + ex.Message);
                }
            }
        }

        // Helper method to populate the Center ComboBox with the fetched centers
        private void PopulateCenterComboBox(List<CenterDto> centers)
        {
            // Clear the existing items in the ComboBox
            this.comboBoxCenter.Items.Clear();

            // Add each center's center code to the ComboBox
            foreach (CenterDto center in centers)
            {
                // If the service returns null, the foreach throws here. Since this is called
                // inside the handler's try, the user sees "Failed to fetch centers". Clearing
                // first replaces the design-time Center A to C entries.
                this.comboBoxCenter.Items.Add(center.centerCode);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This releases the device instance created in MainForm_Load when the window closes.
            _mfs100.Dispose();
        }

        private void btnAutoCapture_Click(object sender, EventArgs e)
        {
            // This first reset runs on the UI thread before the worker starts. The worker repeats
            // it through Invoke.
            ResetControl();
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    FingerData CapturedFingerData = null;
                    _isoTemplate = null;
                    _ansiTemplate = null;
                    Invoke((MethodInvoker)ResetControl);
                    // Only quality is re-parsed. _timeout keeps its last parsed value, or 10000 if
                    // none has been parsed yet.
                    if (!SetQuality) return;
                    // The capture is returned through the ref parameter. Running it on this worker
                    // thread keeps the UI thread free while the call is in progress.
                    int ret = _mfs100.AutoCapture(ref CapturedFingerData, _timeout, chkShowPreview.Checked, chkIsDetectFinger.Checked);//timeout,checkfinger
                    if (ret != 0)
                    {
                        MessageBox.Show("Auto Capture failed: " + _mfs100.GetErrorMsg(ret));
                    }
                    else
                    {
                        // These six outputs go to fixed file names, so each auto capture
                        // overwrites the files from the previous one. If any write throws, the
                        // templates below are not copied and the catch reports the error.
                        File.WriteAllBytes(_dataPath + "//ISOTemplate.iso", CapturedFingerData.ISOTemplate);
                        File.WriteAllBytes(_dataPath + "//ISOImage.iso", CapturedFingerData.ISOImage);
                        File.WriteAllBytes(_dataPath + "//AnsiTemplate.ansi", CapturedFingerData.ANSITemplate);
                        File.WriteAllBytes(_dataPath + "//RawData.raw", CapturedFingerData.RawData);
                        CapturedFingerData.FingerImage.Save(_dataPath + "//FingerImage.bmp", ImageFormat.Bmp);
                        File.WriteAllBytes(_dataPath + "//WSQImage.wsq", CapturedFingerData.WSQImage);
                        // Copying into fresh arrays gives the form its own template buffers,
                        // separate from CapturedFingerData.
                        _isoTemplate = new byte[CapturedFingerData.ISOTemplate.Length];
                        CapturedFingerData.ISOTemplate.CopyTo(_isoTemplate, 0);
                        _ansiTemplate = new byte[CapturedFingerData.ANSITemplate.Length];
                        CapturedFingerData.ANSITemplate.CopyTo(_ansiTemplate, 0);

                        string data = "Quality: " + CapturedFingerData.Quality + "     Nfiq: " + CapturedFingerData.Nfiq + "     Bpp: " + CapturedFingerData.Bpp + "     GrayScale:" + CapturedFingerData.GrayScale + "\nW(in):" + CapturedFingerData.InWidth + "     H(in):" + CapturedFingerData.InHeight + "     area(in):" + CapturedFingerData.InArea + "     Dpi/Ppi:" + CapturedFingerData.Resolution + "     Compress Ratio:" + CapturedFingerData.WSQCompressRatio + "     WSQ Info:" + CapturedFingerData.WSQInfo;
                        // The status label is written through Invoke, so the UI thread applies the
                        // change.
                        Invoke((MethodInvoker)delegate { lblStatus.Text = data; });
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    MessageBox.Show(ex.Message);
                }
            });
            thread.Start();
        }

        private async void ComboBoxCenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type test filters out a null SelectedItem. For example, after ResetControl sets
            // the index to -1, no batch request is sent.
            if (comboBoxCenter.SelectedItem is string selectedCenterCode)
            {
                try
                {
                    // Fetch batches asynchronously using the service
                    List<BatchDto> batches = await studentService.FetchBatchesAsync(selectedCenterCode);

                    // Populate the ComboBox with the fetched batches
                    PopulateBatchComboBox(batches);
                }
                catch (Exception ex)
                {
                    // Handle any errors that occurred during the fetch operation
                    MessageBox.Show("Failed to fetch batches: " + ex.Message);
                }
            }
        }

        // Helper method to populate the Batch ComboBox with the fetched batches
        private void PopulateBatchComboBox(List<BatchDto> batches)
        {
            // Clear the existing items in the ComboBox
            this.comboBoxBatch.Items.Clear();

            // Add each batch's batch code to the ComboBox
            foreach (BatchDto batch in batches)
            {
                // A null batch list throws here, inside the handler's try, so the user sees
                // "Failed to fetch batches". The design-time Batch 1 to 3 entries are replaced.
                this.comboBoxBatch.Items.Add(batch.batchCode);
            }
        }

        /// <summary>
        /// This returns a data URI, "data:image/png;base64," followed by the lossless PNG bytes
        /// encoded as base64. For example, 300 PNG bytes become 400 base64 characters.
        /// </summary>
        public string CompressToPng(Bitmap bitmap)
        {
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // Save the Bitmap as a PNG directly into the MemoryStream  
                    bitmap.Save(memoryStream, ImageFormat.Png);

                    // Get the byte array from the MemoryStream  
                    byte[] pngBytes = memoryStream.ToArray();

                    // Convert the byte array to a Base64 string  
                    string base64String = Convert.ToBase64String(pngBytes);

                    // Prepend the base64 string with the MIME type for an image  
                    string base64Image = "data:image/png;base64," + base64String;

                    // Return the base64 string representation  
                    return base64Image;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error compressing image: " + ex.Message);
                // Only the message is carried over. The original exception type and inner
                // exception are not attached.
                throw new Exception(ex.Message);
            }
        }


    }
}
