// Runs Form1 as the program does, against the stand-in ECU of stubs/ on a pseudo-terminal.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valsara.Tests
{
    public sealed class Harness : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string StateFile = Path.GetTempFileName();
        public Process Ecu;
        public Form1 Form;

        /// <summary>Starts the stand-in with these arguments (none for null) and the connected main window.</summary>
        public Harness(string ecuArgs = "", string state = null)
        {
            File.Delete(StateFile);
            if (state != null) File.WriteAllText(StateFile, state);
            if (ecuArgs == null) return;
            StartEcu(ecuArgs);
            Reopen();
        }

        /// <summary>Opens a new main window, which connects and reads everything from the ECU.</summary>
        public void Reopen()
        {
            Form?.Close();
            Form = new Form1();
            Form.Show();
            Assert.True(Until(() => Get<bool>("FL_Connected") && Get<int>("ReadTable_TimeOut") == 0 && Get<byte>("SWVers") != 0, 20), "no connection to the stand-in ECU");
        }

        public void StartEcu(string args)
        {
            var info = new ProcessStartInfo("python3", Path.Combine(Root, "stubs", "ecu.py") + " --state " + StateFile + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Ecu = Process.Start(info);
            Assert.StartsWith("ready", Ecu.StandardOutput.ReadLine());
        }

        public void StopEcu()
        {
            Ecu.Kill();
            Ecu.WaitForExit();
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Valsara.csproj"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Pumps the form's messages (its timer among them) until the condition holds.</summary>
        public bool Until(Func<bool> condition, double seconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            return false;
        }

        public void Pump(double seconds)
        {
            Until(() => false, seconds);
        }

        /// <summary>What the stand-in holds now, as its state file has it.</summary>
        public Dictionary<string, object> State()
        {
            return (Dictionary<string, object>) new JavaScriptSerializer().DeserializeObject(File.ReadAllText(StateFile));
        }

        /// <summary>A byte of the stand-in's ECU memory, -1 while it has written no state yet.</summary>
        public int Ee(int address)
        {
            return File.Exists(StateFile) ? (int) ((object[]) State()["eeprom"])[address] : -1;
        }

        private static FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public T Get<T>(string name)
        {
            return (T) Field(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>
        /// Runs the action while the dialogs it opens are answered: a file dialog picks the file from its folder,
        /// a message box is closed. Returns the message boxes' texts.
        /// </summary>
        public List<string> Dialogs(Action action, string file = null)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer {Interval = 200};
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            bool inFolder = false;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string) open.GetType().GetField("msgbox_text", flags).GetValue(open));
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm" && file != null)
                    {
                        // As a user does: opens the file's folder, then picks the file from the list that the filter leaves.
                        var dialog = FindDialog(open);
                        var list = (ListView) typeof(FileDialog).GetField("mwfFileView", flags).GetValue(dialog);
                        var listed = list.Items.Cast<ListViewItem>().FirstOrDefault(item => item.Text == Path.GetFileName(file));
                        if (listed == null && inFolder)
                        {
                            texts.Add("not listed: " + Path.GetFileName(file));
                            ((Button) typeof(FileDialog).GetField("cancelButton", flags).GetValue(dialog)).PerformClick();
                            continue;
                        }
                        if (listed == null) ((ComboBox) typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = Path.GetDirectoryName(file);
                        else listed.Selected = true;
                        inFolder = true;
                        ((Button) typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return texts;
        }

        private FileDialog FindDialog(Form form)
        {
            foreach (string name in new[] {"openFileDialogAD", "openFileDialogUECU"})
            {
                var dialog = Get<FileDialog>(name);
                if (typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog) == form) return dialog;
            }
            return null;
        }

        /// <summary>Clicks a button as a user would, with the tab pages that hold it opened first.</summary>
        public void Click(string button)
        {
            Click(Get<Button>(button));
        }

        public void Click(Button control)
        {
            for (Control c = control; c.Parent != null; c = c.Parent)
                if (c is TabPage) ((TabControl) c.Parent).SelectedTab = (TabPage) c;
            control.PerformClick();
        }

        public void Dispose()
        {
            Form?.Close();
            Form?.Dispose();
            if (Ecu != null && !Ecu.HasExited) StopEcu();
            File.Delete(StateFile);
        }
    }

    /// <summary>A pseudo-terminal whose other end is the main window's port: the test plays the ECU byte by byte.</summary>
    public sealed class Pty : IDisposable
    {
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        // O_RDWR | O_NOCTTY | O_NONBLOCK
        private readonly int master = posix_openpt(0x902);
        private readonly Harness h;

        public Pty(Harness harness)
        {
            h = harness;
            grantpt(master);
            unlockpt(master);
            var port = h.Get<System.IO.Ports.SerialPort>("sp");
            port.PortName = Marshal.PtrToStringAnsi(ptsname(master));
            port.Open();
        }

        /// <summary>Writes the bytes to the port and lets RX_ISR read them.</summary>
        public void Send(params byte[] bytes)
        {
            write(master, bytes, (IntPtr) bytes.Length);
            Thread.Sleep(50);
            h.Call("RX_ISR");
        }

        /// <summary>Sends one packet with its checksum.</summary>
        public void Packet(byte command, params byte[] data)
        {
            var frame = new[] {(byte) 0x55, command, (byte) data.Length}.Concat(data).ToList();
            frame.Add((byte) ~frame.Skip(1).Aggregate(0, (sum, b) => sum + b));
            Send(frame.ToArray());
        }

        public byte[] Read()
        {
            Thread.Sleep(50);
            var buffer = new byte[256];
            return buffer.Take(Math.Max(0, (int) read(master, buffer, (IntPtr) buffer.Length))).ToArray();
        }

        public void Dispose()
        {
            close(master);
        }
    }
}
