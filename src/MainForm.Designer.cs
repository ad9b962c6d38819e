namespace MantraSampleWinFormsApp
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxStudentDetails = new System.Windows.Forms.GroupBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonRegisterStudent = new System.Windows.Forms.Button();
            this.textBoxAdhaar = new System.Windows.Forms.TextBox();
            this.labelAdhaarNumber = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.comboBoxBatch = new System.Windows.Forms.ComboBox();
            this.labelBatch = new System.Windows.Forms.Label();
            this.comboBoxCenter = new System.Windows.Forms.ComboBox();
            this.labelCenter = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.groupBoxDeviceOperations = new System.Windows.Forms.GroupBox();
            this.buttonUninitScan = new System.Windows.Forms.Button();
            this.buttonVersion = new System.Windows.Forms.Button();
            this.buttonCheckDevice = new System.Windows.Forms.Button();
            this.buttonInitScan = new System.Windows.Forms.Button();
            this.btnAutoCapture = new System.Windows.Forms.Button();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQuality = new System.Windows.Forms.TextBox();
            this.chkIsDetectFinger = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.chkShowPreview = new System.Windows.Forms.CheckBox();
            this.groupBoxFingerprintScans = new System.Windows.Forms.GroupBox();
            this.groupBoxSmall = new System.Windows.Forms.GroupBox();
            this.buttonCaptureSmall = new System.Windows.Forms.Button();
            this.pictureBoxSmall = new System.Windows.Forms.PictureBox();
            this.groupBoxRing = new System.Windows.Forms.GroupBox();
            this.buttonCaptureRing = new System.Windows.Forms.Button();
            this.pictureBoxRing = new System.Windows.Forms.PictureBox();
            this.groupBoxMiddle = new System.Windows.Forms.GroupBox();
            this.buttonCaptureMiddle = new System.Windows.Forms.Button();
            this.pictureBoxMiddle = new System.Windows.Forms.PictureBox();
            this.groupBoxIndex = new System.Windows.Forms.GroupBox();
            this.buttonCaptureIndex = new System.Windows.Forms.Button();
            this.pictureBoxIndex = new System.Windows.Forms.PictureBox();
            this.groupBoxThumb = new System.Windows.Forms.GroupBox();
            this.buttonCaptureThumb = new System.Windows.Forms.Button();
            this.pictureBoxThumb = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.heading = new System.Windows.Forms.Label();
            this.groupBoxStudentDetails.SuspendLayout();
            this.groupBoxDeviceOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.groupBoxFingerprintScans.SuspendLayout();
            this.groupBoxSmall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmall)).BeginInit();
            this.groupBoxRing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRing)).BeginInit();
            this.groupBoxMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMiddle)).BeginInit();
            this.groupBoxIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndex)).BeginInit();
            this.groupBoxThumb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumb)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxStudentDetails
            // 
            this.groupBoxStudentDetails.Controls.Add(this.buttonReset);
            this.groupBoxStudentDetails.Controls.Add(this.buttonRegisterStudent);
            this.groupBoxStudentDetails.Controls.Add(this.textBoxAdhaar);
            this.groupBoxStudentDetails.Controls.Add(this.labelAdhaarNumber);
            this.groupBoxStudentDetails.Controls.Add(this.textBoxName);
            this.groupBoxStudentDetails.Controls.Add(this.labelName);
            this.groupBoxStudentDetails.Controls.Add(this.comboBoxBatch);
            this.groupBoxStudentDetails.Controls.Add(this.labelBatch);
            this.groupBoxStudentDetails.Controls.Add(this.comboBoxCenter);
            this.groupBoxStudentDetails.Controls.Add(this.labelCenter);
            this.groupBoxStudentDetails.Controls.Add(this.textBoxUsername);
            this.groupBoxStudentDetails.Controls.Add(this.labelUsername);
            this.groupBoxStudentDetails.Location = new System.Drawing.Point(72, 91);
            this.groupBoxStudentDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxStudentDetails.Name = "groupBoxStudentDetails";
            this.groupBoxStudentDetails.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxStudentDetails.Size = new System.Drawing.Size(407, 380);
            this.groupBoxStudentDetails.TabIndex = 0;
            this.groupBoxStudentDetails.TabStop = false;
            this.groupBoxStudentDetails.Text = "Student Details";
            // 
            // buttonReset
            // 
            this.buttonReset.BackColor = System.Drawing.Color.DarkOrchid;
            this.buttonReset.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonReset.Location = new System.Drawing.Point(293, 288);
            this.buttonReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 42);
            this.buttonReset.TabIndex = 11;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = false;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonRegisterStudent
            // 
            this.buttonRegisterStudent.BackColor = System.Drawing.Color.DarkOrchid;
            this.buttonRegisterStudent.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonRegisterStudent.Location = new System.Drawing.Point(159, 288);
            this.buttonRegisterStudent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRegisterStudent.Name = "buttonRegisterStudent";
            this.buttonRegisterStudent.Size = new System.Drawing.Size(113, 42);
            this.buttonRegisterStudent.TabIndex = 10;
            this.buttonRegisterStudent.Text = "Register";
            this.buttonRegisterStudent.UseVisualStyleBackColor = false;
            this.buttonRegisterStudent.Click += new System.EventHandler(this.buttonRegisterStudent_Click_1);
            // 
            // textBoxAdhaar
            // 
            this.textBoxAdhaar.Location = new System.Drawing.Point(168, 236);
            this.textBoxAdhaar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxAdhaar.Name = "textBoxAdhaar";
            this.textBoxAdhaar.Size = new System.Drawing.Size(200, 22);
            this.textBoxAdhaar.TabIndex = 9;
            // 
            // labelAdhaarNumber
            // 
            this.labelAdhaarNumber.AutoSize = true;
            this.labelAdhaarNumber.Location = new System.Drawing.Point(34, 243);
            this.labelAdhaarNumber.Name = "labelAdhaarNumber";
            this.labelAdhaarNumber.Size = new System.Drawing.Size(81, 16);
            this.labelAdhaarNumber.TabIndex = 8;
            this.labelAdhaarNumber.Text = "Adhaar No. :";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(168, 194);
            this.textBoxName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 22);
            this.textBoxName.TabIndex = 7;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(34, 201);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(50, 16);
            this.labelName.TabIndex = 6;
            this.labelName.Text = "Name :";
            // 
            // comboBoxBatch
            // 
            this.comboBoxBatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBatch.FormattingEnabled = true;
            this.comboBoxBatch.Items.AddRange(new object[] {
            "Batch 1",
            "Batch 2",
            "Batch 3"});
            this.comboBoxBatch.Location = new System.Drawing.Point(168, 150);
            this.comboBoxBatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxBatch.Name = "comboBoxBatch";
            this.comboBoxBatch.Size = new System.Drawing.Size(200, 24);
            this.comboBoxBatch.TabIndex = 5;
            // 
            // labelBatch
            // 
            this.labelBatch.AutoSize = true;
            this.labelBatch.Location = new System.Drawing.Point(34, 158);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new System.Drawing.Size(47, 16);
            this.labelBatch.TabIndex = 4;
            this.labelBatch.Text = "Batch :";
            // 
            // comboBoxCenter
            // 
            this.comboBoxCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCenter.FormattingEnabled = true;
            this.comboBoxCenter.Items.AddRange(new object[] {
            "Center A",
            "Center B",
            "Center C"});
            this.comboBoxCenter.Location = new System.Drawing.Point(168, 104);
            this.comboBoxCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxCenter.Name = "comboBoxCenter";
            this.comboBoxCenter.Size = new System.Drawing.Size(200, 24);
            this.comboBoxCenter.TabIndex = 3;
            this.comboBoxCenter.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCenter_SelectedIndexChanged);
            // 
            // labelCenter
            // 
            this.labelCenter.AutoSize = true;
            this.labelCenter.Location = new System.Drawing.Point(34, 112);
            this.labelCenter.Name = "labelCenter";
            this.labelCenter.Size = new System.Drawing.Size(52, 16);
            this.labelCenter.TabIndex = 2;
            this.labelCenter.Text = "Center :";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(168, 60);
            this.textBoxUsername.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(200, 22);
            this.textBoxUsername.TabIndex = 1;
            this.textBoxUsername.LostFocus += new System.EventHandler(this.textBoxUsername_LostFocus);
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(34, 69);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(76, 16);
            this.labelUsername.TabIndex = 0;
            this.labelUsername.Text = "Username :";
            // 
            // groupBoxDeviceOperations
            // 
            this.groupBoxDeviceOperations.Controls.Add(this.buttonUninitScan);
            this.groupBoxDeviceOperations.Controls.Add(this.buttonVersion);
            this.groupBoxDeviceOperations.Controls.Add(this.buttonCheckDevice);
            this.groupBoxDeviceOperations.Controls.Add(this.buttonInitScan);
            this.groupBoxDeviceOperations.Controls.Add(this.btnAutoCapture);
            this.groupBoxDeviceOperations.Controls.Add(this.pictureBoxPreview);
            this.groupBoxDeviceOperations.Controls.Add(this.label1);
            this.groupBoxDeviceOperations.Controls.Add(this.txtQuality);
            this.groupBoxDeviceOperations.Controls.Add(this.chkIsDetectFinger);
            this.groupBoxDeviceOperations.Controls.Add(this.label2);
            this.groupBoxDeviceOperations.Controls.Add(this.txtTimeout);
            this.groupBoxDeviceOperations.Controls.Add(this.chkShowPreview);
            this.groupBoxDeviceOperations.Location = new System.Drawing.Point(542, 81);
            this.groupBoxDeviceOperations.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxDeviceOperations.Name = "groupBoxDeviceOperations";
            this.groupBoxDeviceOperations.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxDeviceOperations.Size = new System.Drawing.Size(407, 390);
            this.groupBoxDeviceOperations.TabIndex = 1;
            this.groupBoxDeviceOperations.TabStop = false;
            this.groupBoxDeviceOperations.Text = "Device Operations";
            // 
            // buttonUninitScan
            // 
            this.buttonUninitScan.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonUninitScan.Location = new System.Drawing.Point(243, 286);
            this.buttonUninitScan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonUninitScan.Name = "buttonUninitScan";
            this.buttonUninitScan.Size = new System.Drawing.Size(127, 36);
            this.buttonUninitScan.TabIndex = 9;
            this.buttonUninitScan.Text = "Uninit Scan";
            this.buttonUninitScan.UseVisualStyleBackColor = false;
            this.buttonUninitScan.Click += new System.EventHandler(this.buttonUninitScan_Click);
            // 
            // buttonVersion
            // 
            this.buttonVersion.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonVersion.Location = new System.Drawing.Point(243, 111);
            this.buttonVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonVersion.Name = "buttonVersion";
            this.buttonVersion.Size = new System.Drawing.Size(127, 38);
            this.buttonVersion.TabIndex = 3;
            this.buttonVersion.Text = "Version";
            this.buttonVersion.UseVisualStyleBackColor = false;
            this.buttonVersion.Click += new System.EventHandler(this.buttonVersion_Click);
            // 
            // buttonCheckDevice
            // 
            this.buttonCheckDevice.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonCheckDevice.Location = new System.Drawing.Point(243, 167);
            this.buttonCheckDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCheckDevice.Name = "buttonCheckDevice";
            this.buttonCheckDevice.Size = new System.Drawing.Size(127, 38);
            this.buttonCheckDevice.TabIndex = 2;
            this.buttonCheckDevice.Text = "Check Device";
            this.buttonCheckDevice.UseVisualStyleBackColor = false;
            this.buttonCheckDevice.Click += new System.EventHandler(this.buttonCheckDevice_Click);
            // 
            // buttonInitScan
            // 
            this.buttonInitScan.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonInitScan.Location = new System.Drawing.Point(243, 227);
            this.buttonInitScan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonInitScan.Name = "buttonInitScan";
            this.buttonInitScan.Size = new System.Drawing.Size(127, 36);
            this.buttonInitScan.TabIndex = 1;
            this.buttonInitScan.Text = "Init Scan";
            this.buttonInitScan.UseVisualStyleBackColor = false;
            this.buttonInitScan.Click += new System.EventHandler(this.buttonInitScan_Click);
            // 
            // btnAutoCapture
            // 
            this.btnAutoCapture.Location = new System.Drawing.Point(21, 330);
            this.btnAutoCapture.Margin = new System.Windows.Forms.Padding(4);
            this.btnAutoCapture.Name = "btnAutoCapture";
            this.btnAutoCapture.Size = new System.Drawing.Size(101, 38);
            this.btnAutoCapture.TabIndex = 12;
            this.btnAutoCapture.Text = "Auto Capture";
            this.btnAutoCapture.UseVisualStyleBackColor = true;
            this.btnAutoCapture.Click += new System.EventHandler(this.btnAutoCapture_Click);
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPreview.Location = new System.Drawing.Point(21, 111);
            this.pictureBoxPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(185, 211);
            this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(99, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Quality (1 to 100):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQuality
            // 
            this.txtQuality.Location = new System.Drawing.Point(231, 30);
            this.txtQuality.Margin = new System.Windows.Forms.Padding(4);
            this.txtQuality.Name = "txtQuality";
            this.txtQuality.Size = new System.Drawing.Size(139, 22);
            this.txtQuality.TabIndex = 6;
            this.txtQuality.Text = "55";
            // 
            // chkIsDetectFinger
            // 
            this.chkIsDetectFinger.Checked = true;
            this.chkIsDetectFinger.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsDetectFinger.Location = new System.Drawing.Point(276, 330);
            this.chkIsDetectFinger.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsDetectFinger.Name = "chkIsDetectFinger";
            this.chkIsDetectFinger.Size = new System.Drawing.Size(131, 30);
            this.chkIsDetectFinger.TabIndex = 11;
            this.chkIsDetectFinger.Text = "Detect Finger";
            this.chkIsDetectFinger.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(118, 66);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Timeout (ms):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(231, 60);
            this.txtTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(139, 22);
            this.txtTimeout.TabIndex = 8;
            this.txtTimeout.Text = "10000";
            // 
            // chkShowPreview
            // 
            this.chkShowPreview.Checked = true;
            this.chkShowPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPreview.Location = new System.Drawing.Point(137, 330);
            this.chkShowPreview.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowPreview.Name = "chkShowPreview";
            this.chkShowPreview.Size = new System.Drawing.Size(131, 30);
            this.chkShowPreview.TabIndex = 4;
            this.chkShowPreview.Text = "Show Preview";
            this.chkShowPreview.UseVisualStyleBackColor = true;
            // 
            // groupBoxFingerprintScans
            // 
            this.groupBoxFingerprintScans.Controls.Add(this.groupBoxSmall);
            this.groupBoxFingerprintScans.Controls.Add(this.groupBoxRing);
            this.groupBoxFingerprintScans.Controls.Add(this.groupBoxMiddle);
            this.groupBoxFingerprintScans.Controls.Add(this.groupBoxIndex);
            this.groupBoxFingerprintScans.Controls.Add(this.groupBoxThumb);
            this.groupBoxFingerprintScans.Location = new System.Drawing.Point(48, 475);
            this.groupBoxFingerprintScans.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxFingerprintScans.Name = "groupBoxFingerprintScans";
            this.groupBoxFingerprintScans.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxFingerprintScans.Size = new System.Drawing.Size(926, 302);
            this.groupBoxFingerprintScans.TabIndex = 2;
            this.groupBoxFingerprintScans.TabStop = false;
            this.groupBoxFingerprintScans.Text = "Fingerprint Scans";
            // 
            // groupBoxSmall
            // 
            this.groupBoxSmall.Controls.Add(this.buttonCaptureSmall);
            this.groupBoxSmall.Controls.Add(this.pictureBoxSmall);
            this.groupBoxSmall.Location = new System.Drawing.Point(736, 26);
            this.groupBoxSmall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxSmall.Name = "groupBoxSmall";
            this.groupBoxSmall.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxSmall.Size = new System.Drawing.Size(165, 245);
            this.groupBoxSmall.TabIndex = 4;
            this.groupBoxSmall.TabStop = false;
            this.groupBoxSmall.Text = "Small";
            // 
            // buttonCaptureSmall
            // 
            this.buttonCaptureSmall.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonCaptureSmall.Location = new System.Drawing.Point(18, 196);
            this.buttonCaptureSmall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCaptureSmall.Name = "buttonCaptureSmall";
            this.buttonCaptureSmall.Size = new System.Drawing.Size(130, 35);
            this.buttonCaptureSmall.TabIndex = 1;
            this.buttonCaptureSmall.Text = "Capture";
            this.buttonCaptureSmall.UseVisualStyleBackColor = false;
            this.buttonCaptureSmall.Click += new System.EventHandler(this.buttonCaptureSmall_Click);
            // 
            // pictureBoxSmall
            // 
            this.pictureBoxSmall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSmall.Location = new System.Drawing.Point(18, 33);
            this.pictureBoxSmall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxSmall.Name = "pictureBoxSmall";
            this.pictureBoxSmall.Size = new System.Drawing.Size(130, 155);
            this.pictureBoxSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSmall.TabIndex = 0;
            this.pictureBoxSmall.TabStop = false;
            // 
            // groupBoxRing
            // 
            this.groupBoxRing.Controls.Add(this.buttonCaptureRing);
            this.groupBoxRing.Controls.Add(this.pictureBoxRing);
            this.groupBoxRing.Location = new System.Drawing.Point(552, 26);
            this.groupBoxRing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxRing.Name = "groupBoxRing";
            this.groupBoxRing.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxRing.Size = new System.Drawing.Size(165, 245);
            this.groupBoxRing.TabIndex = 3;
            this.groupBoxRing.TabStop = false;
            this.groupBoxRing.Text = "Ring";
            // 
            // buttonCaptureRing
            // 
            this.buttonCaptureRing.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonCaptureRing.Location = new System.Drawing.Point(18, 196);
            this.buttonCaptureRing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCaptureRing.Name = "buttonCaptureRing";
            this.buttonCaptureRing.Size = new System.Drawing.Size(130, 35);
            this.buttonCaptureRing.TabIndex = 1;
            this.buttonCaptureRing.Text = "Capture";
            this.buttonCaptureRing.UseVisualStyleBackColor = false;
            this.buttonCaptureRing.Click += new System.EventHandler(this.buttonCaptureRing_Click);
            // 
            // pictureBoxRing
            // 
            this.pictureBoxRing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxRing.Location = new System.Drawing.Point(18, 35);
            this.pictureBoxRing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxRing.Name = "pictureBoxRing";
            this.pictureBoxRing.Size = new System.Drawing.Size(130, 155);
            this.pictureBoxRing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRing.TabIndex = 0;
            this.pictureBoxRing.TabStop = false;
            // 
            // groupBoxMiddle
            // 
            this.groupBoxMiddle.Controls.Add(this.buttonCaptureMiddle);
            this.groupBoxMiddle.Controls.Add(this.pictureBoxMiddle);
            this.groupBoxMiddle.Location = new System.Drawing.Point(368, 26);
            this.groupBoxMiddle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxMiddle.Name = "groupBoxMiddle";
            this.groupBoxMiddle.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxMiddle.Size = new System.Drawing.Size(165, 245);
            this.groupBoxMiddle.TabIndex = 2;
            this.groupBoxMiddle.TabStop = false;
            this.groupBoxMiddle.Text = "Middle";
            // 
            // buttonCaptureMiddle
            // 
            this.buttonCaptureMiddle.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonCaptureMiddle.Location = new System.Drawing.Point(13, 196);
            this.buttonCaptureMiddle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCaptureMiddle.Name = "buttonCaptureMiddle";
            this.buttonCaptureMiddle.Size = new System.Drawing.Size(130, 35);
            this.buttonCaptureMiddle.TabIndex = 1;
            this.buttonCaptureMiddle.Text = "Capture";
            this.buttonCaptureMiddle.UseVisualStyleBackColor = false;
            this.buttonCaptureMiddle.Click += new System.EventHandler(this.buttonCaptureMiddle_Click);
            // 
            // pictureBoxMiddle
            // 
            this.pictureBoxMiddle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxMiddle.Location = new System.Drawing.Point(13, 33);
            this.pictureBoxMiddle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxMiddle.Name = "pictureBoxMiddle";
            this.pictureBoxMiddle.Size = new System.Drawing.Size(130, 155);
            this.pictureBoxMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMiddle.TabIndex = 0;
            this.pictureBoxMiddle.TabStop = false;
            // 
            // groupBoxIndex
            // 
            this.groupBoxIndex.Controls.Add(this.buttonCaptureIndex);
            this.groupBoxIndex.Controls.Add(this.pictureBoxIndex);
            this.groupBoxIndex.Location = new System.Drawing.Point(183, 26);
            this.groupBoxIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxIndex.Name = "groupBoxIndex";
            this.groupBoxIndex.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxIndex.Size = new System.Drawing.Size(165, 245);
            this.groupBoxIndex.TabIndex = 1;
            this.groupBoxIndex.TabStop = false;
            this.groupBoxIndex.Text = "Index";
            // 
            // buttonCaptureIndex
            // 
            this.buttonCaptureIndex.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonCaptureIndex.Location = new System.Drawing.Point(18, 198);
            this.buttonCaptureIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCaptureIndex.Name = "buttonCaptureIndex";
            this.buttonCaptureIndex.Size = new System.Drawing.Size(130, 35);
            this.buttonCaptureIndex.TabIndex = 1;
            this.buttonCaptureIndex.Text = "Capture";
            this.buttonCaptureIndex.UseVisualStyleBackColor = false;
            this.buttonCaptureIndex.Click += new System.EventHandler(this.buttonCaptureIndex_Click);
            // 
            // pictureBoxIndex
            // 
            this.pictureBoxIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxIndex.Location = new System.Drawing.Point(18, 37);
            this.pictureBoxIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxIndex.Name = "pictureBoxIndex";
            this.pictureBoxIndex.Size = new System.Drawing.Size(130, 155);
            this.pictureBoxIndex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIndex.TabIndex = 0;
            this.pictureBoxIndex.TabStop = false;
            // 
            // groupBoxThumb
            // 
            this.groupBoxThumb.Controls.Add(this.buttonCaptureThumb);
            this.groupBoxThumb.Controls.Add(this.pictureBoxThumb);
            this.groupBoxThumb.Location = new System.Drawing.Point(6, 28);
            this.groupBoxThumb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxThumb.Name = "groupBoxThumb";
            this.groupBoxThumb.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxThumb.Size = new System.Drawing.Size(165, 245);
            this.groupBoxThumb.TabIndex = 0;
            this.groupBoxThumb.TabStop = false;
            this.groupBoxThumb.Text = "Thumb";
            // 
            // buttonCaptureThumb
            // 
            this.buttonCaptureThumb.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.buttonCaptureThumb.Location = new System.Drawing.Point(18, 191);
            this.buttonCaptureThumb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCaptureThumb.Name = "buttonCaptureThumb";
            this.buttonCaptureThumb.Size = new System.Drawing.Size(130, 35);
            this.buttonCaptureThumb.TabIndex = 1;
            this.buttonCaptureThumb.Text = "Capture";
            this.buttonCaptureThumb.UseVisualStyleBackColor = false;
            this.buttonCaptureThumb.Click += new System.EventHandler(this.buttonCaptureThumb_Click);
            // 
            // pictureBoxThumb
            // 
            this.pictureBoxThumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxThumb.Location = new System.Drawing.Point(18, 28);
            this.pictureBoxThumb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxThumb.Name = "pictureBoxThumb";
            this.pictureBoxThumb.Size = new System.Drawing.Size(130, 155);
            this.pictureBoxThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxThumb.TabIndex = 0;
            this.pictureBoxThumb.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.Location = new System.Drawing.Point(280, 756);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(708, 37);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.Text = "Status";
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(457, 12);
            this.lblSerial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(542, 65);
            this.lblSerial.TabIndex = 17;
            this.lblSerial.Text = "Serial";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // heading
            // 
            this.heading.AutoSize = true;
            this.heading.Font = new System.Drawing.Font("Modern No. 20", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.heading.Location = new System.Drawing.Point(48, 24);
            this.heading.Name = "heading";
            this.heading.Size = new System.Drawing.Size(362, 31);
            this.heading.TabIndex = 18;
            this.heading.Text = "Student Registration Form";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1004, 804);
            this.Controls.Add(this.heading);
            this.Controls.Add(this.groupBoxStudentDetails);
            this.Controls.Add(this.groupBoxDeviceOperations);
            this.Controls.Add(this.groupBoxFingerprintScans);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblStatus);
            this.Location = new System.Drawing.Point(15, 15);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trident";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBoxStudentDetails.ResumeLayout(false);
            this.groupBoxStudentDetails.PerformLayout();
            this.groupBoxDeviceOperations.ResumeLayout(false);
            this.groupBoxDeviceOperations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.groupBoxFingerprintScans.ResumeLayout(false);
            this.groupBoxSmall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmall)).EndInit();
            this.groupBoxRing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRing)).EndInit();
            this.groupBoxMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMiddle)).EndInit();
            this.groupBoxIndex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndex)).EndInit();
            this.groupBoxThumb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxDeviceOperations;
        private System.Windows.Forms.Button buttonVersion;
        private System.Windows.Forms.Button buttonCheckDevice;
        private System.Windows.Forms.Button buttonInitScan;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.GroupBox groupBoxStudentDetails;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonRegisterStudent;
        private System.Windows.Forms.TextBox textBoxAdhaar;
        private System.Windows.Forms.Label labelAdhaarNumber;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.ComboBox comboBoxBatch;
        private System.Windows.Forms.Label labelBatch;
        private System.Windows.Forms.ComboBox comboBoxCenter;
        private System.Windows.Forms.Label labelCenter;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.GroupBox groupBoxFingerprintScans;
        private System.Windows.Forms.GroupBox groupBoxSmall;
        private System.Windows.Forms.Button buttonCaptureSmall;
        private System.Windows.Forms.PictureBox pictureBoxSmall;
        private System.Windows.Forms.GroupBox groupBoxRing;
        private System.Windows.Forms.Button buttonCaptureRing;
        private System.Windows.Forms.PictureBox pictureBoxRing;
        private System.Windows.Forms.GroupBox groupBoxMiddle;
        private System.Windows.Forms.Button buttonCaptureMiddle;
        private System.Windows.Forms.PictureBox pictureBoxMiddle;
        private System.Windows.Forms.GroupBox groupBoxIndex;
        private System.Windows.Forms.Button buttonCaptureIndex;
        private System.Windows.Forms.PictureBox pictureBoxIndex;
        private System.Windows.Forms.GroupBox groupBoxThumb;
        private System.Windows.Forms.Button buttonCaptureThumb;
        private System.Windows.Forms.PictureBox pictureBoxThumb;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnAutoCapture;
        private System.Windows.Forms.CheckBox chkIsDetectFinger;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQuality;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkShowPreview;
        private System.Windows.Forms.Button buttonUninitScan;
        private System.Windows.Forms.Label heading;
    }
}
