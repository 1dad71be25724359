using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace JALBEREX.UZ.Tests {
    [TestFixture]
    public class StartTests : UiTest {
        [Test]
        public void StartListsTheDevicesFile() {
            WriteDevices("Весы 1|10.0.0.5|1|plu.txt");
            Main main = Start();
            ListViewItem row = Find<ListView>(main, "listAllDevices").Items.Cast<ListViewItem>().Single();
            Assert.AreEqual(new[] { "1", "Весы 1", "10.0.0.5" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text).ToArray());
            Assert.IsTrue(main.Visible);
        }

        [Test]
        public void StartWithMoreDevicesThanTheLimitExits() {
            WriteDevices("a|10.0.0.5|1|plu.txt", "b|10.0.0.6|1|plu.txt");
            Main main = new Main();
            Application.Run(main);
            Assert.AreEqual(1, boxes.Count(b => b.StartsWith("Ошибка активации!|")));
            Assert.IsTrue(main.IsDisposed);
        }

        [Test]
        public void ClosingHidesToTheTrayUntilItsIconIsDoubleClicked() {
            Main main = Start();
            Assert.IsTrue(Directory.Exists(dir));
            main.Close();
            Pump();
            Assert.IsFalse(main.Visible);
            Assert.IsTrue(main.LorbetroTray.Visible);

            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main.LorbetroTray, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Pump();
            Assert.IsTrue(main.Visible);
            Assert.IsFalse(main.LorbetroTray.Visible);

            Click(main, "btnExit");
            Assert.IsTrue(main.IsDisposed);
        }

        [Test]
        public void UpdatingTheLicenceRemovesTheStoredLimitAndQuits() {
            Main main = Start();
            Click(main, "btnOk");
            Registry.CurrentUser.OpenSubKey(SettingsKey, true).SetValue("LORBETRO_DEVICE_LIMIT", "1");

            Click(main, "btnUpdateLicense");
            RegistryKey settings = Registry.CurrentUser.OpenSubKey(SettingsKey);
            Assert.IsNull(settings.GetValue("LORBETRO_DEVICE_LIMIT"));
            Assert.AreEqual("26", settings.GetValue("LORBETRO_BARCODE_TYPE_UNIT"));
            Assert.IsTrue(main.IsDisposed);
        }
    }
}
