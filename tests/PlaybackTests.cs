/*
 * Checks the wave file controls: a file chosen in the open dialog is played, stopped, looped or
 * refused through MCI commands, which are logged in mci.log of the world folder as "command ->
 * result" lines.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ptcUSB.Tests
{
    public class PlaybackTests
    {
        // A wave file of one second of silence
        private static string WaveFile(World world)
        {
            // The RIFF size 36 + 8000 counts the 36 bytes from "WAVE" up to the data size field,
            // plus the data. The 16-byte fmt chunk gives PCM, one channel, 8000 samples and 8000
            // bytes per second, block align 1 and 8 bits, so 8000 data bytes last one second.
            string path = Path.Combine(world.Dir, "tone.wav");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + 8000); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write("data".ToCharArray()); w.Write(8000); w.Write(new byte[8000]);
            }
            return path;
        }

        [Fact]
        public void PlayAndStopTheChosenFile()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();
                string wave = WaveFile(world);

                world.ChooseFile(wave);
                Assert.Equal("File: " + wave, world.Text("lblFile"));
                world.Ui(() => world.Get<Button>("cmdPlay").PerformClick());
                Assert.False(world.Ui(() => world.Get<Button>("cmdPlay").Enabled));
                world.Ui(() => world.Get<Button>("cmdStop").PerformClick());
                Assert.True(world.Ui(() => world.Get<Button>("cmdPlay").Enabled));
                world.Ui(() => world.Get<Button>("cmdPlay").PerformClick());

                // The file is opened with the mpegvideo type under the alias WaveFile, and every
                // command is expected to log result 0.
                string open = "open \"" + wave + "\" type mpegvideo alias WaveFile -> 0\n";
                // Stop also closes the alias, so the second Play has to open the file again before
                // it plays.
                Assert.EndsWith(open + "play WaveFile -> 0\nstop WaveFile -> 0\n"
                    + "close WaveFile -> 0\n" + open + "play WaveFile -> 0\n", world.Read("mci.log"));
            }
        }

        [Fact]
        public void LoopPlaysOverAndOverUntilUnplugStops()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();
                world.ChooseFile(WaveFile(world));

                world.Ui(() => world.Get<CheckBox>("chkLoop").Checked = true);
                world.Ui(() => world.Get<Button>("cmdPlay").PerformClick());
                // With chkLoop checked, the play command carries the repeat flag.
                Assert.EndsWith("play WaveFile repeat -> 0\n", world.Read("mci.log"));

                world.Unplug();
                Assert.True(world.Eventually(() => world.Get<TextBox>("txtStatus").Text == "Not Connected"));
                // Losing the device stops a looping playback.
                Assert.EndsWith("play WaveFile repeat -> 0\nstop WaveFile -> 0\n", world.Read("mci.log"));
            }
        }

        [Fact]
        public void FileThatIsNoWaveIsRefused()
        {
            using (World world = new World("PTC04"))
            {
                world.Start();
                string text = Path.Combine(world.Dir, "notes.wav");
                File.WriteAllText(text, "not a wave file");

                world.ChooseFile(text);
                world.Ui(() => world.Get<Button>("cmdPlay").PerformClick());

                // A text file is refused at open with the nonzero result 296, and the status line
                // names the step that failed.
                Assert.Contains("type mpegvideo alias WaveFile -> 296\n", world.Read("mci.log"));
                Assert.Equal("An error occured in MCI_Open (mciSendString)!", world.Status());
            }
        }
    }
}
