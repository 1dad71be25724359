using System;
using System.Windows.Forms;
using JALBEREX.UZ.Lib;

namespace JALBEREX.UZ {
    public partial class AddDevice : Form {

        public AddDevice() {
            InitializeComponent();
        }

        /* Main makes btnSaveEdits visible before showing the form for editing; a device is added only through Main's limit check */
        private void AddDevice_Load(object sender, EventArgs e) {
            if (btnSaveEdits.Visible) {
                btnAddDevice.Visible = false;
                txtDeviceName.Text = ExtraDeviceData.DeviceNameInfo;
                txtDeviceIp.Text = ExtraDeviceData.DeviceIpAddress;
                checkDownloadPath.Checked = ExtraDeviceData.DownloadPathCheckedStatus == 1;
                txtDownloadPath.Text = ExtraDeviceData.DownloadPathCheckedStatusUrl;
            }
        }

        private void btnAddDevice_Click(object sender, EventArgs e) {
            DeviceData.CreateNewData(txtDeviceName.Text, txtDeviceIp.Text, checkDownloadPath.Checked ? 1 : 0, txtDownloadPath.Text);
            RefreshOwnerList();
        }

        private void btnSaveEdits_Click(object sender, EventArgs e) {
            DeviceData.SaveEditedDeviceInfo(txtDeviceName.Text, txtDeviceIp.Text, checkDownloadPath.Checked ? 1 : 0, txtDownloadPath.Text);
            RefreshOwnerList();
        }

        /* Перезагрузка списка устройств в главном окне */
        private void RefreshOwnerList() {
            ((Main)Owner).btnRefreshAllDevice.PerformClick();
            this.Close();
        }
    }
}
