/*
 * Checks the volume and endpoint controls against the mixer file of the world folder. Each mixer
 * line holds the endpoint kind, a flag for the current endpoint of that kind, the volume, a mute
 * flag and the name, as the asserts show by which fields change.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ptcUSB.Tests
{
    public class SoundTests
    {
        /// <summary>
        /// Two playback endpoints and one recording endpoint, with the PTC04 ones current, so they
        /// are the ones the sliders and mute boxes act on.
        /// </summary>
        private const string Mixer = "playback 1 39321 0 PTC04 Loudspeaker\nrecording 1 32768 0 PTC04 Microphone\nplayback 0 52428 0 Onboard Speakers\n";

        [Fact]
        public void SlidersAndMuteBoxesChangeTheCurrentEndpoints()
        {
            using (World world = new World("PTC04", Mixer))
            {
                world.Start();

                // Setting Value and Checked from code raises no user event, so OnScroll and
                // OnMouseUp are raised afterwards to make the form write the values.
                world.Ui(() =>
                {
                    world.Get<TrackBar>("sliPlaybackVolume").Value = 13107;
                    world.Get<CheckBox>("chkMuteLoudspeaker").Checked = true;
                    world.Get<TrackBar>("sliRecordingVolume").Value = 655;
                    world.Get<CheckBox>("chkMuteMic").Checked = true;
                });
                world.Raise("sliPlaybackVolume", "OnScroll", EventArgs.Empty);
                world.MouseUp("chkMuteLoudspeaker");
                world.Raise("sliRecordingVolume", "OnScroll", EventArgs.Empty);
                world.MouseUp("chkMuteMic");

                // Only the current endpoints change, to volumes 13107 and 655 with mute 1; the
                // Onboard line keeps 52428 and 0.
                Assert.Equal("playback 1 13107 1 PTC04 Loudspeaker\nrecording 1 655 1 PTC04 Microphone\nplayback 0 52428 0 Onboard Speakers\n", world.Read("mixer"));
            }
        }

        [Fact]
        public void VolumeWithoutPlaybackEndpointIsReported()
        {
            // Without a playback line there is no playback endpoint, so the volume change fails
            // and the status line names both the handler and the call.
            using (World world = new World("PTC04", "recording 1 32768 0 PTC04 Microphone\n"))
            {
                world.Start();

                world.Raise("sliPlaybackVolume", "OnScroll", EventArgs.Empty);

                Assert.Equal("An error occured in sliPlaybackVolume_Scroll (ptcSndSetPlaybackVolume)!", world.Status());
            }
        }

        [Fact]
        public void OutsideChangesOfTheMixerShowInTheWindow()
        {
            using (World world = new World("PTC04", Mixer))
            {
                world.Start();
                // The window is filled from the mixer after it is shown, so the frame title is
                // polled.
                Assert.True(world.Eventually(() => world.Get<GroupBox>("fraPlayback").Text == "Playback: PTC04 Loudspeaker"));

                // Another current playback endpoint and new values written outside the form have
                // to show up in the window without any user action.
                world.Write("mixer", "playback 0 39321 0 PTC04 Loudspeaker\nrecording 1 1000 1 PTC04 Microphone\nplayback 1 2000 1 Onboard Speakers\n");

                Assert.True(world.Eventually(() => world.Get<GroupBox>("fraPlayback").Text == "Playback: Onboard Speakers"
                    && world.Get<TrackBar>("sliPlaybackVolume").Value == 2000 && world.Get<CheckBox>("chkMuteLoudspeaker").Checked
                    && world.Get<TrackBar>("sliRecordingVolume").Value == 1000 && world.Get<CheckBox>("chkMuteMic").Checked));
            }
        }

        [Fact]
        public void SetDeviceButtonsChooseTheSelectedEndpoint()
        {
            using (World world = new World("PTC04", Mixer))
            {
                world.Start();
                // The device list holds every endpoint name in mixer order, playback and recording
                // alike.
                Assert.Equal(new object[] { "PTC04 Loudspeaker", "PTC04 Microphone", "Onboard Speakers" },
                    world.Ui(() => { object[] items = new object[3]; world.Get<ComboBox>("cmbAudioDevice").Items.CopyTo(items, 0); return items; }));

                world.Ui(() => world.Get<ComboBox>("cmbAudioDevice").SelectedIndex = 2);
                world.Ui(() => world.Get<Button>("cmdSetPlaybackDevice").PerformClick());
                // Choosing index 2 moves the current flag from the PTC04 loudspeaker to the
                // onboard speakers.
                Assert.StartsWith("playback 0 39321 0 PTC04 Loudspeaker\nrecording 1 32768 0 PTC04 Microphone\nplayback 1 52428 0 Onboard Speakers", world.Read("mixer"));
                Assert.True(world.Eventually(() => world.Get<GroupBox>("fraPlayback").Text == "Playback: Onboard Speakers"));

                // A recording endpoint cannot play
                world.Ui(() => world.Get<ComboBox>("cmbAudioDevice").SelectedIndex = 1);
                // A recording endpoint is refused as the playback device, and the onboard speakers
                // stay current.
                world.Ui(() => world.Get<Button>("cmdSetPlaybackDevice").PerformClick());
                Assert.Equal("An error occured in cmdSetPlaybackDevice_Click (ptcSndSetPlaybackDevice)!", world.Status());
                Assert.Contains("playback 1 52428 0 Onboard Speakers", world.Read("mixer"));

                // cmdSetRecordingDevice with the same recording entry keeps the microphone line
                // current.
                world.Ui(() => world.Get<Button>("cmdSetRecordingDevice").PerformClick());
                Assert.Contains("recording 1 32768 0 PTC04 Microphone", world.Read("mixer"));
            }
        }

        [Fact]
        public void RecordingControlsFollowTheRecordingEndpoint()
        {
            using (World world = new World("PTC04", "playback 1 39321 0 PTC04 Loudspeaker\n"))
            {
                world.Start();
                // With no recording line, the frame shows Unknown and the recording controls are
                // disabled; they become enabled once a mixer with a microphone is written.
                Assert.True(world.Eventually(() => world.Get<GroupBox>("fraMicVolume").Text == "Recording: Unknown"
                    && !world.Get<CheckBox>("chkMuteMic").Enabled && !world.Get<TrackBar>("sliRecordingVolume").Enabled));

                world.Write("mixer", Mixer);

                Assert.True(world.Eventually(() => world.Get<GroupBox>("fraMicVolume").Text == "Recording: PTC04 Microphone"
                    && world.Get<CheckBox>("chkMuteMic").Enabled && world.Get<TrackBar>("sliRecordingVolume").Enabled));
            }
        }
    }
}
