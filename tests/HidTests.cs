/*
 * Drives MainForm through the device files of a World folder: each test plugs in a device type,
 * starts the form on its own UI thread, sends input reports and then checks the controls, the
 * Module1 globals and the output reports the form wrote. Reports are 9 bytes with the report
 * number first, so Report(0x2C) sends Data[0] = 0x2C, and Outputs lists Data[0] of each written
 * report, in order.
 */
using System.Windows.Forms;
using Xunit;

namespace ptcUSB.Tests
{
    public class HidTests
    {
        [Fact]
        public void ConnectShowsIdentityAndSwitchesOutputsOn()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();

                // Vendor name, device name and serial number come from the device file that PlugIn
                // wrote: "Test Maker", the type plus " Test Device", and "SN42".
                Assert.Equal("Test Maker", world.Text("txtVendorName"));
                Assert.Equal("PTC04 Test Device", world.Text("txtDeviceName"));
                Assert.Equal("SN42", world.Text("txtSnbr"));
                // PlugIn writes the ids as "1a2b 3c4d 0102", so the form is expected to show them
                // in upper case with a 0x prefix.
                Assert.Equal("0x1A2B", world.Text("txtVendorId"));
                Assert.Equal("0x3C4D", world.Text("txtProductId"));
                Assert.Equal("0x0102", world.Text("txtRevision"));
                Assert.Equal("Connected", world.Text("txtStatus"));
                // Connecting writes exactly one output report, with Data[0] 0x28.
                Assert.Equal(new byte[] { 0x28 }, world.Outputs());
                Assert.False(world.Visible("imgLedLeftInactive"));
                Assert.False(world.Visible("imgRightBtnInactive"));
                Assert.True(world.Visible("imgSpkActive"));
                Assert.True(world.Visible("imgHeadsetInactive"));
                Assert.True(world.Visible("imgPTTInactive"));
                // Once connected, opening a file is enabled, while Play stays disabled.
                Assert.True(world.Ui(() => world.Get<Button>("cmdOpenFile").Enabled));
                Assert.False(world.Ui(() => world.Get<Button>("cmdPlay").Enabled));
            }
        }

        [Fact]
        public void Ptc04ReportsMoveButtonsHeadsetAndPower()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();

                // INT, power pressed, left button up, the others down
                world.Report(0x2C);
                // Each Report call returns only after the UI thread has worked off pending
                // invokes, so the pictures can be checked at once without Eventually.
                Assert.True(world.Visible("imgExtPowerActive"));
                Assert.False(world.Visible("imgExtPowerInactive"));
                Assert.True(world.Visible("imgLeftBtnUp"));
                Assert.True(world.Visible("imgCenterBtnDown"));
                Assert.True(world.Visible("imgRightBtnDown"));
                Assert.True(world.Visible("imgExtButtonPressed"));
                Assert.True(world.Visible("imgHeadsetInactive"));
                // While the headset is inactive, the second microphone option stays disabled.
                Assert.False(world.Ui(() => world.Get<RadioButton>("optSelMic2").Enabled));

                // EXT: headset microphone selected, loudspeaker muted
                world.Report(0xF0);
                Assert.True(world.Visible("imgExtPowerInactive"));
                Assert.True(world.Visible("imgCenterBtnUp"));
                Assert.True(world.Visible("imgExtButtonInactive"));
                Assert.True(world.Visible("imgHeadsetActive"));
                Assert.True(world.Ui(() => world.Get<RadioButton>("optSelMic2").Checked));
                Assert.True(world.Visible("imgSpkMuted"));
                // Global reads the public static Module1 field by reflection; after the headset
                // report, outData holds 0x10.
                Assert.Equal(0x10, World.Global<byte>("outData"));

                // Back to INT
                world.Report(0xF4);
                Assert.True(world.Ui(() => world.Get<RadioButton>("optSelMic1").Checked));
                Assert.True(world.Visible("imgSpkActive"));
                // Going back to INT restores both the first microphone option and the connect
                // value 0x28 in outData.
                Assert.Equal(0x28, World.Global<byte>("outData"));
            }
        }

        [Fact]
        public void Ptc03ReportsMovePttAndHook()
        {
            using (World world = new World("PTC03"))
            {
                world.Start();
                // A PTC03 shows the PTT picture but not the LEDs, and, unlike PTC02 and PTC04, it
                // writes no output report when it connects.
                Assert.False(world.Visible("imgPTTInactive"));
                Assert.True(world.Visible("imgLedLeftInactive"));
                Assert.Empty(world.Outputs());

                world.Report(0x02);
                Assert.True(world.Visible("imgPTTPressed"));
                Assert.True(world.Visible("imgHookOffHook"));

                world.Report(0x01);
                Assert.True(world.Visible("imgPTTReleased"));
                Assert.True(world.Visible("imgHookOnHook"));
            }
        }

        [Fact]
        public void Ptc02ReportsMoveCenterButtonAndLedsWrite()
        {
            using (World world = new World("PTC02"))
            {
                world.Start();
                Assert.True(world.Visible("imgLeftBtnInactive"));

                // For a PTC02, Data[0] 0x00 and 0x10 switch the center button picture between down
                // and up.
                world.Report(0x00);
                Assert.True(world.Visible("imgCenterBtnDown"));
                world.Report(0x10);
                Assert.True(world.Visible("imgCenterBtnUp"));

                world.Click("imgLedCenterOff");
                // The connect report 0x28 is followed by 0x2A after one click on the center LED.
                Assert.Equal(new byte[] { 0x28, 0x2A }, world.Outputs());
            }
        }

        [Fact]
        public void Ptc04ClicksWriteTheOutputByte()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();
                // Each click writes one report: the three Off pictures each set one more low bit
                // (0x29, 0x2B, 0x2F), the three On pictures clear them again (0x2E, 0x2C, 0x28),
                // and the loudspeaker and microphone pictures follow with 0x20, 0x28, 0x68 and
                // 0x28.
                foreach (string picture in new string[] { "imgLedLeftOff", "imgLedCenterOff", "imgLedRightOff",
                    "imgLedLeftOn", "imgLedCenterOn", "imgLedRightOn", "imgSpkActive", "imgSpkMuted", "imgMicActive", "imgMicMuted" })
                    world.Click(picture);
                Assert.True(world.Visible("imgLedRightOff"));

                // The microphone options, once a headset allows them
                world.Report(0xF0);
                // Checked is set first and MouseUp is raised afterwards, as a user's click does
                // both; the headset report and these steps end the list with 0x20 and 0x10.
                world.Ui(() => world.Get<RadioButton>("optSelMic1").Checked = true);
                world.MouseUp("optSelMic1");
                world.Ui(() => world.Get<RadioButton>("optSelMic2").Checked = true);
                world.MouseUp("optSelMic2");

                Assert.Equal(new byte[] { 0x28, 0x29, 0x2B, 0x2F, 0x2E, 0x2C, 0x28, 0x20, 0x28, 0x68, 0x28, 0x20, 0x10 }, world.Outputs());
            }
        }

        [Fact]
        public void UnplugSetsAllInactiveAndSetHidConnectsAgain()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();

                world.Unplug();
                // Unplug only deletes the device file, so the form has to notice the loss by
                // itself, and the test polls instead of asserting at once.
                Assert.True(world.Eventually(() => world.Get<TextBox>("txtStatus").Text == "Not Connected"));
                Assert.True(world.Visible("imgLedLeftInactive"));
                Assert.Equal("The HID device has been disconnected!", world.Status());
                world.Click("imgLedLeftOff");
                // The list still holds only the connect byte, so an LED click while disconnected
                // writes nothing.
                Assert.Equal(new byte[] { 0x28 }, world.Outputs());

                world.PlugIn("PTC04");
                // cmdSetHID connects again, and the report that follows shows that reading works
                // once more.
                world.Ui(() => world.Get<Button>("cmdSetHID").PerformClick());
                Assert.Equal("Connected", world.Text("txtStatus"));
                world.Report(0x00);
                Assert.True(world.Visible("imgLeftBtnDown"));
            }
        }

        [Fact]
        public void ExitWhileReadingClosesAtOnce()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();
                Assert.True(World.Global<bool>("performReadHID"));

                // ExitBtn has to close the form within one second even while a read is pending,
                // and the reading flag has to fall back to false.
                world.Ui(() => world.Get<Button>("ExitBtn").PerformClick());

                Assert.True(world.Ended(1000));
                // Once the UI thread has ended, Eventually evaluates the condition on the test
                // thread, because there is no longer a form to Invoke on.
                Assert.True(world.Eventually(() => World.Global<bool>("performReadHID") == false));
            }
        }
    }
}
