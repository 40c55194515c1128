/*
 * Starts the form with no device file and checks the fallback texts, and that Exit ends the
 * message loop. Tests run one at a time for the whole assembly, because every World sets the
 * process-wide PTC_STUB_DIR variable and the form works on static Module1 state.
 */
using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ptcUSB.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutDeviceWindowShowsNotConnectedAndExitCloses()
        {
            using (World world = new World())
            {
                world.Start();

                Assert.Equal("Not Connected", world.Text("txtStatus"));
                Assert.Equal("Unknown", world.Text("txtVendorName"));
                Assert.Equal("Unknown", world.Text("txtProductId"));
                Assert.Equal(DateTime.Now.ToShortDateString(), world.Ui(() => world.Get<ToolStripStatusLabel>("tsslDate").Text));
                Assert.Equal("No PTC02, PTC03 or PTC04 device found!", world.Status());
                // Without a device, opening a file stays disabled.
                Assert.False(world.Ui(() => world.Get<Button>("cmdOpenFile").Enabled));

                world.Ui(() => world.Get<Button>("ExitBtn").PerformClick());
                Assert.True(world.Ended(2000));
            }
        }
    }
}
