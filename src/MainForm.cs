/*
 * Runs one form that drives a desktop HID device of the PTC02, PTC03 or PTC04 family and the
 * Windows audio settings. cmdSetHID_Click opens the first device that answers, fills the
 * information boxes, sends a first output report and starts ReadHID on a background thread, which
 * raises OnData with Data[0] of every input report. OnDataReceived moves to the UI thread and
 * shows button, hook and headset states. Clicks on LED, speaker and microphone controls change
 * bits in the shared Module1.outData byte and send the whole byte again, while a timer polls the
 * sound DLL and mciSendString plays a chosen file under one alias.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ptcUSB
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Raised on the reading thread, not the UI thread, with Data[0] of each input report; the
        /// constructor subscribes OnDataReceived and Dispose unsubscribes it.
        /// </summary>
        public event DataEventHandler OnData;
        /// <summary>
        /// Same signature as DataEventHandler, so OnDataReceived can pass itself to Control.Invoke
        /// to run again on the UI thread.
        /// </summary>
        public delegate void InvokeDelegate(byte byData);
        public delegate void DataEventHandler(byte byData);

        // Alias of the wave file opened by MCI_Open
        private const string MCI_ALIAS = "WaveFile";

        // Sound DLL: settings of the current playback and recording device
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndSetPlaybackVolume(int volume);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndSetRecordingVolume(int volume);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndSetPlaybackMute(bool mute);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndSetRecordingMute(bool mute);
        /// <summary>
        /// Copies the current playback device name into name, up to size characters, and returns
        /// its volume and mute state through the out parameters. The timer calls this and its
        /// recording counterpart on every tick.
        /// </summary>
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndGetPlaybackSettings(StringBuilder name, int size, out int volume, out bool mute);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndGetRecordingSettings(StringBuilder name, int size, out int volume, out bool mute);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndGetDeviceName(int index, StringBuilder name, int size);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndSetPlaybackDevice(string name);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndSetRecordingDevice(string name);
        [DllImport("ptcSnd.dll")]
        private static extern bool ptcSndGetVersion(StringBuilder version, int size);

        // Media Control Interface of winmm, plays the wave file
        [DllImport("winmm.dll")]
        private static extern int mciSendString(string command, StringBuilder buffer, int size, IntPtr hwnd);
        
		public MainForm()
        {
			InitializeComponent();
            OnData += new DataEventHandler(OnDataReceived);
        }

        /// <summary>
        /// Turns Data[0] of an input report into the visible state of the picture boxes that match
        /// the detected device. Each state has two stacked images, and exactly one is made visible.
        /// A cleared bit means pressed or down, except for PTC03 hook and PTC04 power, where a set
        /// bit means off-hook and pressed.
        /// </summary>
        private void OnDataReceived(byte byData)
        {
            // When called from the reading thread, Invoke runs this method again on the UI thread
            // and blocks until it returns, so reports are shown one at a time and in order.
            if (this.InvokeRequired == true)
                this.Invoke(new InvokeDelegate(OnDataReceived), byData);  // Own thread -> Invoke
            else
            {
                if (Module1.actDevice == enPtcDevices.PTC03)
                {
                    // PTC03:
                    // Data[0] (LSB) : b[0] = PTT
                    //                 b[1] = Hook
                    //                 b[2..7] = zero
                    // Data[1..7] = always zero

                    // PTT output
                    if ((byData & 0x01) != 0)
                    { // Released
                        imgPTTPressed.Visible = false;
                        imgPTTReleased.Visible = true;
                    }
                    else
                    { // Pressed
                        imgPTTPressed.Visible = true;
                        imgPTTReleased.Visible = false;
                    }
                    // Hook output
                    if ((byData & 0x02) != 0)
                    { // Off-hook
                        imgHookOnHook.Visible = false;
                        imgHookOffHook.Visible = true;
                    }
                    else
                    { // On-hook
                        imgHookOnHook.Visible = true;
                        imgHookOffHook.Visible = false;
                    }
                }
                else if (Module1.actDevice == enPtcDevices.PTC02)
                {
                    // PTC02:
                    // Data[0] (LSB) : b[4] = Center button
                    //                 other bits not used
                    // Data[1..7] = always zero

                    // Center button output
                    if ((byData & 0x10) != 0)
                    { // UP
                        imgCenterBtnUp.Visible = true;
                        imgCenterBtnDown.Visible = false;
                    }
                    else
                    { // DOWN
                        imgCenterBtnUp.Visible = false;
                        imgCenterBtnDown.Visible = true;
                    }
                }
                else if (Module1.actDevice == enPtcDevices.PTC04)
                {
                    // PTC04:
                    // Data[0] (LSB) : b[0] = OUT_MIC
                    //                 b[1] = OUT_SPKR
                    //                 b[2] = IN_INT_EXT (Detect headset/deskHID microphone)
                    //                 b[3] = IN_PWR_BUTTON
                    //                 b[4] = IN_BUTTON_CENTER
                    //                 b[5] = IN_BUTTON_LEFT
                    //                 b[6] = EXT_HEADSET_BUTTON
                    //                 b[7] = IN_BUTTON_RIGHT
                    // Data[1..7] = always zero

                    // Check if INT/EXT is set to INT
                    if ((byData & 0x04) != 0)
                    { // INT
                        // INT microphone must always be selected ...
                        optSelMic1.Enabled = false;
                        // With the headset unplugged, only the internal microphone makes sense, so
                        // both radio buttons are locked on the first one.
                        optSelMic2.Enabled = false;
                        optSelMic1.Checked = true;

                        imgSelMicHeadsetInactive.Visible = true;
                        imgSelMicHeadsetActive.Visible = false;
                        imgHeadsetInactive.Visible = true;
                        imgHeadsetActive.Visible = false;

                        // ... and output data set to INT
                        if (Module1.primarySndCaptureDevice == 1) // Applies only to PTC04 if external microphone was the primary capture device
                        {
                            // Activate microphone and loudspeaker while switching to internal microphone
                            imgSpkMuted.Visible = false;
                            imgSpkActive.Visible = true;
                            imgMicActive.Visible = true;
                            imgMicMuted.Visible = false;

                            // INT microphone selected, loudspeaker and microphone active
                            Module1.outData = (byte)((Module1.outData & 0x87) | 0x28);

                            // primarySndCaptureDevice records which switch already happened, so
                            // the change above runs once per plug event and not on every report.
                            Module1.primarySndCaptureDevice = 0; // Change to INTERNAL CAPTURE DEVICE
                        }
                    }
                    else
                    { // EXT
                        // Both microphones can be selected, but must be selected by the user ...
                        optSelMic1.Enabled = true;
                        optSelMic2.Enabled = true;

                        // ... and output data set to EXT
                        if (Module1.primarySndCaptureDevice == 0) // applies only to PTC04 if internal microphone was the primary capture device
                        {
                            // Mute loudspeaker while switching to headset microphone
                            imgSpkActive.Visible = false;
                            imgSpkMuted.Visible = true;

                            // Setting Checked here selects the headset microphone without a mouse
                            // event, so optSelMic1_MouseUp does not run.
                            optSelMic2.Checked = true;
                            imgMicActive.Visible = true;
                            imgMicMuted.Visible = false;

                            // EXT microphone selected, loudspeaker muted
                            Module1.outData = (byte)((Module1.outData & 0x87) | 0x10);

                            Module1.primarySndCaptureDevice = 1; // Change to EXTERNAL CAPTURE DEVICE
                        }

                        imgSelMicHeadsetInactive.Visible = false;
                        imgSelMicHeadsetActive.Visible = true;
                        imgHeadsetInactive.Visible = false;
                        imgHeadsetActive.Visible = true;
                    }

                    // Power output
                    if ((byData & 0x08) != 0)
                    { // Pressed
                        imgExtPowerInactive.Visible = false;
                        imgExtPowerActive.Visible = true;
                    }
                    else
                    { // Released
                        imgExtPowerInactive.Visible = true;
                        imgExtPowerActive.Visible = false;
                    }
                    // Center button output
                    if ((byData & 0x10) != 0)
                    { // UP
                        imgCenterBtnUp.Visible = true;
                        imgCenterBtnDown.Visible = false;
                    }
                    else
                    { // DOWN
                        imgCenterBtnUp.Visible = false;
                        imgCenterBtnDown.Visible = true;
                    }
                    // Left button output
                    if ((byData & 0x20) != 0)
                    { // UP
                        imgLeftBtnUp.Visible = true;
                        imgLeftBtnDown.Visible = false;
                    }
                    else
                    { // DOWN
                        imgLeftBtnUp.Visible = false;
                        imgLeftBtnDown.Visible = true;
                    }
                    // Accessory push-button output
                    if ((byData & 0x40) != 0)
                    { // UP
                        imgExtButtonPressed.Visible = false;
                        imgExtButtonInactive.Visible = true;
                    }
                    else
                    { // DOWN
                        imgExtButtonPressed.Visible = true;
                        imgExtButtonInactive.Visible = false;
                    }
                    // Right button output
                    if ((byData & 0x80) != 0)
                    { // UP
                        imgRightBtnUp.Visible = true;
                        imgRightBtnDown.Visible = false;
                    }
                    else
                    { // DOWN
                        imgRightBtnUp.Visible = false;
                        imgRightBtnDown.Visible = true;
                    }
                }
            }
        }

        private void CmdExit_Click(Object sender, System.EventArgs e)
        {
            Close();
        }

        private void sliPlaybackVolume_Scroll(Object sender, System.EventArgs e)
        {
            // The slider range is 0 to 65535 and its value is passed on unchanged. A failure only
            // shows a message, and the slider keeps the new position until the next timer tick
            // reads the real volume back.
            if (ptcSndSetPlaybackVolume(sliPlaybackVolume.Value) != true)
            {
                ShowMessageInTaskbar("An error occured in sliPlaybackVolume_Scroll (ptcSndSetPlaybackVolume)!");
            }
        }

        private void sliRecordingVolume_Scroll(Object sender, System.EventArgs e)
        {
            if (ptcSndSetRecordingVolume(sliRecordingVolume.Value) != true)
            {
                ShowMessageInTaskbar("An error occured in sliRecordingVolume_Scroll (ptcSndSetRecordingVolume)!");
            }
        }

        private void chkMuteLoudspeaker_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The return value of the mute call is not checked, so a failure is not shown. The
            // next timer tick sets the checkbox back to the mute state that the DLL reports.
            if (chkMuteLoudspeaker.Checked == true)
                ptcSndSetPlaybackMute(true);
            else
                ptcSndSetPlaybackMute(false);
        }

        private void chkMuteMic_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (chkMuteMic.Checked == true)
                ptcSndSetRecordingMute(true);
            else
                ptcSndSetRecordingMute(false);
        }

        /// <summary>
        /// The LED clicks all follow one pattern: they do nothing while no device is connected,
        /// change a single bit of the shared outData (0x01 left, 0x02 center, 0x04 right), send the
        /// whole byte so the other bits keep their state, and then swap the On and Off images. The
        /// image swap happens even if WriteFile fails.
        /// </summary>
        private void imgLedLeftOff_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set left LED ON in outData
                Module1.outData = (byte)(Module1.outData | 0x01);

                WriteOutputReport(Module1.outData);

                imgLedLeftOff.Visible = false;
                imgLedLeftOn.Visible = true;
            }
        }

        private void imgLedLeftOn_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set left LED OFF in outData
                Module1.outData = (byte)(Module1.outData & 0xFE);

                WriteOutputReport(Module1.outData);

                imgLedLeftOff.Visible = true;
                imgLedLeftOn.Visible = false;
            }
        }

        private void imgLedCenterOff_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set middle LED ON in outData
                Module1.outData = (byte)(Module1.outData | 0x02);

                WriteOutputReport(Module1.outData);

                imgLedCenterOff.Visible = false;
                imgLedCenterOn.Visible = true;
            }
        }

        private void imgLedCenterOn_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set middle LED OFF in outData
                Module1.outData = (byte)(Module1.outData & 0xFD);

                WriteOutputReport(Module1.outData);

                imgLedCenterOff.Visible = true;
                imgLedCenterOn.Visible = false;
            }
        }

        private void imgLedRightOff_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set right LED ON in outData
                Module1.outData = (byte)(Module1.outData | 0x04);

                WriteOutputReport(Module1.outData);

                imgLedRightOff.Visible = false;
                imgLedRightOn.Visible = true;
            }
        }

        private void imgLedRightOn_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set right LED OFF in outData
                Module1.outData = (byte)(Module1.outData & 0xFB);

                WriteOutputReport(Module1.outData);

                imgLedRightOff.Visible = true;
                imgLedRightOn.Visible = false;
            }
        }

        /// <summary>
        /// For the speaker, bit 0x08 set means active, so clearing it mutes the speaker.
        /// </summary>
        private void imgSpkActive_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set OUT_SPKR = Muted in outData
                Module1.outData = (byte)(Module1.outData & 0xF7);

                WriteOutputReport(Module1.outData);

                imgSpkMuted.Visible = true;
                imgSpkActive.Visible = false;
            }
        }

        private void imgSpkMuted_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set OUT_SPKR = ACTIVE in outData
                Module1.outData = (byte)(Module1.outData | 0x08);

                WriteOutputReport(Module1.outData);

                imgSpkMuted.Visible = false;
                imgSpkActive.Visible = true;
            }
        }

        /// <summary>
        /// The microphone bit has the opposite sense: 0x40 set means muted and clearing it makes
        /// the microphone active.
        /// </summary>
        private void imgMicActive_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set OUT_MIC = MUTED in outData
                Module1.outData = (byte)(Module1.outData | 0x40);

                WriteOutputReport(Module1.outData);

                imgMicMuted.Visible = true;
                imgMicActive.Visible = false;
            }
        }

        private void imgMicMuted_Click(Object sender, System.EventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set OUT_MIC = ACTIVE in outData
                Module1.outData = (byte)(Module1.outData & 0xBF);

                WriteOutputReport(Module1.outData);

                imgMicMuted.Visible = false;
                imgMicActive.Visible = true;
            }
        }

        private void optSelMic2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both radio buttons share one handler, because the result depends only on whether the
            // first button is checked after the click.
            optSelMic1_MouseUp(sender, e);
        }

        private void optSelMic1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Module1.successfullyConnected == true)
            {
                // Set INT/EXT in outData
                Module1.outData = (byte)(Module1.outData & 0xCF);
                if (optSelMic1.Checked == true)
                {
                    Module1.outData = (byte)(Module1.outData | 0x20);
                }
                else
                {
                    Module1.outData = (byte)(Module1.outData | 0x10);
                }
                WriteOutputReport(Module1.outData);
            }
        }

        private void cmdPlay_Click(Object sender, System.EventArgs e)
        {
            // Play stays disabled until Stop is clicked, which blocks a second start while a file
            // is playing.
            cmdPlay.Enabled = false;

            // Closing first frees the alias, so a file opened earlier, or a newly chosen one, can
            // be opened again under the same alias.
            MCI_Close();
            MCI_Open();
            MCI_Play();
        }

        private void cmdStop_Click(Object sender, System.EventArgs e)
        {
            MCI_Stop();

            cmdPlay.Enabled = true;
        }

        // Set everything inactive
        private void SetAllInactive()
        {
            // Cleared first so that the LED, speaker and microphone click handlers stop writing
            // while the connection is torn down.
            Module1.successfullyConnected = false;

            // Disable timer for continuous refresh of Windows audio settings
            RefreshSoundDeviceSettingsTimer.Enabled = false;

            if (Module1.performReadHID)
            {
                // The flag is set before the pending read is cancelled. ReadHID then sees the
                // failed read as a requested stop and does not report a disconnection.
                Module1.cancelInternalLoop = true;
                // Call the native function CancelIoEx to cancel the I/O operation from
                // another thread 
                Module1.CancelIoEx(Module1.m_Fd, 0);
            }

            // Self-defined messages
            txtVendorName.Text = "Unknown";
            txtSnbr.Text = "Unknown";
            txtRevision.Text = "Unknown";
            txtVendorId.Text = "Unknown";
            txtProductId.Text = "Unknown";
            txtStatus.Text = "Not Connected";

            // A PTC03 only has PTT and hook, so only those overlays are shown for it. The other
            // devices get their LED, button, headset, speaker and microphone overlays back, and
            // their LED images reset to Off.
            if (Module1.actDevice == enPtcDevices.PTC03)
            {
                // PTC03:
                // Data[0] (LSB) : b[0] = PTT
                //                 b[1] = Hook
                //                 b[2..7] = zero
                // Data[1..7] = always zero
                imgPTTInactive.Visible = true;
                imgHookInactive.Visible = true;
            }
            else
            {
                imgLedLeftInactive.Visible = true;
                imgLedCenterInactive.Visible = true;
                imgLedRightInactive.Visible = true;
                imgLedLeftOn.Visible = false;
                imgLedCenterOn.Visible = false;
                imgLedRightOn.Visible = false;
                imgLedLeftOff.Visible = true;
                imgLedCenterOff.Visible = true;
                imgLedRightOff.Visible = true;

                imgLeftBtnInactive.Visible = true;
                imgCenterBtnInactive.Visible = true;
                imgRightBtnInactive.Visible = true;
                imgHeadsetInactive.Visible = true;
                imgExtButtonInactive.Visible = true;
                imgExtPowerInactive.Visible = true;

                imgSpkInactive.Visible = true;
                imgMicInactive.Visible = true;
                imgSelMicHeadsetInactive.Visible = true;
                optSelMic1.Enabled = false;
                optSelMic1.Checked = true;
                optSelMic2.Enabled = false;
            }

            // Stops any playing file. Its result is ignored, so this also works when nothing is
            // open.
            MCI_Stop();
            lblFile.Text = "File: ";

            cmdOpenFile.Enabled = false;
            cmdPlay.Enabled = false;
            cmdStop.Enabled = false;
            chkLoop.Enabled = false;
            chkMuteLoudspeaker.Enabled = false;
            chkMuteMic.Enabled = false;
            sliPlaybackVolume.Enabled = false;
            sliRecordingVolume.Enabled = false;

            // Goes back to the internal microphone, to match the byte 0x28 that cmdSetHID_Click
            // writes on the next connection.
            Module1.primarySndCaptureDevice = 0;
        }

        /// <summary>
        /// Called when the sound DLL cannot report a recording device. It locks the recording
        /// controls until a later timer tick reads the settings again.
        /// </summary>
        private void SetRecordingInactive()
        {
            chkMuteMic.Enabled = false;
            sliRecordingVolume.Enabled = false;
            fraMicVolume.Text = "Recording: " + "Unknown";
        }

        /// <summary>
        /// Copies s into unmanaged ANSI memory, counts its bytes up to the terminating zero and
        /// hands pointer and length to Module1.alloc_and_copy. Example: "abc" gives len 3 and an
        /// empty string gives 0. The temporary buffer is freed afterwards.
        /// </summary>
        unsafe private void MarshalString(string s, std.@string* os)
        {
            sbyte* cpyp;
            sbyte* cp = (sbyte*)Marshal.StringToHGlobalAnsi(s).ToPointer();
            uint len;
            if (*cp == 0)
            	len = 0;
            else
            {
            	for (cpyp = cp; *cpyp != 0; ++cpyp);
            	len = (uint)(cpyp - cp);
			}
			Module1.alloc_and_copy(os, cp, len);
            Marshal.FreeHGlobal(new IntPtr(cp));
        }

        /// <summary>
        /// Same steps as MarshalString for UTF-16 text, where len counts characters and not bytes.
        /// </summary>
        unsafe private void MarshalStringW(string s, std.wstring* os)
        {
            char* cpyp;
            char* cp = (char*)Marshal.StringToHGlobalUni(s).ToPointer();
            uint len;
            if (*cp == 0)
            	len = 0;
            else
            {
	            for (cpyp = cp; *cpyp != 0; ++cpyp);
    	        len = (uint)(cpyp - cp);
			}
			Module1.alloc_and_copy(os, cp, len);
            Marshal.FreeHGlobal(new IntPtr(cp));
        }

        /// <summary>
        /// Copies every second byte of src, which is the low byte of each UTF-16 little-endian
        /// character, until that byte is zero, and then ends dest with a zero. Example: bytes
        /// 'A',0,'B',0,0,0 give "AB". Characters above 0xFF lose their high byte.
        /// </summary>
        unsafe private void ConvertUnicodeToAscii(sbyte* dest, sbyte* src)
        {
            sbyte c;
            sbyte* d = dest;
            sbyte* s = src;

            while ((c = *s) != '\0')
            {
                *d = c;
                d++; s += 2;
            }
            *d = 0;
        }

        private void MainForm_Load(Object sender, System.EventArgs e)
        {
            // One version buffer is used for both DLL calls, and each call overwrites what the
            // previous one wrote.
            StringBuilder version = new StringBuilder(64);
            StringBuilder name = new StringBuilder(256);
            int index = 0;

            tsslDate.Text = DateTime.Now.ToShortDateString();

            if (Module1.ptcHidGetVersion(version, version.Capacity) == true)
                txtHidDllVersion.Text = version.ToString();
            if (ptcSndGetVersion(version, version.Capacity) == true)
                txtSndDllVersion.Text = version.ToString();

            // List all playback and recording devices
            while (ptcSndGetDeviceName(index, name, name.Capacity) == true)
            {
                cmbAudioDevice.Items.Add(name.ToString());
                index++;
            }
            if (cmbAudioDevice.Items.Count > 0)
                cmbAudioDevice.SelectedIndex = 0;

            // Tries to connect to a device at startup, in the same way as the button does.
            cmdSetHID_Click(sender, e);
        }

        private void cmdSetHID_Click(Object sender, System.EventArgs e)
        {
            ushort vendorId, productId, version;

            // Tears down any earlier connection and its reading thread before a new handle is
            // opened.
            SetAllInactive();

            // Open the first device of the family that is connected
            foreach (enPtcDevices device in Enum.GetValues(typeof(enPtcDevices)))
            {
                Module1.m_Fd = Module1.ptcHidOpen(device);
                if (Module1.m_Fd != Module1.INVALID_HANDLE_VALUE)
                {
                    Module1.actDevice = device;
                    break;
                }
            }
            if (Module1.m_Fd == Module1.INVALID_HANDLE_VALUE)
            {
                ShowMessageInTaskbar("No PTC02, PTC03 or PTC04 device found!");
                return;
            }

            // The string indexes 1, 2 and 3 give vendor name, device name and serial number. Each
            // box shows "Unknown" if its read fails.
            txtVendorName.Text = GetHidString(1);
            txtDeviceName.Text = GetHidString(2);
            txtSnbr.Text = GetHidString(3);
            if (Module1.ptcHidGetAttributes(Module1.m_Fd, out vendorId, out productId, out version) == true)
            {
                // X4 gives four upper-case hex digits with leading zeros, e.g. 4660 becomes
                // "0x1234".
                txtRevision.Text = "0x" + version.ToString("X4");
                txtVendorId.Text = "0x" + vendorId.ToString("X4");
                txtProductId.Text = "0x" + productId.ToString("X4");
            }
            else
            {
                ShowMessageInTaskbar("An error occured in cmdSetHID_Click (ptcHidGetAttributes)!");
            }
            txtStatus.Text = "Connected";

            // Hiding an inactive overlay exposes the state images below it. For PTC02, only LEDs
            // and the center button come alive, and the left and right buttons stay covered.
            if (Module1.actDevice == enPtcDevices.PTC03)
            {
                imgPTTInactive.Visible = false;
                imgHookInactive.Visible = false;
            }
            else
            {
                imgLedLeftInactive.Visible = false;
                imgLedCenterInactive.Visible = false;
                imgLedRightInactive.Visible = false;
                imgCenterBtnInactive.Visible = false;
                if (Module1.actDevice == enPtcDevices.PTC04)
                {
                    // Headset, accessory button, power and microphone selection follow the reports
                    imgLeftBtnInactive.Visible = false;
                    imgRightBtnInactive.Visible = false;
                    imgSpkInactive.Visible = false;
                    imgMicInactive.Visible = false;
                }
            }

            cmdOpenFile.Enabled = true;
            chkLoop.Enabled = true;
            chkMuteLoudspeaker.Enabled = true;
            chkMuteMic.Enabled = true;
            sliPlaybackVolume.Enabled = true;
            sliRecordingVolume.Enabled = true;

            // LEDs off, loudspeaker and microphone active, INT microphone
            Module1.outData = 0x28;
            imgSpkMuted.Visible = false;
            imgSpkActive.Visible = true;
            imgMicMuted.Visible = false;
            imgMicActive.Visible = true;
            // A PTC03 is not sent any output report.
            if (Module1.actDevice != enPtcDevices.PTC03)
                WriteOutputReport(Module1.outData);

            // Start reading the input reports
            Module1.cancelInternalLoop = false;
            Module1.performReadHID = true;
            // The thread gets its own copy of the handle, so a later reconnect that replaces m_Fd
            // does not change which handle this thread reads and closes.
            IntPtr hidHandle = Module1.m_Fd;
            Thread readThread = new Thread(delegate() { ReadHID(hidHandle); });
            readThread.IsBackground = true;
            readThread.Start();

            // Enable timer for continuous refresh of Windows audio settings
            RefreshSoundDeviceSettingsTimer.Enabled = true;

            // Set last, so the output click handlers act only once the handle, outData and reading
            // thread are all ready.
            Module1.successfullyConnected = true;
        }

        // Reading thread: raises OnData with Data[0] of each input report until a read fails
        private void ReadHID(IntPtr hidHandle)
        {
            // Byte 0 holds the report ID and byte 1 holds Data[0]. Bytes 2 to 8 are read but not
            // used.
            byte[] report = new byte[9];
            uint bytesRead;

            // ReadFile blocks until a report arrives. The loop ends only when a read fails, either
            // because CancelIoEx stopped it or because the device is gone.
            while (Module1.ReadFile(hidHandle, report, (uint)report.Length, out bytesRead, IntPtr.Zero) == true)
            {
                if (OnData != null)
                    OnData(report[1]);
            }
            // The reading thread owns the handle and closes it after its last read.
            Module1.CloseHandle(hidHandle);
            Module1.performReadHID = false;

            // A read that was not cancelled failed: the device is gone
            if (Module1.cancelInternalLoop == false)
            {
                // Runs on the UI thread, because SetAllInactive changes controls and the timer.
                this.Invoke(new MethodInvoker(delegate()
                {
                    SetAllInactive();
                    ShowMessageInTaskbar("The HID device has been disconnected!");
                }));
            }
        }

        // Sends Data[0] to the device, after report ID 0
        private void WriteOutputReport(byte byData)
        {
            // Byte 0 stays 0 as the report ID, byte 1 carries the output bits and bytes 2 to 8
            // stay zero. The same 9-byte layout is used by ReadHID.
            byte[] report = new byte[9];
            uint bytesWritten;

            report[1] = byData;
            if (Module1.WriteFile(Module1.m_Fd, report, (uint)report.Length, out bytesWritten, IntPtr.Zero) != true)
            {
                ShowMessageInTaskbar("An error occured in WriteOutputReport (WriteFile)!");
            }
        }

        // Reads string index (1 manufacturer, 2 product, 3 serial number) of the connected device
        unsafe private string GetHidString(int index)
        {
            // The device string arrives as UTF-16 in up to 256 bytes, so at most 128 characters
            // fit in the ascii buffer, including its ending zero.
            sbyte* unicode = stackalloc sbyte[256];
            sbyte* ascii = stackalloc sbyte[128];

            if (Module1.ptcHidGetString(Module1.m_Fd, index, unicode, 256) != true)
                return "Unknown";
            ConvertUnicodeToAscii(ascii, unicode);
            return new string(ascii);
        }

        private void RefreshSoundDeviceSettingsTimer_Tick(Object sender, System.EventArgs e)
        {
            StringBuilder name = new StringBuilder(256);
            int volume;
            bool mute;

            // Polling overwrites slider and checkbox values with what Windows reports, so changes
            // made outside this form also appear. If the playback read fails, the previous values
            // stay on screen.
            if (ptcSndGetPlaybackSettings(name, name.Capacity, out volume, out mute) == true)
            {
                fraPlayback.Text = "Playback: " + name.ToString();
                sliPlaybackVolume.Value = volume;
                chkMuteLoudspeaker.Checked = mute;
            }
            // The name buffer is reused, because each successful call writes a new name into it.
            if (ptcSndGetRecordingSettings(name, name.Capacity, out volume, out mute) == true)
            {
                fraMicVolume.Text = "Recording: " + name.ToString();
                sliRecordingVolume.Value = volume;
                chkMuteMic.Checked = mute;
                chkMuteMic.Enabled = true;
                sliRecordingVolume.Enabled = true;
            }
            else
            {
                SetRecordingInactive();
            }
        }

        private void cmdSetPlaybackDevice_Click(Object sender, System.EventArgs e)
        {
            // The text of the combo box, which the user chooses from the list filled at load time,
            // is used as the device name for both playback and recording.
            if (ptcSndSetPlaybackDevice(cmbAudioDevice.Text) != true)
            {
                ShowMessageInTaskbar("An error occured in cmdSetPlaybackDevice_Click (ptcSndSetPlaybackDevice)!");
            }
        }

        private void cmdSetRecordingDevice_Click(Object sender, System.EventArgs e)
        {
            if (ptcSndSetRecordingDevice(cmbAudioDevice.Text) != true)
            {
                ShowMessageInTaskbar("An error occured in cmdSetRecordingDevice_Click (ptcSndSetRecordingDevice)!");
            }
        }

        private void cmdOpenFile_Click(Object sender, System.EventArgs e)
        {
            // Play and Stop only become usable once a file has been chosen.
            if (cdlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                lblFile.Text = "File: " + cdlgOpenFile.FileName;
                cmdPlay.Enabled = true;
                cmdStop.Enabled = true;
            }
        }

        private void MCI_Open()
        {
            // The path is quoted so that names with spaces stay one argument. Opening with the
            // mpegvideo type under MCI_ALIAS lets the later play, stop and close commands use the
            // alias.
            if (mciSendString("open \"" + cdlgOpenFile.FileName + "\" type mpegvideo alias " + MCI_ALIAS, null, 0, IntPtr.Zero) != 0)
            {
                ShowMessageInTaskbar("An error occured in MCI_Open (mciSendString)!");
            }
        }

        private void MCI_Play()
        {
            // While Loop is checked the file is played over and over
            int _rtn = mciSendString("play " + MCI_ALIAS + (chkLoop.Checked == true ? " repeat" : ""), null, 0, IntPtr.Zero);
            // 263: nothing is open, which MCI_Open has already reported
            if (_rtn != 0 && _rtn != 263)
            {
                ShowMessageInTaskbar("An error occured in MCI_Play (mciSendString)!");
            }
        }

        // Stop and Close are also called when nothing is open, so their answer is not shown
        private void MCI_Stop()
        {
            mciSendString("stop " + MCI_ALIAS, null, 0, IntPtr.Zero);
        }

        private void MCI_Close()
        {
            mciSendString("close " + MCI_ALIAS, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// The message stays in the status strip until tmrTsslInfo fires. Its interval is 10000 ms,
        /// so that is about ten seconds.
        /// </summary>
        private void ShowMessageInTaskbar(string strMessage)
        {
            tsslInfo.Text = strMessage;
            tmrTsslInfo.Enabled = true;
        }
        
        /// <summary>
        /// Acts as a one-shot timer: it clears the message and turns itself off until
        /// ShowMessageInTaskbar enables it again.
        /// </summary>
        private void tmrTsslInfo_Tick(System.Object sender, System.EventArgs e)
        {
            tsslInfo.Text = "";
            tmrTsslInfo.Enabled = false;
        }
	}
}
