using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ptcUSB;

namespace ptcUSB.Tests
{
    // A stand-in world in a new folder and MainForm running in it as Main runs it
    public sealed class World : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ptcUSB-test-" + Guid.NewGuid().ToString("N"));
        public MainForm Form;
        private Thread uiThread;

        public World(string device = null, string mixer = null)
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("PTC_STUB_DIR", Dir);
            if (device != null)
                PlugIn(device);
            if (mixer != null)
                Write("mixer", mixer);
        }

        public void PlugIn(string type)
        {
            Write("device", type + "\nTest Maker\n" + type + " Test Device\nSN42\n1a2b 3c4d 0102\n");
        }

        public void Unplug()
        {
            File.Delete(Path.Combine(Dir, "device"));
        }

        // Replaces a file at once, as the stand-in does, so it is never read half written
        public void Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(Dir, name + ".tmp"), text);
            File.Copy(Path.Combine(Dir, name + ".tmp"), Path.Combine(Dir, name), true);
            File.Delete(Path.Combine(Dir, name + ".tmp"));
        }

        public string Read(string name)
        {
            string path = Path.Combine(Dir, name);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        // Data[0] of each output report written so far
        public byte[] Outputs()
        {
            string path = Path.Combine(Dir, "output");
            byte[] all = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            return Enumerable.Range(0, all.Length / 9).Select(i => all[i * 9 + 1]).ToArray();
        }

        public MainForm Start()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            uiThread = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            if (!shown.WaitOne(30000))
                throw new TimeoutException("MainForm was not shown");
            return Form;
        }

        // One input report with Data[0] through the FIFO, then waits until the form has shown it
        public void Report(byte data)
        {
            using (FileStream input = new FileStream(Path.Combine(Dir, "input"), FileMode.Open, FileAccess.Write))
                input.Write(new byte[] { 0, data, 0, 0, 0, 0, 0, 0, 0 }, 0, 9);
            Thread.Sleep(300);
            Ui(() => 0);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        // A global of Module1
        public static T Global<T>(string name)
        {
            return (T)typeof(MainForm).Assembly.GetType("ptcUSB.Module1").GetField(name).GetValue(null);
        }

        public bool Visible(string picture)
        {
            return Ui(() => Get<Control>(picture).Visible);
        }

        public string Text(string control)
        {
            return Ui(() => Get<Control>(control).Text);
        }

        public string Status()
        {
            return Ui(() => Get<ToolStripStatusLabel>("tsslInfo").Text);
        }

        // Raises an event of a control as a user's action does, for example "OnClick"
        public void Raise(string control, string method, EventArgs e)
        {
            Ui(() =>
            {
                Control c = Get<Control>(control);
                c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
            });
        }

        public void Click(string control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public void MouseUp(string control)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        // Open file, as a user does it: the file name typed into the dialog, then its Open button
        public void ChooseFile(string path)
        {
            Form.BeginInvoke(new Action(() => Get<Button>("cmdOpenFile").PerformClick()));
            Form dialog = null;
            Require(Eventually(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form)) != null));
            Ui(() =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            Require(Eventually(() => Get<Label>("lblFile").Text == "File: " + path));
        }

        private static void Require(bool condition)
        {
            if (!condition)
                throw new TimeoutException();
        }

        // Waits up to two seconds for a condition the timer or the reading thread brings about
        public bool Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 40; i++)
            {
                if (Ended(0) ? condition() : Ui(condition))
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        // Whether Application.Run has returned, as it does when the window closes
        public bool Ended(int milliseconds)
        {
            return uiThread.Join(milliseconds);
        }

        public void Dispose()
        {
            if (uiThread != null && !Ended(0))
            {
                try
                {
                    Ui(() => Form.Close());
                }
                catch (InvalidOperationException)
                {
                    // closed meanwhile
                }
                Ended(10000);
            }
            Directory.Delete(Dir, true);
        }
    }
}
