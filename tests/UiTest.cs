using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JALBEREX.UZ.Conn;
using JALBEREX.UZ.Lib;
using Microsoft.Win32;
using NUnit.Framework;

namespace JALBEREX.UZ.Tests {
    /// <summary>
    /// Each test starts as a fresh program would: no data folder yet inside an empty working
    /// folder, no saved settings, and the shared device state at its initial values. Message boxes
    /// are answered on a timer, "Yes" where there is one, and recorded as "caption|message".
    /// </summary>
    public abstract class UiTest {
        protected const string SettingsKey = "SOFTWARE\\MX_LORBETRO_SETTINGS";
        protected string dir;
        protected readonly List<string> boxes = new List<string>();
        private System.Windows.Forms.Timer answerer;

        [SetUp]
        public void SetUp() {
            string work = Path.Combine(Path.GetTempPath(), "lorbetro-" + Guid.NewGuid().ToString("N"));
            dir = Path.Combine(work, "data") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
            ResetDeviceState();
            DefValConn.AppDefPath = dir;
            DefValConn.DefaultDevicePath = dir + "devices.txt";
            DefValConn.DefaultDeviceLogPath = dir + "Device_logs";
            DefValConn.DefaultDeviceReportPath = dir + "Device_Reports.txt";
            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            boxes.Clear();
            answerer = new System.Windows.Forms.Timer { Interval = 50 };
            answerer.Tick += AnswerBoxes;
            answerer.Start();
        }

        [TearDown]
        public void TearDown() {
            answerer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /* The shared device state as a new process has it */
        protected static void ResetDeviceState() {
            foreach (PropertyInfo property in typeof(ExtraDeviceData).GetProperties())
                property.SetValue(null, null);
            typeof(ExtraDeviceData).TypeInitializer.Invoke(null, null);
        }

        private void AnswerBoxes(object sender, EventArgs e) {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList()) {
                boxes.Add(box.Text + "|" + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                if (yes != null)
                    yes.PerformClick();
                else
                    box.Close();
            }
        }

        protected Main Start() {
            Main main = new Main();
            main.Show();
            Pump();
            return main;
        }

        protected static T Find<T>(Control form, string name) where T : Control {
            return (T)form.Controls.Find(name, true).Single();
        }

        /* Brings the button's tab forward, as a user must, and presses it */
        protected static void Click(Control form, string name) {
            Button button = Find<Button>(form, name);
            for (Control c = button; c.Parent != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
            Pump();
        }

        protected static void Pump(int milliseconds = 300) {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected void WriteDevices(params string[] lines) {
            Directory.CreateDirectory(dir);
            File.WriteAllLines(DefValConn.DefaultDevicePath, lines);
        }
    }
}
