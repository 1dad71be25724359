using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALBEREX.UZ.Conn;
using NUnit.Framework;

namespace JALBEREX.UZ.Tests {
    [TestFixture]
    public class DeviceTests : UiTest {
        private static AddDevice OpenedForm() {
            return Application.OpenForms.OfType<AddDevice>().Single();
        }

        private static ListView List(Main main) {
            return Find<ListView>(main, "listAllDevices");
        }

        [Test]
        public void AddWritesTheDeviceAndListsItUntilTheLimit() {
            Main main = Start();
            Click(main, "btnAdd");
            AddDevice form = OpenedForm();
            Find<TextBox>(form, "txtDeviceName").Text = "Весы 1";
            Find<TextBox>(form, "txtDeviceIp").Text = "10.0.0.5";
            Find<CheckBox>(form, "checkDownloadPath").Checked = true;
            Find<TextBox>(form, "txtDownloadPath").Text = "plu.txt";
            Click(form, "btnAddDevice");

            Assert.AreEqual(new[] { "Весы 1|10.0.0.5|1|plu.txt" }, File.ReadAllLines(DefValConn.DefaultDevicePath));
            Assert.AreEqual("Весы 1", List(main).Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Assert.IsTrue(form.IsDisposed);

            Click(main, "btnAdd");
            StringAssert.StartsWith("Ошибка активации!|", boxes.Last());
            Assert.IsEmpty(Application.OpenForms.OfType<AddDevice>().ToList());
        }

        [Test]
        public void EditReplacesTheSelectedDevice() {
            WriteDevices("Весы 1|10.0.0.5|1|plu.txt");
            Main main = Start();
            Click(main, "btnEdit");
            Click(OpenedForm(), "btnSaveEdits");
            StringAssert.StartsWith("Предупреждение|", boxes.Last());
            Assert.AreEqual(new[] { "Весы 1|10.0.0.5|1|plu.txt" }, File.ReadAllLines(DefValConn.DefaultDevicePath));

            List(main).Items[0].Selected = true;
            Click(main, "btnEdit");
            AddDevice form = OpenedForm();
            Assert.IsFalse(Find<Button>(form, "btnAddDevice").Visible);
            Assert.AreEqual("10.0.0.5", Find<TextBox>(form, "txtDeviceIp").Text);
            Assert.IsTrue(Find<CheckBox>(form, "checkDownloadPath").Checked);
            Assert.AreEqual("plu.txt", Find<TextBox>(form, "txtDownloadPath").Text);
            Find<TextBox>(form, "txtDeviceName").Text = "Касса";
            Click(form, "btnSaveEdits");

            Assert.AreEqual(new[] { "Касса|10.0.0.5|1|plu.txt" }, File.ReadAllLines(DefValConn.DefaultDevicePath));
            Assert.AreEqual("Касса", List(main).Items[0].SubItems[1].Text);
        }

        [Test]
        public void RemoveDropsTheSelectedDeviceAndFreesItsPlace() {
            WriteDevices("Весы 1|10.0.0.5|1|plu.txt");
            Main main = Start();
            List(main).Items[0].Selected = true;
            Click(main, "btnRemoveIt");

            Assert.IsEmpty(File.ReadAllLines(DefValConn.DefaultDevicePath));
            Assert.AreEqual(0, List(main).Items.Count);
            Click(main, "btnAdd");
            Assert.IsNotNull(OpenedForm());
        }
    }
}
