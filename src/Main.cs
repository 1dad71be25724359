/*
 * Runs the settings window of a loader that keeps a device list in a text file and uploads data to
 * the devices listed there. Main_Load creates the data folder, fills the list view from the file,
 * reads saved settings from the current user's registry and loads the report log. It then closes
 * the application if the file holds more devices than the stored limit. Selecting a row copies its
 * fields into ExtraDeviceData, where the upload and clear handlers read them. Bulk upload, by
 * button or by timer, reads the file again and uploads to every line whose status field is 1. A
 * close started by the user hides the form to the tray instead of ending the program.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using JALBEREX.UZ.Conn;
using JALBEREX.UZ.Lib;
using Microsoft.Win32;

namespace JALBEREX.UZ {
    public partial class Main : Form {

        public Main() {
            InitializeComponent();
            // The closing handler is attached here rather than in the designer code, so it is
            // active from construction on.
            this.FormClosing += new FormClosingEventHandler(Main_FormClosing);
        }

        /* Переопределяем действие формы при закрытии */
        private void Main_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a user close is cancelled. Application.Exit raises the event with
            // CloseReason.ApplicationExitCall, so the exit paths in Main_Load, btnExit and
            // btnUpdateLicense still close the form.
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                HideToTray();
            }
        }

        private void HideToTray() {
            this.Hide();
            // The tray icon must be visible, because double-clicking it is the only shown way back
            // to the hidden form. The balloon tip is requested for 1000 ms.
            LorbetroTray.Visible = true;
            LorbetroTray.ShowBalloonTip(1000);
        }

        /* Перезагрузка списка устройств */
        public void AddedDevicesList() {
            // The method only appends rows and never clears the list view. Callers that reload,
            // such as btnRefreshAllDevice and btnRemoveIt, clear the items first so rows are not
            // doubled; Main_Load calls it while the list is still empty.
            ExtraDeviceData.CurrentDeviceList = 0;
            if (File.Exists(DefValConn.DefaultDevicePath)) {
                using (StreamReader sr = File.OpenText(DefValConn.DefaultDevicePath)) {
                    int count = 0;
                    String s = "";
                    while ((s = sr.ReadLine()) != null) {
                        // The count is the one-based display number. CurrentDeviceList starts at 0
                        // above, so a missing or empty file counts no devices.
                        count++;
                        // Each line must hold at least four '|'-separated fields: name, address,
                        // status and path. A shorter line makes the index access below throw.
                        string[] deviceFields = s.Split('|');

                        // The row puts the running number in front of the four fields. This keeps
                        // SubItems[1..4] equal to deviceFields[0..3], which is the layout
                        // listAllDevices_SelectedIndexChanged and btnClearPLU_Click read back.
                        string[] lstDevices = new string[] {
                           count.ToString(),
                           deviceFields[0],
                           deviceFields[1],
                           deviceFields[2],
                           deviceFields[3]
                        };
                        ListViewItem lsData = new ListViewItem(lstDevices);
                        listAllDevices.Items.Add(lsData);

                        /* Запоминаем текущее количество устройств */
                        ExtraDeviceData.CurrentDeviceList = count;
                    }
                }
            }
        }

        /* Загрузить все данные на указанные весы */
        public void BulkUploadPLUData() {
            if (File.Exists(DefValConn.DefaultDevicePath)) {
                using (StreamReader sr = File.OpenText(DefValConn.DefaultDevicePath)) {
                    String s = "";
                    while ((s = sr.ReadLine()) != null) {
                        string[] deviceFields = s.Split('|');
                        // Only lines whose status field parses to 1 are uploaded, and a
                        // non-numeric status throws. The bulk connect and upload calls take the
                        // address field [1] and the path field [3].
                        if (int.Parse(deviceFields[2]) == 1) {
                            if (DeviceConnection.BulkConnectScale(deviceFields[1])) {
                                DownloadData.BulkUploadDataToPlu(deviceFields[3]);
                            }
                        }
                    }
                }
            }
        }

        /* Загрузка данных журнала плу */
        public void LoadLogDevicesList() {
            // The path is the application folder joined with ReportFilePathInfo. LoadRegistryData
            // sets that value only when report logging is enabled, so the method must run after
            // it.
            string loadUrlPath = DefValConn.AppDefPath + ExtraDeviceData.ReportFilePathInfo;
            if (File.Exists(loadUrlPath)) {
                // The box is emptied only when the file exists. A missing file leaves the previous
                // log text on screen.
                txtJurnalList.Text = "";
                using (StreamReader sr = File.OpenText(loadUrlPath)) {
                    String s = "";
                    while ((s = sr.ReadLine()) != null) {
                        txtJurnalList.Text += s + "\n";
                    }
                }
            }
        }

        /* Создаем дефолтную папку в документах пользователя */
        public static void CreatePathForData() {
            try {
                // CreateDirectory also succeeds when the folder already exists. A failure is shown
                // in a message box and not rethrown, so Main_Load goes on to read the device file.
                System.IO.Directory.CreateDirectory(DefValConn.AppDefPath);
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        /* Загружаем сохраненные данные пользователя в форму программы*/
        public void LoadRegistryData() {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\MX_LORBETRO_SETTINGS");
            if (registryKey != null) {
                // Both report values are read with ToString and no null check, so the key must
                // hold them. btnOk_Click always writes both. The flag is stored as the string
                // "True" or "False", and bool.Parse reads it back.
                bool checkFileReportStatus = bool.Parse(registryKey.GetValue("CHECK_REPORT_FILE").ToString());
                string checkFileReportPathInfo = registryKey.GetValue("CHECK_REPORT_FILE_PATH").ToString();
                if (checkFileReportStatus) {
                    checkFileReport.Checked = true;
                    txtFileReport.Enabled = true;
                    txtFileReport.Text = checkFileReportPathInfo;
                    ExtraDeviceData.ReportFilePathInfo = checkFileReportPathInfo;
                }

                // A missing unit code falls back to 26 and a missing weight code to 27, the same
                // defaults the designer puts in the text boxes. When the whole key is missing,
                // neither code is assigned here.
                if (registryKey.GetValue("LORBETRO_BARCODE_TYPE_UNIT") != null) {
                    ExtraDeviceData.BarCodeTypeSht = int.Parse(registryKey.GetValue("LORBETRO_BARCODE_TYPE_UNIT").ToString());
                    txtSht.Text = registryKey.GetValue("LORBETRO_BARCODE_TYPE_UNIT").ToString();
                } else {
                    ExtraDeviceData.BarCodeTypeSht = 26;
                }

                // The limit is read only when the value exists. It is later compared with
                // CurrentDeviceList in Main_Load and passed to DevLimitCheck in btnAdd_Click.
                if (registryKey.GetValue("LORBETRO_DEVICE_LIMIT") != null) {
                    ExtraDeviceData.DeviceLimitInfo = int.Parse(registryKey.GetValue("LORBETRO_DEVICE_LIMIT").ToString());
                    lblDeviceLimitCount.Text = registryKey.GetValue("LORBETRO_DEVICE_LIMIT").ToString();
                }

                if (registryKey.GetValue("LORBETRO_BARCODE_TYPE_KG") != null) {
                    txtKg.Text = registryKey.GetValue("LORBETRO_BARCODE_TYPE_KG").ToString();
                    ExtraDeviceData.BarCodeTypeKg = int.Parse(registryKey.GetValue("LORBETRO_BARCODE_TYPE_KG").ToString());
                } else {
                    ExtraDeviceData.BarCodeTypeKg = 27;
                }

            } else {
                txtFileReport.Enabled = false;
            }
        }

        private void Main_Load(object sender, EventArgs e) {
            // The order matters. The folder is created first, the device count is taken from the
            // file, and the limit and report path come from the registry. Only then can the log be
            // loaded and the count checked.
            CreatePathForData();
            AddedDevicesList();
            LoadRegistryData();
            LoadLogDevicesList();

            /* Проверка ограничения на количество устройств */
            if (ExtraDeviceData.DeviceLimitInfo < ExtraDeviceData.CurrentDeviceList) {

                string messageVerify = string.Format("Срок действия ограничения на добавление устройств истек! Пожалуйста, обновите лицензию! \n Ваш текущий лимит на количество устройств: {0}",
                    ExtraDeviceData.DeviceLimitInfo);
                string caption = "Ошибка активации!";
                MessageBox.Show(messageVerify, caption);
                Application.Exit();
            }
            // Auto mode starts off, so only the button that turns it on is enabled.
            btnTurnOffAutoMode.Enabled = false;
        }

        private void btnRefreshAllDevice_Click(object sender, EventArgs e) {
            listAllDevices.Items.Clear();
            AddedDevicesList();
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            // The add form opens only when DevLimitCheck accepts the current limit and device
            // count. It is shown modeless with this form as its owner.
            if (DeviceConnection.DevLimitCheck(ExtraDeviceData.DeviceLimitInfo, ExtraDeviceData.CurrentDeviceList)) {
                AddDevice addNew = new AddDevice();
                addNew.Show(this);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            AddDevice editDevice = new AddDevice();
            // Editing uses the same AddDevice form, with its save-edits button made visible.
            editDevice.btnSaveEdits.Visible = true;
            editDevice.Show(this);
        }

        private void listAllDevices_SelectedIndexChanged(object sender, EventArgs e) {
            // HoverSelection is on, so hovering can change the selection and overwrite these
            // shared fields. An empty selection leaves the previous values in place.
            if (listAllDevices.SelectedItems.Count > 0) {
                ListViewItem item = listAllDevices.SelectedItems[0];

                string itemName = item.SubItems[1].Text;
                string itemIp = item.SubItems[2].Text;
                int itemStatus = int.Parse(item.SubItems[3].Text);
                string itemUrl = item.SubItems[4].Text;

                ExtraDeviceData.DeviceNameInfo = itemName;
                ExtraDeviceData.DeviceIpAddress = itemIp;
                ExtraDeviceData.DownloadPathCheckedStatus = itemStatus;
                ExtraDeviceData.DownloadPathCheckedStatusUrl = itemUrl;
                // Example: name A, address B, status 1 and path C give DeviceFullInfo "A|B|1|C",
                // the same layout as a line of the device file.
                ExtraDeviceData.DeviceFullInfo = string.Format("{0}|{1}|{2}|{3}", itemName, itemIp, itemStatus, itemUrl);
            }
        }

        private void btnUpload_Click(object sender, EventArgs e) {
            // The address and path come from the last row stored by
            // listAllDevices_SelectedIndexChanged, not from the list view at click time.
            string selectedDevice = ExtraDeviceData.DeviceIpAddress;
            string selectedPathUrl = ExtraDeviceData.DownloadPathCheckedStatusUrl;

            if (DeviceConnection.ConnectScale(selectedDevice)) {
                DownloadData.UploadDataToPlu(selectedPathUrl);
            }
        }

        private void btnRemoveIt_Click(object sender, EventArgs e) {
            DialogResult dialogResult = MessageBox.Show("Вы хотите удалить это устройство?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes) {
                DeviceData.RemoveDeviceInfo();
                // The list is cleared and rebuilt from the file, so the numbering and
                // CurrentDeviceList match what is left after the removal.
                listAllDevices.Items.Clear();
                AddedDevicesList();
            }
        }

        private void btnClearPLU_Click(object sender, EventArgs e) {
            DialogResult dialogResult = MessageBox.Show("Вы хотите удалить все данные?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes) {
                // Checked rows take priority. The selected device stored in ExtraDeviceData is
                // cleared only when no row is checked.
                if (listAllDevices.CheckedItems.Count != 0) {
                    bool cleared = true;
                    for (int i = 0; i < listAllDevices.CheckedItems.Count; i++) {
                        ListViewItem itm = listAllDevices.CheckedItems[i];
                        // SubItems[2] is the address column, matching deviceFields[1] in the
                        // device file.
                        string getValue = itm.SubItems[2].Text;
                        int nRet;
                        string strCardNo = "";
                        string strUser = @".\system.cfg";
                        string strIP1 = getValue;
                        nRet = uDefine.rtsdrv.rtscaleConnectEx(strCardNo, strUser, strIP1);
                        // A negative result ends the whole handler at once. In the checked-rows
                        // loop, any later rows are not cleared, while rows already processed stay
                        // cleared and disconnected.
                        if (nRet < 0) {
                            MessageBox.Show("Ошибка подключения");
                            return;
                        }
                        /* Очистить данных с весов */
                        if (uDefine.rtsdrv.rtscaleClearPLUData() != 0) {
                            cleared = false;
                        }
                        uDefine.rtsdrv.rtscaleDisConnectEx(strIP1);
                    }
                    // As in the single-scale branch, the message appears only when every scale
                    // was cleared.
                    if (cleared) {
                        MessageBox.Show("Очистить успешно завершено");
                    }
                } else {
                    int nRet;
                    string strCardNo = "";
                    string strUser = @".\system.cfg";
                    string strIP1 = ExtraDeviceData.DeviceIpAddress;
                    nRet = uDefine.rtsdrv.rtscaleConnectEx(strCardNo, strUser, strIP1);
                    if (nRet < 0) {
                        MessageBox.Show("Ошибка подключения");
                        return;
                    }
                    /* Очистить данных с весов */
                    if (uDefine.rtsdrv.rtscaleClearPLUData() == 0) {
                        MessageBox.Show("Очистить успешно завершено");
                    }
                    uDefine.rtsdrv.rtscaleDisConnectEx(strIP1);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // Both boxes are parsed before the key is opened, so a non-numeric entry throws with
            // nothing saved. MaxLength 2 limits both boxes to two characters.
            ExtraDeviceData.BarCodeTypeKg = int.Parse(txtKg.Text);
            ExtraDeviceData.BarCodeTypeSht = int.Parse(txtSht.Text);

            // CreateSubKey opens the settings key, or creates it if missing, with write access, so
            // the first save also creates the key that LoadRegistryData looks for.
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MX_LORBETRO_SETTINGS");

            registryKey.SetValue("LORBETRO_BARCODE_TYPE_UNIT", txtSht.Text);
            registryKey.SetValue("LORBETRO_BARCODE_TYPE_KG", txtKg.Text);

            if (checkFileReport.Checked) {
                // SetValue stores the bool as its string form. That is why LoadRegistryData parses
                // it with bool.Parse.
                registryKey.SetValue("CHECK_REPORT_FILE", checkFileReport.Checked);
                registryKey.SetValue("CHECK_REPORT_FILE_PATH", txtFileReport.Text);
                ExtraDeviceData.ReportFilePathInfo = txtFileReport.Text;
                // The report path is applied to ExtraDeviceData at once and the file is created,
                // so LoadLogDevicesList can use it without a restart.
                DeviceData.CreateReportFile(txtFileReport.Text);
            } else {
                registryKey.SetValue("CHECK_REPORT_FILE", checkFileReport.Checked);
                // When reporting is off, the path is saved empty. LoadRegistryData then does not
                // apply it, because the flag reads False.
                registryKey.SetValue("CHECK_REPORT_FILE_PATH", "");
            }

            // The Run value holds the executable path, so Windows starts the tool at logon. It is
            // added when the box is checked and removed when it is not.
            if (checkAutoUpload.Checked) {
                // The second argument opens the Run key for writing. Without it, SetValue would
                // fail.
                RegistryKey runKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                runKey.SetValue("LORBETRO_AUTO_RUN", Application.ExecutablePath);
                runKey.Close();
            } else {
                using (RegistryKey runKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run")) {
                    // Passing false as the second argument makes the delete a no-op when the value
                    // is absent.
                    runKey.DeleteValue("LORBETRO_AUTO_RUN", false);
                }
            }
            MessageBox.Show("Настройки успешно сохранены");
            registryKey.Close();
        }

        private void btnTurnAutoMode_Click(object sender, EventArgs e) {
            btnTurnOffAutoMode.Enabled = true;
            btnTurnAutoMode.Enabled = false;
            // The box holds seconds and the timer needs milliseconds. For example, 60 becomes
            // 60000, which replaces the 6000 set in the designer.
            TimerAutoUpload.Interval = int.Parse(txtCheckEachTime.Text) * 1000;
            TimerAutoUpload.Start();
        }

        private void btnUploadAll_Click(object sender, EventArgs e) {
            // After the upload, the log is reloaded so the journal tab shows what the upload
            // wrote.
            BulkUploadPLUData();
            LoadLogDevicesList();
        }

        private void btnTurnOffAutoMode_Click(object sender, EventArgs e) {
            btnTurnOffAutoMode.Enabled = false;
            btnTurnAutoMode.Enabled = true;
            TimerAutoUpload.Stop();
        }

        private void TimerAutoUpload_Tick(object sender, EventArgs e) {
            // A Windows Forms timer ticks on the UI thread, so each bulk upload runs there, the
            // same as a click on btnUploadAll.
            BulkUploadPLUData();
            LoadLogDevicesList();
        }

        private void checkFileReport_CheckedChanged(object sender, EventArgs e) {
            if (checkFileReport.Checked) {
                txtFileReport.Enabled = true;
            } else {
                txtFileReport.Enabled = false;
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
        }

        private void LorbetroTray_MouseDoubleClick(object sender, MouseEventArgs e) {
            this.Show();
            // This undoes HideToTray: the form is shown and restored, and the icon is hidden until
            // the next user close.
            this.WindowState = FormWindowState.Normal;
            LorbetroTray.Visible = false;
        }

        private void btnExit_Click(object sender, EventArgs e) {
            // Application.Exit closes the form with a non-user reason, so Main_FormClosing does
            // not send it to the tray.
            Application.Exit();
        }

        private void linkWebSiteURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The label text itself is passed to Process.Start to open the link.
            System.Diagnostics.Process.Start(linkWebSiteURL.Text);
        }

        private void btnUpdateLicense_Click(object sender, EventArgs e) {
            DialogResult dialogResult = MessageBox.Show("Вы имеете в виду обновление? \n Ваша лицензия будет удалена, и вам потребуется повторно ввести новую лицензию.",
            "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes) {
                // After confirmation, the stored license is removed through RemoveLic and the
                // program exits at once.
                RONGTALIcense.MyLicense.RemoveLic();
                Application.Exit();
            }
        }
    }
}
