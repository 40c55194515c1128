namespace ptcUSB
{
	partial class MainForm
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (Module1.performReadHID)
                {
                    Module1.cancelInternalLoop = true;
                    // Call the native function CancelIoEx to cancel the I/O operation from
                    // another thread 
                    Module1.CancelIoEx(Module1.m_Fd, 0);
                }
                OnData -= new DataEventHandler(OnDataReceived);
                Module1.successfullyConnected = false;
                if (components != null)
                components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ExitBtn = new System.Windows.Forms.Button();
			this.RefreshSoundDeviceSettingsTimer = new System.Windows.Forms.Timer(this.components);
			this.fraHidOutput = new System.Windows.Forms.GroupBox();
			this.fraOptions = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.imgSelMicHeadsetInactive = new System.Windows.Forms.PictureBox();
			this.imgSelMicHeadsetActive = new System.Windows.Forms.PictureBox();
			this.optSelMic2 = new System.Windows.Forms.RadioButton();
			this.optSelMic1 = new System.Windows.Forms.RadioButton();
			this.imgSelMicDesktop = new System.Windows.Forms.PictureBox();
			this.lblMicrophone = new System.Windows.Forms.Label();
			this.imgMicInactive = new System.Windows.Forms.PictureBox();
			this.imgMicActive = new System.Windows.Forms.PictureBox();
			this.imgMicMuted = new System.Windows.Forms.PictureBox();
			this.lblSpeaker = new System.Windows.Forms.Label();
			this.imgSpkInactive = new System.Windows.Forms.PictureBox();
			this.imgSpkActive = new System.Windows.Forms.PictureBox();
			this.imgSpkMuted = new System.Windows.Forms.PictureBox();
			this.fraLED = new System.Windows.Forms.GroupBox();
			this.lblLedRight = new System.Windows.Forms.Label();
			this.lblLedCenter = new System.Windows.Forms.Label();
			this.lblLedLeft = new System.Windows.Forms.Label();
			this.imgLedRightInactive = new System.Windows.Forms.PictureBox();
			this.imgLedLeftInactive = new System.Windows.Forms.PictureBox();
			this.imgLedLeftOff = new System.Windows.Forms.PictureBox();
			this.imgLedCenterInactive = new System.Windows.Forms.PictureBox();
			this.imgLedCenterOff = new System.Windows.Forms.PictureBox();
			this.imgLedRightOff = new System.Windows.Forms.PictureBox();
			this.imgLedLeftOn = new System.Windows.Forms.PictureBox();
			this.imgLedCenterOn = new System.Windows.Forms.PictureBox();
			this.imgLedRightOn = new System.Windows.Forms.PictureBox();
			this.fraHidInput = new System.Windows.Forms.GroupBox();
			this.fraAccessory = new System.Windows.Forms.GroupBox();
			this.lblExtPower = new System.Windows.Forms.Label();
			this.lblExtPTT = new System.Windows.Forms.Label();
			this.lblExtHeadset = new System.Windows.Forms.Label();
			this.imgExtPowerInactive = new System.Windows.Forms.PictureBox();
			this.imgHeadsetInactive = new System.Windows.Forms.PictureBox();
			this.imgExtButtonInactive = new System.Windows.Forms.PictureBox();
			this.imgHeadsetActive = new System.Windows.Forms.PictureBox();
			this.imgExtButtonPressed = new System.Windows.Forms.PictureBox();
			this.imgExtPowerActive = new System.Windows.Forms.PictureBox();
			this.fraButtons = new System.Windows.Forms.GroupBox();
			this.lblRightButton = new System.Windows.Forms.Label();
			this.lblCenterButton = new System.Windows.Forms.Label();
			this.lblLeftButton = new System.Windows.Forms.Label();
			this.imgRightBtnInactive = new System.Windows.Forms.PictureBox();
			this.imgLeftBtnInactive = new System.Windows.Forms.PictureBox();
			this.imgLeftBtnUp = new System.Windows.Forms.PictureBox();
			this.imgCenterBtnInactive = new System.Windows.Forms.PictureBox();
			this.imgCenterBtnUp = new System.Windows.Forms.PictureBox();
			this.imgRightBtnUp = new System.Windows.Forms.PictureBox();
			this.imgLeftBtnDown = new System.Windows.Forms.PictureBox();
			this.imgCenterBtnDown = new System.Windows.Forms.PictureBox();
			this.imgRightBtnDown = new System.Windows.Forms.PictureBox();
			this.fraAudio = new System.Windows.Forms.GroupBox();
			this.fraMicVolume = new System.Windows.Forms.GroupBox();
			this.chkMuteMic = new System.Windows.Forms.CheckBox();
			this.lblMicVolumeMax = new System.Windows.Forms.Label();
			this.lblMicVolumeMin = new System.Windows.Forms.Label();
			this.sliRecordingVolume = new System.Windows.Forms.TrackBar();
			this.fraPlayback = new System.Windows.Forms.GroupBox();
			this.chkLoop = new System.Windows.Forms.CheckBox();
			this.cmdStop = new System.Windows.Forms.Button();
			this.cmdPlay = new System.Windows.Forms.Button();
			this.cmdOpenFile = new System.Windows.Forms.Button();
			this.lblFile = new System.Windows.Forms.Label();
			this.chkMuteLoudspeaker = new System.Windows.Forms.CheckBox();
			this.lblMasterVolumeMax = new System.Windows.Forms.Label();
			this.lblMasterVolumeMin = new System.Windows.Forms.Label();
			this.sliPlaybackVolume = new System.Windows.Forms.TrackBar();
			this.fraSystemInformation = new System.Windows.Forms.GroupBox();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.txtRevision = new System.Windows.Forms.TextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblRevision = new System.Windows.Forms.Label();
			this.lblProductId = new System.Windows.Forms.Label();
			this.txtProductId = new System.Windows.Forms.TextBox();
			this.txtSndDllVersion = new System.Windows.Forms.TextBox();
			this.txtSnbr = new System.Windows.Forms.TextBox();
			this.lblSndDllVersion = new System.Windows.Forms.Label();
			this.lblSerialNumber = new System.Windows.Forms.Label();
			this.lblVendorId = new System.Windows.Forms.Label();
			this.txtVendorId = new System.Windows.Forms.TextBox();
			this.txtHidDllVersion = new System.Windows.Forms.TextBox();
			this.txtVendorName = new System.Windows.Forms.TextBox();
			this.lblHidDllVersion = new System.Windows.Forms.Label();
			this.lblVendorName = new System.Windows.Forms.Label();
			this.lblDeviceName = new System.Windows.Forms.Label();
			this.txtDeviceName = new System.Windows.Forms.TextBox();
			this.cdlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.imgPTTInactive = new System.Windows.Forms.PictureBox();
			this.fraPTT = new System.Windows.Forms.GroupBox();
			this.lblPTT = new System.Windows.Forms.Label();
			this.imgPTTReleased = new System.Windows.Forms.PictureBox();
			this.imgPTTPressed = new System.Windows.Forms.PictureBox();
			this.fraHook = new System.Windows.Forms.GroupBox();
			this.imgHookInactive = new System.Windows.Forms.PictureBox();
			this.lblHook = new System.Windows.Forms.Label();
			this.imgHookOnHook = new System.Windows.Forms.PictureBox();
			this.imgHookOffHook = new System.Windows.Forms.PictureBox();
			this.ssPtcUSBDemo = new System.Windows.Forms.StatusStrip();
			this.tsslDate = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.cmdSetPlaybackDevice = new System.Windows.Forms.Button();
			this.cmbAudioDevice = new System.Windows.Forms.ComboBox();
			this.cmdSetHID = new System.Windows.Forms.Button();
			this.cmdSetRecordingDevice = new System.Windows.Forms.Button();
			this.tmrTsslInfo = new System.Windows.Forms.Timer(this.components);
			this.fraHidOutput.SuspendLayout();
			this.fraOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgSelMicHeadsetInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSelMicHeadsetActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSelMicDesktop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMicInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMicActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMicMuted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSpkInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSpkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSpkMuted)).BeginInit();
			this.fraLED.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLedRightInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedLeftInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedLeftOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedCenterInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedCenterOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedRightOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedLeftOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedCenterOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedRightOn)).BeginInit();
			this.fraHidInput.SuspendLayout();
			this.fraAccessory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgExtPowerInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHeadsetInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgExtButtonInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHeadsetActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgExtButtonPressed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgExtPowerActive)).BeginInit();
			this.fraButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRightBtnInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftBtnInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftBtnUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCenterBtnInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCenterBtnUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightBtnUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftBtnDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCenterBtnDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightBtnDown)).BeginInit();
			this.fraAudio.SuspendLayout();
			this.fraMicVolume.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sliRecordingVolume)).BeginInit();
			this.fraPlayback.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sliPlaybackVolume)).BeginInit();
			this.fraSystemInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPTTInactive)).BeginInit();
			this.fraPTT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPTTReleased)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPTTPressed)).BeginInit();
			this.fraHook.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHookInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHookOnHook)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHookOffHook)).BeginInit();
			this.ssPtcUSBDemo.SuspendLayout();
			this.SuspendLayout();
			// 
			// ExitBtn
			// 
			resources.ApplyResources(this.ExitBtn, "ExitBtn");
			this.ExitBtn.Name = "ExitBtn";
			this.ExitBtn.UseVisualStyleBackColor = true;
			this.ExitBtn.Click += new System.EventHandler(this.CmdExit_Click);
			// 
			// RefreshSoundDeviceSettingsTimer
			// 
			this.RefreshSoundDeviceSettingsTimer.Enabled = true;
			this.RefreshSoundDeviceSettingsTimer.Tick += new System.EventHandler(this.RefreshSoundDeviceSettingsTimer_Tick);
			// 
			// fraHidOutput
			// 
			this.fraHidOutput.Controls.Add(this.fraOptions);
			this.fraHidOutput.Controls.Add(this.fraLED);
			resources.ApplyResources(this.fraHidOutput, "fraHidOutput");
			this.fraHidOutput.Name = "fraHidOutput";
			this.fraHidOutput.TabStop = false;
			// 
			// fraOptions
			// 
			this.fraOptions.Controls.Add(this.label5);
			this.fraOptions.Controls.Add(this.imgSelMicHeadsetInactive);
			this.fraOptions.Controls.Add(this.imgSelMicHeadsetActive);
			this.fraOptions.Controls.Add(this.optSelMic2);
			this.fraOptions.Controls.Add(this.optSelMic1);
			this.fraOptions.Controls.Add(this.imgSelMicDesktop);
			this.fraOptions.Controls.Add(this.lblMicrophone);
			this.fraOptions.Controls.Add(this.imgMicInactive);
			this.fraOptions.Controls.Add(this.imgMicActive);
			this.fraOptions.Controls.Add(this.imgMicMuted);
			this.fraOptions.Controls.Add(this.lblSpeaker);
			this.fraOptions.Controls.Add(this.imgSpkInactive);
			this.fraOptions.Controls.Add(this.imgSpkActive);
			this.fraOptions.Controls.Add(this.imgSpkMuted);
            this.fraOptions.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.fraOptions, "fraOptions");
			this.fraOptions.Name = "fraOptions";
			this.fraOptions.TabStop = false;
			// 
			// label5
			// 
            this.label5.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// imgSelMicHeadsetInactive
			// 
			this.imgSelMicHeadsetInactive.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.imgSelMicHeadsetInactive, "imgSelMicHeadsetInactive");
			this.imgSelMicHeadsetInactive.Name = "imgSelMicHeadsetInactive";
			this.imgSelMicHeadsetInactive.TabStop = false;
			// 
			// imgSelMicHeadsetActive
			// 
			this.imgSelMicHeadsetActive.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.imgSelMicHeadsetActive, "imgSelMicHeadsetActive");
			this.imgSelMicHeadsetActive.Name = "imgSelMicHeadsetActive";
			this.imgSelMicHeadsetActive.TabStop = false;
			// 
			// optSelMic2
			// 
			resources.ApplyResources(this.optSelMic2, "optSelMic2");
			this.optSelMic2.Name = "optSelMic2";
			this.optSelMic2.UseVisualStyleBackColor = true;
			this.optSelMic2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.optSelMic2_MouseUp);
			// 
			// optSelMic1
			// 
			resources.ApplyResources(this.optSelMic1, "optSelMic1");
			this.optSelMic1.Checked = true;
			this.optSelMic1.Name = "optSelMic1";
			this.optSelMic1.TabStop = true;
			this.optSelMic1.UseVisualStyleBackColor = true;
			this.optSelMic1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.optSelMic1_MouseUp);
			// 
			// imgSelMicDesktop
			// 
			this.imgSelMicDesktop.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.imgSelMicDesktop, "imgSelMicDesktop");
			this.imgSelMicDesktop.Name = "imgSelMicDesktop";
			this.imgSelMicDesktop.TabStop = false;
			// 
			// lblMicrophone
			// 
            this.lblMicrophone.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblMicrophone, "lblMicrophone");
			this.lblMicrophone.Name = "lblMicrophone";
			// 
			// imgMicInactive
			// 
			resources.ApplyResources(this.imgMicInactive, "imgMicInactive");
			this.imgMicInactive.Name = "imgMicInactive";
			this.imgMicInactive.TabStop = false;
			// 
			// imgMicActive
			// 
			resources.ApplyResources(this.imgMicActive, "imgMicActive");
			this.imgMicActive.Name = "imgMicActive";
			this.imgMicActive.TabStop = false;
			this.imgMicActive.Click += new System.EventHandler(this.imgMicActive_Click);
			// 
			// imgMicMuted
			// 
			resources.ApplyResources(this.imgMicMuted, "imgMicMuted");
			this.imgMicMuted.Name = "imgMicMuted";
			this.imgMicMuted.TabStop = false;
			this.imgMicMuted.Click += new System.EventHandler(this.imgMicMuted_Click);
			// 
			// lblSpeaker
			// 
            this.lblSpeaker.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblSpeaker, "lblSpeaker");
			this.lblSpeaker.Name = "lblSpeaker";
			// 
			// imgSpkInactive
			// 
			resources.ApplyResources(this.imgSpkInactive, "imgSpkInactive");
			this.imgSpkInactive.Name = "imgSpkInactive";
			this.imgSpkInactive.TabStop = false;
			// 
			// imgSpkActive
			// 
			resources.ApplyResources(this.imgSpkActive, "imgSpkActive");
			this.imgSpkActive.Name = "imgSpkActive";
			this.imgSpkActive.TabStop = false;
			this.imgSpkActive.Click += new System.EventHandler(this.imgSpkActive_Click);
			// 
			// imgSpkMuted
			// 
			resources.ApplyResources(this.imgSpkMuted, "imgSpkMuted");
			this.imgSpkMuted.Name = "imgSpkMuted";
			this.imgSpkMuted.TabStop = false;
			this.imgSpkMuted.Click += new System.EventHandler(this.imgSpkMuted_Click);
			// 
			// fraLED
			// 
			this.fraLED.Controls.Add(this.lblLedRight);
			this.fraLED.Controls.Add(this.lblLedCenter);
			this.fraLED.Controls.Add(this.lblLedLeft);
			this.fraLED.Controls.Add(this.imgLedRightInactive);
			this.fraLED.Controls.Add(this.imgLedLeftInactive);
			this.fraLED.Controls.Add(this.imgLedLeftOff);
			this.fraLED.Controls.Add(this.imgLedCenterInactive);
			this.fraLED.Controls.Add(this.imgLedCenterOff);
			this.fraLED.Controls.Add(this.imgLedRightOff);
			this.fraLED.Controls.Add(this.imgLedLeftOn);
			this.fraLED.Controls.Add(this.imgLedCenterOn);
			this.fraLED.Controls.Add(this.imgLedRightOn);
            this.fraLED.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.fraLED, "fraLED");
			this.fraLED.Name = "fraLED";
			this.fraLED.TabStop = false;
			// 
			// lblLedRight
			// 
            this.lblLedRight.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblLedRight, "lblLedRight");
			this.lblLedRight.Name = "lblLedRight";
			// 
			// lblLedCenter
			// 
            this.lblLedCenter.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblLedCenter, "lblLedCenter");
			this.lblLedCenter.Name = "lblLedCenter";
			// 
			// lblLedLeft
			// 
            this.lblLedLeft.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblLedLeft, "lblLedLeft");
			this.lblLedLeft.Name = "lblLedLeft";
			// 
			// imgLedRightInactive
			// 
			resources.ApplyResources(this.imgLedRightInactive, "imgLedRightInactive");
			this.imgLedRightInactive.Name = "imgLedRightInactive";
			this.imgLedRightInactive.TabStop = false;
			// 
			// imgLedLeftInactive
			// 
			resources.ApplyResources(this.imgLedLeftInactive, "imgLedLeftInactive");
			this.imgLedLeftInactive.Name = "imgLedLeftInactive";
			this.imgLedLeftInactive.TabStop = false;
			// 
			// imgLedLeftOff
			// 
			resources.ApplyResources(this.imgLedLeftOff, "imgLedLeftOff");
			this.imgLedLeftOff.Name = "imgLedLeftOff";
			this.imgLedLeftOff.TabStop = false;
			this.imgLedLeftOff.Click += new System.EventHandler(this.imgLedLeftOff_Click);
			// 
			// imgLedCenterInactive
			// 
			resources.ApplyResources(this.imgLedCenterInactive, "imgLedCenterInactive");
			this.imgLedCenterInactive.Name = "imgLedCenterInactive";
			this.imgLedCenterInactive.TabStop = false;
			// 
			// imgLedCenterOff
			// 
			resources.ApplyResources(this.imgLedCenterOff, "imgLedCenterOff");
			this.imgLedCenterOff.Name = "imgLedCenterOff";
			this.imgLedCenterOff.TabStop = false;
			this.imgLedCenterOff.Click += new System.EventHandler(this.imgLedCenterOff_Click);
			// 
			// imgLedRightOff
			// 
			resources.ApplyResources(this.imgLedRightOff, "imgLedRightOff");
			this.imgLedRightOff.Name = "imgLedRightOff";
			this.imgLedRightOff.TabStop = false;
			this.imgLedRightOff.Click += new System.EventHandler(this.imgLedRightOff_Click);
			// 
			// imgLedLeftOn
			// 
			resources.ApplyResources(this.imgLedLeftOn, "imgLedLeftOn");
			this.imgLedLeftOn.Name = "imgLedLeftOn";
			this.imgLedLeftOn.TabStop = false;
			this.imgLedLeftOn.Click += new System.EventHandler(this.imgLedLeftOn_Click);
			// 
			// imgLedCenterOn
			// 
			resources.ApplyResources(this.imgLedCenterOn, "imgLedCenterOn");
			this.imgLedCenterOn.Name = "imgLedCenterOn";
			this.imgLedCenterOn.TabStop = false;
			this.imgLedCenterOn.Click += new System.EventHandler(this.imgLedCenterOn_Click);
			// 
			// imgLedRightOn
			// 
			resources.ApplyResources(this.imgLedRightOn, "imgLedRightOn");
			this.imgLedRightOn.Name = "imgLedRightOn";
			this.imgLedRightOn.TabStop = false;
			this.imgLedRightOn.Click += new System.EventHandler(this.imgLedRightOn_Click);
			// 
			// fraHidInput
			// 
			this.fraHidInput.Controls.Add(this.fraAccessory);
			this.fraHidInput.Controls.Add(this.fraButtons);
			resources.ApplyResources(this.fraHidInput, "fraHidInput");
			this.fraHidInput.Name = "fraHidInput";
			this.fraHidInput.TabStop = false;
			// 
			// fraAccessory
			// 
			this.fraAccessory.Controls.Add(this.lblExtPower);
			this.fraAccessory.Controls.Add(this.lblExtPTT);
			this.fraAccessory.Controls.Add(this.lblExtHeadset);
			this.fraAccessory.Controls.Add(this.imgExtPowerInactive);
			this.fraAccessory.Controls.Add(this.imgHeadsetInactive);
			this.fraAccessory.Controls.Add(this.imgExtButtonInactive);
			this.fraAccessory.Controls.Add(this.imgHeadsetActive);
			this.fraAccessory.Controls.Add(this.imgExtButtonPressed);
			this.fraAccessory.Controls.Add(this.imgExtPowerActive);
            this.fraAccessory.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.fraAccessory, "fraAccessory");
			this.fraAccessory.Name = "fraAccessory";
			this.fraAccessory.TabStop = false;
			// 
			// lblExtPower
			// 
            this.lblExtPower.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblExtPower, "lblExtPower");
			this.lblExtPower.Name = "lblExtPower";
			// 
			// lblExtPTT
			// 
            this.lblExtPTT.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblExtPTT, "lblExtPTT");
			this.lblExtPTT.Name = "lblExtPTT";
			// 
			// lblExtHeadset
			// 
            this.lblExtHeadset.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblExtHeadset, "lblExtHeadset");
			this.lblExtHeadset.Name = "lblExtHeadset";
			// 
			// imgExtPowerInactive
			// 
			resources.ApplyResources(this.imgExtPowerInactive, "imgExtPowerInactive");
			this.imgExtPowerInactive.Name = "imgExtPowerInactive";
			this.imgExtPowerInactive.TabStop = false;
			// 
			// imgHeadsetInactive
			// 
			resources.ApplyResources(this.imgHeadsetInactive, "imgHeadsetInactive");
			this.imgHeadsetInactive.Name = "imgHeadsetInactive";
			this.imgHeadsetInactive.TabStop = false;
			// 
			// imgExtButtonInactive
			// 
			resources.ApplyResources(this.imgExtButtonInactive, "imgExtButtonInactive");
			this.imgExtButtonInactive.Name = "imgExtButtonInactive";
			this.imgExtButtonInactive.TabStop = false;
			// 
			// imgHeadsetActive
			// 
			resources.ApplyResources(this.imgHeadsetActive, "imgHeadsetActive");
			this.imgHeadsetActive.Name = "imgHeadsetActive";
			this.imgHeadsetActive.TabStop = false;
			// 
			// imgExtButtonPressed
			// 
			resources.ApplyResources(this.imgExtButtonPressed, "imgExtButtonPressed");
			this.imgExtButtonPressed.Name = "imgExtButtonPressed";
			this.imgExtButtonPressed.TabStop = false;
			// 
			// imgExtPowerActive
			// 
			resources.ApplyResources(this.imgExtPowerActive, "imgExtPowerActive");
			this.imgExtPowerActive.Name = "imgExtPowerActive";
			this.imgExtPowerActive.TabStop = false;
			// 
			// fraButtons
			// 
			this.fraButtons.Controls.Add(this.lblRightButton);
			this.fraButtons.Controls.Add(this.lblCenterButton);
			this.fraButtons.Controls.Add(this.lblLeftButton);
			this.fraButtons.Controls.Add(this.imgRightBtnInactive);
			this.fraButtons.Controls.Add(this.imgLeftBtnInactive);
			this.fraButtons.Controls.Add(this.imgLeftBtnUp);
			this.fraButtons.Controls.Add(this.imgCenterBtnInactive);
			this.fraButtons.Controls.Add(this.imgCenterBtnUp);
			this.fraButtons.Controls.Add(this.imgRightBtnUp);
			this.fraButtons.Controls.Add(this.imgLeftBtnDown);
			this.fraButtons.Controls.Add(this.imgCenterBtnDown);
			this.fraButtons.Controls.Add(this.imgRightBtnDown);
            this.fraButtons.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.fraButtons, "fraButtons");
			this.fraButtons.Name = "fraButtons";
			this.fraButtons.TabStop = false;
			// 
			// lblRightButton
			// 
            this.lblRightButton.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblRightButton, "lblRightButton");
			this.lblRightButton.Name = "lblRightButton";
			// 
			// lblCenterButton
			// 
            this.lblCenterButton.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblCenterButton, "lblCenterButton");
			this.lblCenterButton.Name = "lblCenterButton";
			// 
			// lblLeftButton
			// 
            this.lblLeftButton.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lblLeftButton, "lblLeftButton");
			this.lblLeftButton.Name = "lblLeftButton";
			// 
			// imgRightBtnInactive
			// 
			resources.ApplyResources(this.imgRightBtnInactive, "imgRightBtnInactive");
			this.imgRightBtnInactive.Name = "imgRightBtnInactive";
			this.imgRightBtnInactive.TabStop = false;
			// 
			// imgLeftBtnInactive
			// 
			resources.ApplyResources(this.imgLeftBtnInactive, "imgLeftBtnInactive");
			this.imgLeftBtnInactive.Name = "imgLeftBtnInactive";
			this.imgLeftBtnInactive.TabStop = false;
			// 
			// imgLeftBtnUp
			// 
			resources.ApplyResources(this.imgLeftBtnUp, "imgLeftBtnUp");
			this.imgLeftBtnUp.Name = "imgLeftBtnUp";
			this.imgLeftBtnUp.TabStop = false;
			// 
			// imgCenterBtnInactive
			// 
			resources.ApplyResources(this.imgCenterBtnInactive, "imgCenterBtnInactive");
			this.imgCenterBtnInactive.Name = "imgCenterBtnInactive";
			this.imgCenterBtnInactive.TabStop = false;
			// 
			// imgCenterBtnUp
			// 
			resources.ApplyResources(this.imgCenterBtnUp, "imgCenterBtnUp");
			this.imgCenterBtnUp.Name = "imgCenterBtnUp";
			this.imgCenterBtnUp.TabStop = false;
			// 
			// imgRightBtnUp
			// 
			resources.ApplyResources(this.imgRightBtnUp, "imgRightBtnUp");
			this.imgRightBtnUp.Name = "imgRightBtnUp";
			this.imgRightBtnUp.TabStop = false;
			// 
			// imgLeftBtnDown
			// 
			resources.ApplyResources(this.imgLeftBtnDown, "imgLeftBtnDown");
			this.imgLeftBtnDown.Name = "imgLeftBtnDown";
			this.imgLeftBtnDown.TabStop = false;
			// 
			// imgCenterBtnDown
			// 
			resources.ApplyResources(this.imgCenterBtnDown, "imgCenterBtnDown");
			this.imgCenterBtnDown.Name = "imgCenterBtnDown";
			this.imgCenterBtnDown.TabStop = false;
			// 
			// imgRightBtnDown
			// 
			resources.ApplyResources(this.imgRightBtnDown, "imgRightBtnDown");
			this.imgRightBtnDown.Name = "imgRightBtnDown";
			this.imgRightBtnDown.TabStop = false;
			// 
			// fraAudio
			// 
			this.fraAudio.Controls.Add(this.fraMicVolume);
			this.fraAudio.Controls.Add(this.fraPlayback);
			resources.ApplyResources(this.fraAudio, "fraAudio");
			this.fraAudio.Name = "fraAudio";
			this.fraAudio.TabStop = false;
			// 
			// fraMicVolume
			// 
			this.fraMicVolume.Controls.Add(this.chkMuteMic);
			this.fraMicVolume.Controls.Add(this.lblMicVolumeMax);
			this.fraMicVolume.Controls.Add(this.lblMicVolumeMin);
			this.fraMicVolume.Controls.Add(this.sliRecordingVolume);
            this.fraMicVolume.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.fraMicVolume, "fraMicVolume");
			this.fraMicVolume.Name = "fraMicVolume";
			this.fraMicVolume.TabStop = false;
			// 
			// chkMuteMic
			// 
			resources.ApplyResources(this.chkMuteMic, "chkMuteMic");
            this.chkMuteMic.ForeColor = System.Drawing.Color.Blue;
			this.chkMuteMic.Name = "chkMuteMic";
			this.chkMuteMic.UseVisualStyleBackColor = true;
			this.chkMuteMic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMuteMic_MouseUp);
			// 
			// lblMicVolumeMax
			// 
			resources.ApplyResources(this.lblMicVolumeMax, "lblMicVolumeMax");
            this.lblMicVolumeMax.ForeColor = System.Drawing.Color.Blue;
			this.lblMicVolumeMax.Name = "lblMicVolumeMax";
			// 
			// lblMicVolumeMin
			// 
			resources.ApplyResources(this.lblMicVolumeMin, "lblMicVolumeMin");
            this.lblMicVolumeMin.ForeColor = System.Drawing.Color.Blue;
			this.lblMicVolumeMin.Name = "lblMicVolumeMin";
			// 
			// sliRecordingVolume
			// 
			resources.ApplyResources(this.sliRecordingVolume, "sliRecordingVolume");
			this.sliRecordingVolume.LargeChange = 2621;
			this.sliRecordingVolume.Maximum = 65535;
			this.sliRecordingVolume.Name = "sliRecordingVolume";
			this.sliRecordingVolume.TickFrequency = 10922;
			this.sliRecordingVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.sliRecordingVolume.Scroll += new System.EventHandler(this.sliRecordingVolume_Scroll);
			// 
			// fraPlayback
			// 
			this.fraPlayback.Controls.Add(this.chkLoop);
			this.fraPlayback.Controls.Add(this.cmdStop);
			this.fraPlayback.Controls.Add(this.cmdPlay);
			this.fraPlayback.Controls.Add(this.cmdOpenFile);
			this.fraPlayback.Controls.Add(this.lblFile);
			this.fraPlayback.Controls.Add(this.chkMuteLoudspeaker);
			this.fraPlayback.Controls.Add(this.lblMasterVolumeMax);
			this.fraPlayback.Controls.Add(this.lblMasterVolumeMin);
			this.fraPlayback.Controls.Add(this.sliPlaybackVolume);
            this.fraPlayback.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.fraPlayback, "fraPlayback");
			this.fraPlayback.Name = "fraPlayback";
			this.fraPlayback.TabStop = false;
			// 
			// chkLoop
			// 
			resources.ApplyResources(this.chkLoop, "chkLoop");
			this.chkLoop.Name = "chkLoop";
			this.chkLoop.UseVisualStyleBackColor = true;
			// 
			// cmdStop
			// 
			resources.ApplyResources(this.cmdStop, "cmdStop");
			this.cmdStop.Name = "cmdStop";
			this.cmdStop.UseVisualStyleBackColor = true;
			this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
			// 
			// cmdPlay
			// 
			resources.ApplyResources(this.cmdPlay, "cmdPlay");
			this.cmdPlay.Name = "cmdPlay";
			this.cmdPlay.UseVisualStyleBackColor = true;
			this.cmdPlay.Click += new System.EventHandler(this.cmdPlay_Click);
			// 
			// cmdOpenFile
			// 
			resources.ApplyResources(this.cmdOpenFile, "cmdOpenFile");
			this.cmdOpenFile.Name = "cmdOpenFile";
			this.cmdOpenFile.UseVisualStyleBackColor = true;
			this.cmdOpenFile.Click += new System.EventHandler(this.cmdOpenFile_Click);
			// 
			// lblFile
			// 
			resources.ApplyResources(this.lblFile, "lblFile");
			this.lblFile.Name = "lblFile";
			// 
			// chkMuteLoudspeaker
			// 
			resources.ApplyResources(this.chkMuteLoudspeaker, "chkMuteLoudspeaker");
            this.chkMuteLoudspeaker.ForeColor = System.Drawing.Color.Blue;
			this.chkMuteLoudspeaker.Name = "chkMuteLoudspeaker";
			this.chkMuteLoudspeaker.UseVisualStyleBackColor = true;
			this.chkMuteLoudspeaker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMuteLoudspeaker_MouseUp);
			// 
			// lblMasterVolumeMax
			// 
			resources.ApplyResources(this.lblMasterVolumeMax, "lblMasterVolumeMax");
            this.lblMasterVolumeMax.ForeColor = System.Drawing.Color.Blue;
			this.lblMasterVolumeMax.Name = "lblMasterVolumeMax";
			// 
			// lblMasterVolumeMin
			// 
			resources.ApplyResources(this.lblMasterVolumeMin, "lblMasterVolumeMin");
            this.lblMasterVolumeMin.ForeColor = System.Drawing.Color.Blue;
			this.lblMasterVolumeMin.Name = "lblMasterVolumeMin";
			// 
			// sliPlaybackVolume
			// 
			resources.ApplyResources(this.sliPlaybackVolume, "sliPlaybackVolume");
			this.sliPlaybackVolume.LargeChange = 2621;
			this.sliPlaybackVolume.Maximum = 65535;
			this.sliPlaybackVolume.Name = "sliPlaybackVolume";
			this.sliPlaybackVolume.TickFrequency = 10922;
			this.sliPlaybackVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.sliPlaybackVolume.Scroll += new System.EventHandler(this.sliPlaybackVolume_Scroll);
			// 
			// fraSystemInformation
			// 
			this.fraSystemInformation.Controls.Add(this.txtStatus);
			this.fraSystemInformation.Controls.Add(this.txtRevision);
			this.fraSystemInformation.Controls.Add(this.lblStatus);
			this.fraSystemInformation.Controls.Add(this.lblRevision);
			this.fraSystemInformation.Controls.Add(this.lblProductId);
			this.fraSystemInformation.Controls.Add(this.txtProductId);
			this.fraSystemInformation.Controls.Add(this.txtSndDllVersion);
			this.fraSystemInformation.Controls.Add(this.txtSnbr);
			this.fraSystemInformation.Controls.Add(this.lblSndDllVersion);
			this.fraSystemInformation.Controls.Add(this.lblSerialNumber);
			this.fraSystemInformation.Controls.Add(this.lblVendorId);
			this.fraSystemInformation.Controls.Add(this.txtVendorId);
			this.fraSystemInformation.Controls.Add(this.txtHidDllVersion);
			this.fraSystemInformation.Controls.Add(this.txtVendorName);
			this.fraSystemInformation.Controls.Add(this.lblHidDllVersion);
			this.fraSystemInformation.Controls.Add(this.lblVendorName);
			this.fraSystemInformation.Controls.Add(this.lblDeviceName);
			this.fraSystemInformation.Controls.Add(this.txtDeviceName);
			resources.ApplyResources(this.fraSystemInformation, "fraSystemInformation");
			this.fraSystemInformation.Name = "fraSystemInformation";
			this.fraSystemInformation.TabStop = false;
			// 
			// txtStatus
			// 
			resources.ApplyResources(this.txtStatus, "txtStatus");
			this.txtStatus.Name = "txtStatus";
			// 
			// txtRevision
			// 
			resources.ApplyResources(this.txtRevision, "txtRevision");
			this.txtRevision.Name = "txtRevision";
			// 
			// lblStatus
			// 
			resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
			this.lblStatus.Name = "lblStatus";
			// 
			// lblRevision
			// 
			resources.ApplyResources(this.lblRevision, "lblRevision");
            this.lblRevision.ForeColor = System.Drawing.Color.Blue;
			this.lblRevision.Name = "lblRevision";
			// 
			// lblProductId
			// 
			resources.ApplyResources(this.lblProductId, "lblProductId");
            this.lblProductId.ForeColor = System.Drawing.Color.Blue;
			this.lblProductId.Name = "lblProductId";
			// 
			// txtProductId
			// 
			resources.ApplyResources(this.txtProductId, "txtProductId");
			this.txtProductId.Name = "txtProductId";
			// 
			// txtSndDllVersion
			// 
			resources.ApplyResources(this.txtSndDllVersion, "txtSndDllVersion");
			this.txtSndDllVersion.Name = "txtSndDllVersion";
			// 
			// txtSnbr
			// 
			resources.ApplyResources(this.txtSnbr, "txtSnbr");
			this.txtSnbr.Name = "txtSnbr";
			// 
			// lblSndDllVersion
			// 
			resources.ApplyResources(this.lblSndDllVersion, "lblSndDllVersion");
            this.lblSndDllVersion.ForeColor = System.Drawing.Color.Blue;
			this.lblSndDllVersion.Name = "lblSndDllVersion";
			// 
			// lblSerialNumber
			// 
			resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.ForeColor = System.Drawing.Color.Blue;
			this.lblSerialNumber.Name = "lblSerialNumber";
			// 
			// lblVendorId
			// 
			resources.ApplyResources(this.lblVendorId, "lblVendorId");
            this.lblVendorId.ForeColor = System.Drawing.Color.Blue;
			this.lblVendorId.Name = "lblVendorId";
			// 
			// txtVendorId
			// 
			resources.ApplyResources(this.txtVendorId, "txtVendorId");
			this.txtVendorId.Name = "txtVendorId";
			// 
			// txtHidDllVersion
			// 
			resources.ApplyResources(this.txtHidDllVersion, "txtHidDllVersion");
			this.txtHidDllVersion.Name = "txtHidDllVersion";
			// 
			// txtVendorName
			// 
			resources.ApplyResources(this.txtVendorName, "txtVendorName");
			this.txtVendorName.Name = "txtVendorName";
			// 
			// lblHidDllVersion
			// 
			resources.ApplyResources(this.lblHidDllVersion, "lblHidDllVersion");
            this.lblHidDllVersion.ForeColor = System.Drawing.Color.Blue;
			this.lblHidDllVersion.Name = "lblHidDllVersion";
			// 
			// lblVendorName
			// 
			resources.ApplyResources(this.lblVendorName, "lblVendorName");
            this.lblVendorName.ForeColor = System.Drawing.Color.Blue;
			this.lblVendorName.Name = "lblVendorName";
			// 
			// lblDeviceName
			// 
			resources.ApplyResources(this.lblDeviceName, "lblDeviceName");
            this.lblDeviceName.ForeColor = System.Drawing.Color.Blue;
			this.lblDeviceName.Name = "lblDeviceName";
			// 
			// txtDeviceName
			// 
			resources.ApplyResources(this.txtDeviceName, "txtDeviceName");
			this.txtDeviceName.Name = "txtDeviceName";
			// 
			// cdlgOpenFile
			// 
			resources.ApplyResources(this.cdlgOpenFile, "cdlgOpenFile");
			// 
			// imgPTTInactive
			// 
			resources.ApplyResources(this.imgPTTInactive, "imgPTTInactive");
			this.imgPTTInactive.Name = "imgPTTInactive";
			this.imgPTTInactive.TabStop = false;
			// 
			// fraPTT
			// 
			this.fraPTT.Controls.Add(this.lblPTT);
			this.fraPTT.Controls.Add(this.imgPTTInactive);
			this.fraPTT.Controls.Add(this.imgPTTReleased);
			this.fraPTT.Controls.Add(this.imgPTTPressed);
			resources.ApplyResources(this.fraPTT, "fraPTT");
			this.fraPTT.Name = "fraPTT";
			this.fraPTT.TabStop = false;
			// 
			// lblPTT
			// 
			resources.ApplyResources(this.lblPTT, "lblPTT");
            this.lblPTT.ForeColor = System.Drawing.Color.Blue;
			this.lblPTT.Name = "lblPTT";
			// 
			// imgPTTReleased
			// 
			resources.ApplyResources(this.imgPTTReleased, "imgPTTReleased");
			this.imgPTTReleased.Name = "imgPTTReleased";
			this.imgPTTReleased.TabStop = false;
			// 
			// imgPTTPressed
			// 
			resources.ApplyResources(this.imgPTTPressed, "imgPTTPressed");
			this.imgPTTPressed.Name = "imgPTTPressed";
			this.imgPTTPressed.TabStop = false;
			// 
			// fraHook
			// 
			this.fraHook.Controls.Add(this.imgHookInactive);
			this.fraHook.Controls.Add(this.lblHook);
			this.fraHook.Controls.Add(this.imgHookOnHook);
			this.fraHook.Controls.Add(this.imgHookOffHook);
			resources.ApplyResources(this.fraHook, "fraHook");
			this.fraHook.Name = "fraHook";
			this.fraHook.TabStop = false;
			// 
			// imgHookInactive
			// 
			resources.ApplyResources(this.imgHookInactive, "imgHookInactive");
			this.imgHookInactive.Name = "imgHookInactive";
			this.imgHookInactive.TabStop = false;
			// 
			// lblHook
			// 
			resources.ApplyResources(this.lblHook, "lblHook");
            this.lblHook.ForeColor = System.Drawing.Color.Blue;
			this.lblHook.Name = "lblHook";
			// 
			// imgHookOnHook
			// 
			resources.ApplyResources(this.imgHookOnHook, "imgHookOnHook");
			this.imgHookOnHook.Name = "imgHookOnHook";
			this.imgHookOnHook.TabStop = false;
			// 
			// imgHookOffHook
			// 
			resources.ApplyResources(this.imgHookOffHook, "imgHookOffHook");
			this.imgHookOffHook.Name = "imgHookOffHook";
			this.imgHookOffHook.TabStop = false;
			// 
			// ssPtcUSBDemo
			// 
			this.ssPtcUSBDemo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslDate,
            this.tsslInfo});
			resources.ApplyResources(this.ssPtcUSBDemo, "ssPtcUSBDemo");
			this.ssPtcUSBDemo.Name = "ssPtcUSBDemo";
			// 
			// tsslDate
			// 
            this.tsslDate.BackColor = System.Drawing.SystemColors.Control;
			this.tsslDate.Name = "tsslDate";
			resources.ApplyResources(this.tsslDate, "tsslDate");
			// 
			// tsslInfo
			// 
            this.tsslInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tsslInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tsslInfo.Name = "tsslInfo";
			resources.ApplyResources(this.tsslInfo, "tsslInfo");
			// 
			// cmdSetPlaybackDevice
			// 
			resources.ApplyResources(this.cmdSetPlaybackDevice, "cmdSetPlaybackDevice");
			this.cmdSetPlaybackDevice.Name = "cmdSetPlaybackDevice";
			this.cmdSetPlaybackDevice.UseVisualStyleBackColor = true;
			this.cmdSetPlaybackDevice.Click += new System.EventHandler(this.cmdSetPlaybackDevice_Click);
			// 
			// cmbAudioDevice
			// 
			this.cmbAudioDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAudioDevice.FormattingEnabled = true;
			resources.ApplyResources(this.cmbAudioDevice, "cmbAudioDevice");
			this.cmbAudioDevice.Name = "cmbAudioDevice";
			// 
			// cmdSetHID
			// 
			resources.ApplyResources(this.cmdSetHID, "cmdSetHID");
			this.cmdSetHID.Name = "cmdSetHID";
			this.cmdSetHID.UseVisualStyleBackColor = true;
			this.cmdSetHID.Click += new System.EventHandler(this.cmdSetHID_Click);
			// 
			// cmdSetRecordingDevice
			// 
			resources.ApplyResources(this.cmdSetRecordingDevice, "cmdSetRecordingDevice");
			this.cmdSetRecordingDevice.Name = "cmdSetRecordingDevice";
			this.cmdSetRecordingDevice.UseVisualStyleBackColor = true;
			this.cmdSetRecordingDevice.Click += new System.EventHandler(this.cmdSetRecordingDevice_Click);
			// 
			// tmrTsslInfo
			// 
			this.tmrTsslInfo.Interval = 10000;
			this.tmrTsslInfo.Tick += new System.EventHandler(this.tmrTsslInfo_Tick);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.cmdSetRecordingDevice);
			this.Controls.Add(this.cmdSetHID);
			this.Controls.Add(this.cmbAudioDevice);
			this.Controls.Add(this.cmdSetPlaybackDevice);
			this.Controls.Add(this.ssPtcUSBDemo);
			this.Controls.Add(this.fraHook);
			this.Controls.Add(this.fraHidOutput);
			this.Controls.Add(this.fraSystemInformation);
			this.Controls.Add(this.fraAudio);
			this.Controls.Add(this.ExitBtn);
			this.Controls.Add(this.fraPTT);
			this.Controls.Add(this.fraHidInput);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.fraHidOutput.ResumeLayout(false);
			this.fraOptions.ResumeLayout(false);
			this.fraOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgSelMicHeadsetInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSelMicHeadsetActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSelMicDesktop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMicInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMicActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMicMuted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSpkInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSpkActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSpkMuted)).EndInit();
			this.fraLED.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgLedRightInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedLeftInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedLeftOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedCenterInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedCenterOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedRightOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedLeftOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedCenterOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLedRightOn)).EndInit();
			this.fraHidInput.ResumeLayout(false);
			this.fraAccessory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgExtPowerInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHeadsetInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgExtButtonInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHeadsetActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgExtButtonPressed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgExtPowerActive)).EndInit();
			this.fraButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgRightBtnInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftBtnInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftBtnUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCenterBtnInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCenterBtnUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightBtnUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftBtnDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCenterBtnDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightBtnDown)).EndInit();
			this.fraAudio.ResumeLayout(false);
			this.fraMicVolume.ResumeLayout(false);
			this.fraMicVolume.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sliRecordingVolume)).EndInit();
			this.fraPlayback.ResumeLayout(false);
			this.fraPlayback.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sliPlaybackVolume)).EndInit();
			this.fraSystemInformation.ResumeLayout(false);
			this.fraSystemInformation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPTTInactive)).EndInit();
			this.fraPTT.ResumeLayout(false);
			this.fraPTT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPTTReleased)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPTTPressed)).EndInit();
			this.fraHook.ResumeLayout(false);
			this.fraHook.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHookInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHookOnHook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHookOffHook)).EndInit();
			this.ssPtcUSBDemo.ResumeLayout(false);
			this.ssPtcUSBDemo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button ExitBtn;
		private System.Windows.Forms.Timer RefreshSoundDeviceSettingsTimer;
		internal System.Windows.Forms.GroupBox fraHidOutput;
		internal System.Windows.Forms.GroupBox fraOptions;
		internal System.Windows.Forms.Label label5;
		internal System.Windows.Forms.PictureBox imgSelMicHeadsetInactive;
		internal System.Windows.Forms.PictureBox imgSelMicHeadsetActive;
		internal System.Windows.Forms.RadioButton optSelMic2;
		internal System.Windows.Forms.RadioButton optSelMic1;
		internal System.Windows.Forms.PictureBox imgSelMicDesktop;
		internal System.Windows.Forms.Label lblMicrophone;
		internal System.Windows.Forms.PictureBox imgMicInactive;
		internal System.Windows.Forms.PictureBox imgMicActive;
		internal System.Windows.Forms.PictureBox imgMicMuted;
		internal System.Windows.Forms.Label lblSpeaker;
		internal System.Windows.Forms.PictureBox imgSpkInactive;
		internal System.Windows.Forms.PictureBox imgSpkActive;
		internal System.Windows.Forms.PictureBox imgSpkMuted;
		internal System.Windows.Forms.GroupBox fraLED;
		internal System.Windows.Forms.Label lblLedRight;
		internal System.Windows.Forms.Label lblLedCenter;
		internal System.Windows.Forms.Label lblLedLeft;
		internal System.Windows.Forms.PictureBox imgLedRightInactive;
		internal System.Windows.Forms.PictureBox imgLedLeftInactive;
		internal System.Windows.Forms.PictureBox imgLedLeftOff;
		internal System.Windows.Forms.PictureBox imgLedCenterInactive;
		internal System.Windows.Forms.PictureBox imgLedCenterOff;
		internal System.Windows.Forms.PictureBox imgLedRightOff;
		internal System.Windows.Forms.PictureBox imgLedLeftOn;
		internal System.Windows.Forms.PictureBox imgLedCenterOn;
		internal System.Windows.Forms.PictureBox imgLedRightOn;
		internal System.Windows.Forms.GroupBox fraHidInput;
		internal System.Windows.Forms.GroupBox fraAccessory;
		internal System.Windows.Forms.Label lblExtPower;
		internal System.Windows.Forms.Label lblExtPTT;
		internal System.Windows.Forms.Label lblExtHeadset;
		internal System.Windows.Forms.PictureBox imgExtPowerInactive;
		internal System.Windows.Forms.PictureBox imgHeadsetInactive;
		internal System.Windows.Forms.PictureBox imgExtButtonInactive;
		internal System.Windows.Forms.PictureBox imgHeadsetActive;
		internal System.Windows.Forms.PictureBox imgExtButtonPressed;
		internal System.Windows.Forms.PictureBox imgExtPowerActive;
		internal System.Windows.Forms.GroupBox fraButtons;
		internal System.Windows.Forms.Label lblRightButton;
		internal System.Windows.Forms.Label lblCenterButton;
		internal System.Windows.Forms.Label lblLeftButton;
		internal System.Windows.Forms.PictureBox imgRightBtnInactive;
		internal System.Windows.Forms.PictureBox imgLeftBtnInactive;
		internal System.Windows.Forms.PictureBox imgLeftBtnUp;
		internal System.Windows.Forms.PictureBox imgCenterBtnInactive;
		internal System.Windows.Forms.PictureBox imgCenterBtnUp;
		internal System.Windows.Forms.PictureBox imgRightBtnUp;
		internal System.Windows.Forms.PictureBox imgLeftBtnDown;
		internal System.Windows.Forms.PictureBox imgCenterBtnDown;
		internal System.Windows.Forms.PictureBox imgRightBtnDown;
		internal System.Windows.Forms.GroupBox fraAudio;
		internal System.Windows.Forms.GroupBox fraMicVolume;
		internal System.Windows.Forms.CheckBox chkMuteMic;
		internal System.Windows.Forms.Label lblMicVolumeMax;
		internal System.Windows.Forms.Label lblMicVolumeMin;
		internal System.Windows.Forms.TrackBar sliRecordingVolume;
		internal System.Windows.Forms.GroupBox fraPlayback;
		internal System.Windows.Forms.Button cmdStop;
		internal System.Windows.Forms.Button cmdPlay;
		internal System.Windows.Forms.Button cmdOpenFile;
		internal System.Windows.Forms.Label lblFile;
		internal System.Windows.Forms.CheckBox chkMuteLoudspeaker;
		internal System.Windows.Forms.Label lblMasterVolumeMax;
		internal System.Windows.Forms.Label lblMasterVolumeMin;
		internal System.Windows.Forms.TrackBar sliPlaybackVolume;
		internal System.Windows.Forms.GroupBox fraSystemInformation;
		internal System.Windows.Forms.TextBox txtStatus;
		internal System.Windows.Forms.TextBox txtRevision;
		internal System.Windows.Forms.Label lblStatus;
		internal System.Windows.Forms.Label lblRevision;
		internal System.Windows.Forms.Label lblProductId;
		internal System.Windows.Forms.TextBox txtProductId;
		internal System.Windows.Forms.TextBox txtSndDllVersion;
		internal System.Windows.Forms.TextBox txtSnbr;
		internal System.Windows.Forms.Label lblSndDllVersion;
		internal System.Windows.Forms.Label lblSerialNumber;
		internal System.Windows.Forms.Label lblVendorId;
		internal System.Windows.Forms.TextBox txtVendorId;
		internal System.Windows.Forms.TextBox txtHidDllVersion;
		internal System.Windows.Forms.TextBox txtVendorName;
		internal System.Windows.Forms.Label lblHidDllVersion;
		internal System.Windows.Forms.Label lblVendorName;
		internal System.Windows.Forms.Label lblDeviceName;
		internal System.Windows.Forms.TextBox txtDeviceName;
		private System.Windows.Forms.OpenFileDialog cdlgOpenFile;
		private System.Windows.Forms.PictureBox imgPTTInactive;
		private System.Windows.Forms.GroupBox fraPTT;
		private System.Windows.Forms.Label lblPTT;
		private System.Windows.Forms.PictureBox imgPTTReleased;
		private System.Windows.Forms.PictureBox imgPTTPressed;
		private System.Windows.Forms.GroupBox fraHook;
		private System.Windows.Forms.PictureBox imgHookInactive;
		private System.Windows.Forms.Label lblHook;
		private System.Windows.Forms.PictureBox imgHookOffHook;
		private System.Windows.Forms.PictureBox imgHookOnHook;
		private System.Windows.Forms.StatusStrip ssPtcUSBDemo;
		private System.Windows.Forms.ToolStripStatusLabel tsslDate;
		private System.Windows.Forms.ToolStripStatusLabel tsslInfo;
		private System.Windows.Forms.CheckBox chkLoop;
		private System.Windows.Forms.Button cmdSetPlaybackDevice;
		private System.Windows.Forms.ComboBox cmbAudioDevice;
		private System.Windows.Forms.Button cmdSetHID;
		private System.Windows.Forms.Button cmdSetRecordingDevice;
		private System.Windows.Forms.Timer tmrTsslInfo;
	}
}
