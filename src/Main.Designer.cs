namespace JALBEREX.UZ {
    partial class Main {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnUploadAll = new System.Windows.Forms.Button();
            this.btnUpdateAll = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnUpdateStatus = new System.Windows.Forms.Button();
            this.btnRemoveIt = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.itemAddress = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClearJurnal = new System.Windows.Forms.Button();
            this.txtJurnalList = new System.Windows.Forms.RichTextBox();
            this.tabAboutProgram = new System.Windows.Forms.TabPage();
            this.btnUpdateLicense = new System.Windows.Forms.Button();
            this.lblDeviceLimitCount = new System.Windows.Forms.Label();
            this.lblLimitDevice = new System.Windows.Forms.Label();
            this.lblAppVersionNumber = new System.Windows.Forms.Label();
            this.lblAppVersion = new System.Windows.Forms.Label();
            this.linkWebSiteURL = new System.Windows.Forms.LinkLabel();
            this.lblWebSiteURL = new System.Windows.Forms.Label();
            this.lblTextAboutUsTitle = new System.Windows.Forms.Label();
            this.lblTextAboutUs = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefreshAllDevice = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.tabTableOperation = new System.Windows.Forms.TabPage();
            this.itemName = new System.Windows.Forms.ColumnHeader();
            this.groupOptions = new System.Windows.Forms.GroupBox();
            this.lblUnitKg = new System.Windows.Forms.Label();
            this.txtKg = new System.Windows.Forms.TextBox();
            this.lblUnitSht = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.txtSht = new System.Windows.Forms.TextBox();
            this.txtFileReport = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFileReport = new System.Windows.Forms.Label();
            this.checkFileReport = new System.Windows.Forms.CheckBox();
            this.checkAutoUpload = new System.Windows.Forms.CheckBox();
            this.TabMain = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.groupAutoMode = new System.Windows.Forms.GroupBox();
            this.btnTurnOffAutoMode = new System.Windows.Forms.Button();
            this.btnTurnAutoMode = new System.Windows.Forms.Button();
            this.lblCheckTimeSec = new System.Windows.Forms.Label();
            this.txtCheckEachTime = new System.Windows.Forms.TextBox();
            this.lblCheckFileEach = new System.Windows.Forms.Label();
            this.tabListWeight = new System.Windows.Forms.TabPage();
            this.btnClearPLU = new System.Windows.Forms.Button();
            this.listAllDevices = new System.Windows.Forms.ListView();
            this.itemNo = new System.Windows.Forms.ColumnHeader();
            this.itemStatus = new System.Windows.Forms.ColumnHeader();
            this.itemURL = new System.Windows.Forms.ColumnHeader();
            this.TimerAutoUpload = new System.Windows.Forms.Timer(this.components);
            this.LorbetroTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.tabAboutProgram.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabTableOperation.SuspendLayout();
            this.groupOptions.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.groupAutoMode.SuspendLayout();
            this.tabListWeight.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(496, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "Выход";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnUploadAll
            // 
            this.btnUploadAll.Location = new System.Drawing.Point(462, 260);
            this.btnUploadAll.Name = "btnUploadAll";
            this.btnUploadAll.Size = new System.Drawing.Size(105, 23);
            this.btnUploadAll.TabIndex = 7;
            this.btnUploadAll.Text = "Загрузить все";
            this.btnUploadAll.UseVisualStyleBackColor = true;
            this.btnUploadAll.Click += new System.EventHandler(this.btnUploadAll_Click);
            // 
            // btnUpdateAll
            // 
            this.btnUpdateAll.Location = new System.Drawing.Point(462, 231);
            this.btnUpdateAll.Name = "btnUpdateAll";
            this.btnUpdateAll.Size = new System.Drawing.Size(105, 23);
            this.btnUpdateAll.TabIndex = 6;
            this.btnUpdateAll.Text = "Обновить все";
            this.btnUpdateAll.UseVisualStyleBackColor = true;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(464, 173);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(105, 23);
            this.btnUpload.TabIndex = 5;
            this.btnUpload.Text = "Загрузить";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnUpdateStatus
            // 
            this.btnUpdateStatus.Location = new System.Drawing.Point(464, 144);
            this.btnUpdateStatus.Name = "btnUpdateStatus";
            this.btnUpdateStatus.Size = new System.Drawing.Size(105, 23);
            this.btnUpdateStatus.TabIndex = 4;
            this.btnUpdateStatus.Text = "Обновить статус";
            this.btnUpdateStatus.UseVisualStyleBackColor = true;
            // 
            // btnRemoveIt
            // 
            this.btnRemoveIt.Location = new System.Drawing.Point(464, 65);
            this.btnRemoveIt.Name = "btnRemoveIt";
            this.btnRemoveIt.Size = new System.Drawing.Size(105, 23);
            this.btnRemoveIt.TabIndex = 3;
            this.btnRemoveIt.Text = "удалять";
            this.btnRemoveIt.UseVisualStyleBackColor = true;
            this.btnRemoveIt.Click += new System.EventHandler(this.btnRemoveIt_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(464, 36);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(105, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Изменить";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // itemAddress
            // 
            this.itemAddress.Text = "Адрес";
            this.itemAddress.Width = 100;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(464, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(105, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Добавить";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClearJurnal
            // 
            this.btnClearJurnal.Location = new System.Drawing.Point(6, 266);
            this.btnClearJurnal.Name = "btnClearJurnal";
            this.btnClearJurnal.Size = new System.Drawing.Size(568, 23);
            this.btnClearJurnal.TabIndex = 1;
            this.btnClearJurnal.Text = "Очистить журнал";
            this.btnClearJurnal.UseVisualStyleBackColor = true;
            // 
            // txtJurnalList
            // 
            this.txtJurnalList.Location = new System.Drawing.Point(4, 7);
            this.txtJurnalList.Name = "txtJurnalList";
            this.txtJurnalList.Size = new System.Drawing.Size(570, 253);
            this.txtJurnalList.TabIndex = 0;
            this.txtJurnalList.Text = "";
            // 
            // tabAboutProgram
            // 
            this.tabAboutProgram.Controls.Add(this.btnUpdateLicense);
            this.tabAboutProgram.Controls.Add(this.lblDeviceLimitCount);
            this.tabAboutProgram.Controls.Add(this.lblLimitDevice);
            this.tabAboutProgram.Controls.Add(this.lblAppVersionNumber);
            this.tabAboutProgram.Controls.Add(this.lblAppVersion);
            this.tabAboutProgram.Controls.Add(this.linkWebSiteURL);
            this.tabAboutProgram.Controls.Add(this.lblWebSiteURL);
            this.tabAboutProgram.Controls.Add(this.lblTextAboutUsTitle);
            this.tabAboutProgram.Controls.Add(this.lblTextAboutUs);
            this.tabAboutProgram.Location = new System.Drawing.Point(4, 28);
            this.tabAboutProgram.Name = "tabAboutProgram";
            this.tabAboutProgram.Padding = new System.Windows.Forms.Padding(3);
            this.tabAboutProgram.Size = new System.Drawing.Size(577, 332);
            this.tabAboutProgram.TabIndex = 3;
            this.tabAboutProgram.Text = "О программе";
            this.tabAboutProgram.UseVisualStyleBackColor = true;
            // 
            // btnUpdateLicense
            // 
            this.btnUpdateLicense.Location = new System.Drawing.Point(297, 194);
            this.btnUpdateLicense.Name = "btnUpdateLicense";
            this.btnUpdateLicense.Size = new System.Drawing.Size(172, 23);
            this.btnUpdateLicense.TabIndex = 9;
            this.btnUpdateLicense.Text = "Обновить лицензию";
            this.btnUpdateLicense.UseVisualStyleBackColor = true;
            this.btnUpdateLicense.Click += new System.EventHandler(this.btnUpdateLicense_Click);
            // 
            // lblDeviceLimitCount
            // 
            this.lblDeviceLimitCount.AutoSize = true;
            this.lblDeviceLimitCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDeviceLimitCount.Location = new System.Drawing.Point(209, 194);
            this.lblDeviceLimitCount.Name = "lblDeviceLimitCount";
            this.lblDeviceLimitCount.Size = new System.Drawing.Size(18, 20);
            this.lblDeviceLimitCount.TabIndex = 7;
            this.lblDeviceLimitCount.Text = "1";
            // 
            // lblLimitDevice
            // 
            this.lblLimitDevice.AutoSize = true;
            this.lblLimitDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblLimitDevice.Location = new System.Drawing.Point(35, 194);
            this.lblLimitDevice.Name = "lblLimitDevice";
            this.lblLimitDevice.Size = new System.Drawing.Size(153, 20);
            this.lblLimitDevice.TabIndex = 6;
            this.lblLimitDevice.Text = "Лимит устройства:";
            // 
            // lblAppVersionNumber
            // 
            this.lblAppVersionNumber.AutoSize = true;
            this.lblAppVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAppVersionNumber.Location = new System.Drawing.Point(209, 157);
            this.lblAppVersionNumber.Name = "lblAppVersionNumber";
            this.lblAppVersionNumber.Size = new System.Drawing.Size(73, 20);
            this.lblAppVersionNumber.TabIndex = 5;
            this.lblAppVersionNumber.Text = "v1.0.0.30";
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.AutoSize = true;
            this.lblAppVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAppVersion.Location = new System.Drawing.Point(35, 157);
            this.lblAppVersion.Name = "lblAppVersion";
            this.lblAppVersion.Size = new System.Drawing.Size(68, 20);
            this.lblAppVersion.TabIndex = 4;
            this.lblAppVersion.Text = "Версия:";
            // 
            // linkWebSiteURL
            // 
            this.linkWebSiteURL.AutoSize = true;
            this.linkWebSiteURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.linkWebSiteURL.Location = new System.Drawing.Point(209, 122);
            this.linkWebSiteURL.Name = "linkWebSiteURL";
            this.linkWebSiteURL.Size = new System.Drawing.Size(104, 20);
            this.linkWebSiteURL.TabIndex = 3;
            this.linkWebSiteURL.TabStop = true;
            this.linkWebSiteURL.Text = "https://scales-dealer.example/";
            this.linkWebSiteURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebSiteURL_LinkClicked);
            // 
            // lblWebSiteURL
            // 
            this.lblWebSiteURL.AutoSize = true;
            this.lblWebSiteURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWebSiteURL.Location = new System.Drawing.Point(35, 122);
            this.lblWebSiteURL.Name = "lblWebSiteURL";
            this.lblWebSiteURL.Size = new System.Drawing.Size(82, 20);
            this.lblWebSiteURL.TabIndex = 2;
            this.lblWebSiteURL.Text = "Веб-сайт:";
            // 
            // lblTextAboutUsTitle
            // 
            this.lblTextAboutUsTitle.AutoSize = true;
            this.lblTextAboutUsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTextAboutUsTitle.Location = new System.Drawing.Point(9, 21);
            this.lblTextAboutUsTitle.Name = "lblTextAboutUsTitle";
            this.lblTextAboutUsTitle.Size = new System.Drawing.Size(150, 25);
            this.lblTextAboutUsTitle.TabIndex = 1;
            this.lblTextAboutUsTitle.Text = "О программе";
            // 
            // lblTextAboutUs
            // 
            this.lblTextAboutUs.AutoSize = true;
            this.lblTextAboutUs.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblTextAboutUs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblTextAboutUs.Location = new System.Drawing.Point(31, 63);
            this.lblTextAboutUs.Name = "lblTextAboutUs";
            this.lblTextAboutUs.Size = new System.Drawing.Size(461, 40);
            this.lblTextAboutUs.TabIndex = 0;
            this.lblTextAboutUs.Text = "Эксклюзивный дистрибьютор весов Lorbetro в Узбекистане \r\nООО NORTHWIND TRADING\r\n";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefreshAllDevice);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 318);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 46);
            this.panel1.TabIndex = 3;
            // 
            // btnRefreshAllDevice
            // 
            this.btnRefreshAllDevice.Location = new System.Drawing.Point(13, 36);
            this.btnRefreshAllDevice.Name = "btnRefreshAllDevice";
            this.btnRefreshAllDevice.Size = new System.Drawing.Size(10, 10);
            this.btnRefreshAllDevice.TabIndex = 9;
            this.btnRefreshAllDevice.UseVisualStyleBackColor = true;
            this.btnRefreshAllDevice.Click += new System.EventHandler(this.btnRefreshAllDevice_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(334, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 21;
            this.btnOk.Text = "ОК";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(415, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(10, 11);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "Помощь";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            // 
            // tabTableOperation
            // 
            this.tabTableOperation.Controls.Add(this.btnClearJurnal);
            this.tabTableOperation.Controls.Add(this.txtJurnalList);
            this.tabTableOperation.Location = new System.Drawing.Point(4, 28);
            this.tabTableOperation.Name = "tabTableOperation";
            this.tabTableOperation.Padding = new System.Windows.Forms.Padding(3);
            this.tabTableOperation.Size = new System.Drawing.Size(577, 332);
            this.tabTableOperation.TabIndex = 2;
            this.tabTableOperation.Text = "Журнал операций";
            this.tabTableOperation.UseVisualStyleBackColor = true;
            // 
            // itemName
            // 
            this.itemName.Text = "Название устройства";
            this.itemName.Width = 300;
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.lblUnitKg);
            this.groupOptions.Controls.Add(this.txtKg);
            this.groupOptions.Controls.Add(this.lblUnitSht);
            this.groupOptions.Controls.Add(this.btnRemove);
            this.groupOptions.Controls.Add(this.txtSht);
            this.groupOptions.Controls.Add(this.txtFileReport);
            this.groupOptions.Controls.Add(this.label2);
            this.groupOptions.Controls.Add(this.lblFileReport);
            this.groupOptions.Controls.Add(this.checkFileReport);
            this.groupOptions.Controls.Add(this.checkAutoUpload);
            this.groupOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupOptions.Location = new System.Drawing.Point(3, 3);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(571, 126);
            this.groupOptions.TabIndex = 1;
            this.groupOptions.TabStop = false;
            this.groupOptions.Text = "Параметры";
            // 
            // lblUnitKg
            // 
            this.lblUnitKg.AutoSize = true;
            this.lblUnitKg.Location = new System.Drawing.Point(344, 58);
            this.lblUnitKg.Name = "lblUnitKg";
            this.lblUnitKg.Size = new System.Drawing.Size(20, 13);
            this.lblUnitKg.TabIndex = 14;
            this.lblUnitKg.Text = "КГ";
            // 
            // txtKg
            // 
            this.txtKg.Location = new System.Drawing.Point(371, 55);
            this.txtKg.MaxLength = 2;
            this.txtKg.Name = "txtKg";
            this.txtKg.Size = new System.Drawing.Size(31, 20);
            this.txtKg.TabIndex = 13;
            this.txtKg.Text = "27";
            // 
            // lblUnitSht
            // 
            this.lblUnitSht.AutoSize = true;
            this.lblUnitSht.Location = new System.Drawing.Point(212, 58);
            this.lblUnitSht.Name = "lblUnitSht";
            this.lblUnitSht.Size = new System.Drawing.Size(23, 13);
            this.lblUnitSht.TabIndex = 12;
            this.lblUnitSht.Text = "ШТ";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(472, 94);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "удалять";
            this.btnRemove.UseVisualStyleBackColor = true;
            // 
            // txtSht
            // 
            this.txtSht.Location = new System.Drawing.Point(239, 55);
            this.txtSht.MaxLength = 2;
            this.txtSht.Name = "txtSht";
            this.txtSht.Size = new System.Drawing.Size(31, 20);
            this.txtSht.TabIndex = 11;
            this.txtSht.Text = "26";
            // 
            // txtFileReport
            // 
            this.txtFileReport.Location = new System.Drawing.Point(7, 94);
            this.txtFileReport.Name = "txtFileReport";
            this.txtFileReport.Size = new System.Drawing.Size(459, 20);
            this.txtFileReport.TabIndex = 3;
            this.txtFileReport.Text = "report.txt";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Выберите тип продукта (ШТ / кг)";
            // 
            // lblFileReport
            // 
            this.lblFileReport.AutoSize = true;
            this.lblFileReport.Location = new System.Drawing.Point(3, 77);
            this.lblFileReport.Name = "lblFileReport";
            this.lblFileReport.Size = new System.Drawing.Size(88, 13);
            this.lblFileReport.TabIndex = 2;
            this.lblFileReport.Text = "Имя фай отчета";
            // 
            // checkFileReport
            // 
            this.checkFileReport.AutoSize = true;
            this.checkFileReport.Location = new System.Drawing.Point(6, 57);
            this.checkFileReport.Name = "checkFileReport";
            this.checkFileReport.Size = new System.Drawing.Size(115, 17);
            this.checkFileReport.TabIndex = 1;
            this.checkFileReport.Text = "Вести фай отчета";
            this.checkFileReport.UseVisualStyleBackColor = true;
            this.checkFileReport.CheckedChanged += new System.EventHandler(this.checkFileReport_CheckedChanged);
            // 
            // checkAutoUpload
            // 
            this.checkAutoUpload.AutoSize = true;
            this.checkAutoUpload.Location = new System.Drawing.Point(6, 34);
            this.checkAutoUpload.Name = "checkAutoUpload";
            this.checkAutoUpload.Size = new System.Drawing.Size(162, 17);
            this.checkAutoUpload.TabIndex = 0;
            this.checkAutoUpload.Text = "Поместить в автозагрузку";
            this.checkAutoUpload.UseVisualStyleBackColor = true;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.tabSettings);
            this.TabMain.Controls.Add(this.tabListWeight);
            this.TabMain.Controls.Add(this.tabTableOperation);
            this.TabMain.Controls.Add(this.tabAboutProgram);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.ItemSize = new System.Drawing.Size(67, 24);
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.Padding = new System.Drawing.Point(3, 3);
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new System.Drawing.Size(585, 364);
            this.TabMain.TabIndex = 2;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.groupAutoMode);
            this.tabSettings.Controls.Add(this.groupOptions);
            this.tabSettings.Location = new System.Drawing.Point(4, 28);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(577, 332);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Настройки";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // groupAutoMode
            // 
            this.groupAutoMode.Controls.Add(this.btnTurnOffAutoMode);
            this.groupAutoMode.Controls.Add(this.btnTurnAutoMode);
            this.groupAutoMode.Controls.Add(this.lblCheckTimeSec);
            this.groupAutoMode.Controls.Add(this.txtCheckEachTime);
            this.groupAutoMode.Controls.Add(this.lblCheckFileEach);
            this.groupAutoMode.Location = new System.Drawing.Point(3, 136);
            this.groupAutoMode.Name = "groupAutoMode";
            this.groupAutoMode.Size = new System.Drawing.Size(571, 148);
            this.groupAutoMode.TabIndex = 2;
            this.groupAutoMode.TabStop = false;
            this.groupAutoMode.Text = "Автоматический режим";
            // 
            // btnTurnOffAutoMode
            // 
            this.btnTurnOffAutoMode.Location = new System.Drawing.Point(261, 59);
            this.btnTurnOffAutoMode.Name = "btnTurnOffAutoMode";
            this.btnTurnOffAutoMode.Size = new System.Drawing.Size(286, 23);
            this.btnTurnOffAutoMode.TabIndex = 9;
            this.btnTurnOffAutoMode.Text = "Отключить автоматический режим";
            this.btnTurnOffAutoMode.UseVisualStyleBackColor = true;
            this.btnTurnOffAutoMode.Click += new System.EventHandler(this.btnTurnOffAutoMode_Click);
            // 
            // btnTurnAutoMode
            // 
            this.btnTurnAutoMode.Location = new System.Drawing.Point(9, 59);
            this.btnTurnAutoMode.Name = "btnTurnAutoMode";
            this.btnTurnAutoMode.Size = new System.Drawing.Size(243, 23);
            this.btnTurnAutoMode.TabIndex = 8;
            this.btnTurnAutoMode.Text = "Включите автоматический режим";
            this.btnTurnAutoMode.UseVisualStyleBackColor = true;
            this.btnTurnAutoMode.Click += new System.EventHandler(this.btnTurnAutoMode_Click);
            // 
            // lblCheckTimeSec
            // 
            this.lblCheckTimeSec.AutoSize = true;
            this.lblCheckTimeSec.Location = new System.Drawing.Point(258, 28);
            this.lblCheckTimeSec.Name = "lblCheckTimeSec";
            this.lblCheckTimeSec.Size = new System.Drawing.Size(26, 13);
            this.lblCheckTimeSec.TabIndex = 7;
            this.lblCheckTimeSec.Text = "Сек";
            // 
            // txtCheckEachTime
            // 
            this.txtCheckEachTime.Location = new System.Drawing.Point(207, 25);
            this.txtCheckEachTime.Name = "txtCheckEachTime";
            this.txtCheckEachTime.Size = new System.Drawing.Size(45, 20);
            this.txtCheckEachTime.TabIndex = 6;
            this.txtCheckEachTime.Text = "60";
            // 
            // lblCheckFileEach
            // 
            this.lblCheckFileEach.AutoSize = true;
            this.lblCheckFileEach.Location = new System.Drawing.Point(6, 28);
            this.lblCheckFileEach.Name = "lblCheckFileEach";
            this.lblCheckFileEach.Size = new System.Drawing.Size(190, 13);
            this.lblCheckFileEach.TabIndex = 5;
            this.lblCheckFileEach.Text = "Проверка файлов загрузки каждый";
            // 
            // tabListWeight
            // 
            this.tabListWeight.Controls.Add(this.btnClearPLU);
            this.tabListWeight.Controls.Add(this.listAllDevices);
            this.tabListWeight.Controls.Add(this.btnUploadAll);
            this.tabListWeight.Controls.Add(this.btnUpdateAll);
            this.tabListWeight.Controls.Add(this.btnUpload);
            this.tabListWeight.Controls.Add(this.btnUpdateStatus);
            this.tabListWeight.Controls.Add(this.btnRemoveIt);
            this.tabListWeight.Controls.Add(this.btnEdit);
            this.tabListWeight.Controls.Add(this.btnAdd);
            this.tabListWeight.Location = new System.Drawing.Point(4, 28);
            this.tabListWeight.Name = "tabListWeight";
            this.tabListWeight.Padding = new System.Windows.Forms.Padding(3);
            this.tabListWeight.Size = new System.Drawing.Size(577, 332);
            this.tabListWeight.TabIndex = 1;
            this.tabListWeight.Text = "Список весов";
            this.tabListWeight.UseVisualStyleBackColor = true;
            // 
            // btnClearPLU
            // 
            this.btnClearPLU.Location = new System.Drawing.Point(464, 106);
            this.btnClearPLU.Name = "btnClearPLU";
            this.btnClearPLU.Size = new System.Drawing.Size(105, 23);
            this.btnClearPLU.TabIndex = 9;
            this.btnClearPLU.Text = "Очистить";
            this.btnClearPLU.UseVisualStyleBackColor = true;
            this.btnClearPLU.Click += new System.EventHandler(this.btnClearPLU_Click);
            // 
            // listAllDevices
            // 
            this.listAllDevices.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listAllDevices.CheckBoxes = true;
            this.listAllDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.itemNo,
            this.itemName,
            this.itemAddress,
            this.itemStatus,
            this.itemURL});
            this.listAllDevices.FullRowSelect = true;
            this.listAllDevices.GridLines = true;
            this.listAllDevices.HideSelection = false;
            this.listAllDevices.HoverSelection = true;
            this.listAllDevices.Location = new System.Drawing.Point(9, 7);
            this.listAllDevices.Name = "listAllDevices";
            this.listAllDevices.ShowItemToolTips = true;
            this.listAllDevices.Size = new System.Drawing.Size(447, 276);
            this.listAllDevices.TabIndex = 8;
            this.listAllDevices.UseCompatibleStateImageBehavior = false;
            this.listAllDevices.View = System.Windows.Forms.View.Details;
            this.listAllDevices.SelectedIndexChanged += new System.EventHandler(this.listAllDevices_SelectedIndexChanged);
            // 
            // itemNo
            // 
            this.itemNo.Text = "№";
            this.itemNo.Width = 47;
            // 
            // itemStatus
            // 
            this.itemStatus.Text = "";
            this.itemStatus.Width = 0;
            // 
            // itemURL
            // 
            this.itemURL.Text = "";
            this.itemURL.Width = 0;
            // 
            // TimerAutoUpload
            // 
            this.TimerAutoUpload.Interval = 6000;
            this.TimerAutoUpload.Tick += new System.EventHandler(this.TimerAutoUpload_Tick);
            // 
            // LorbetroTray
            // 
            this.LorbetroTray.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.LorbetroTray.BalloonTipText = "Приложение работает...";
            this.LorbetroTray.BalloonTipTitle = "LORBETRO SET - LORVIVIO.UZ";
            this.LorbetroTray.Icon = ((System.Drawing.Icon)(resources.GetObject("LorbetroTray.Icon")));
            this.LorbetroTray.Text = "LORBETRO SET - LORVIVIO.UZ";
            this.LorbetroTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LorbetroTray_MouseDoubleClick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 364);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(601, 403);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки загрузчика ";
            this.Load += new System.EventHandler(this.Main_Load);
            this.tabAboutProgram.ResumeLayout(false);
            this.tabAboutProgram.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabTableOperation.ResumeLayout(false);
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.groupAutoMode.ResumeLayout(false);
            this.groupAutoMode.PerformLayout();
            this.tabListWeight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnUploadAll;
        private System.Windows.Forms.Button btnUpdateAll;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnUpdateStatus;
        private System.Windows.Forms.Button btnRemoveIt;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ColumnHeader itemAddress;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClearJurnal;
        private System.Windows.Forms.RichTextBox txtJurnalList;
        private System.Windows.Forms.TabPage tabAboutProgram;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.TabPage tabTableOperation;
        private System.Windows.Forms.ColumnHeader itemName;
        private System.Windows.Forms.GroupBox groupOptions;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.TextBox txtFileReport;
        private System.Windows.Forms.Label lblFileReport;
        private System.Windows.Forms.CheckBox checkFileReport;
        private System.Windows.Forms.CheckBox checkAutoUpload;
        private System.Windows.Forms.TabControl TabMain;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.GroupBox groupAutoMode;
        private System.Windows.Forms.Button btnTurnOffAutoMode;
        private System.Windows.Forms.Button btnTurnAutoMode;
        private System.Windows.Forms.Label lblCheckTimeSec;
        private System.Windows.Forms.TextBox txtCheckEachTime;
        private System.Windows.Forms.Label lblCheckFileEach;
        private System.Windows.Forms.TabPage tabListWeight;
        private System.Windows.Forms.ColumnHeader itemNo;
        public System.Windows.Forms.Button btnRefreshAllDevice;
        public System.Windows.Forms.ListView listAllDevices;
        private System.Windows.Forms.ColumnHeader itemStatus;
        private System.Windows.Forms.ColumnHeader itemURL;
        private System.Windows.Forms.Button btnClearPLU;
        public System.Windows.Forms.Timer TimerAutoUpload;
        public System.Windows.Forms.NotifyIcon LorbetroTray;
        private System.Windows.Forms.Label lblUnitKg;
        private System.Windows.Forms.TextBox txtKg;
        private System.Windows.Forms.Label lblUnitSht;
        private System.Windows.Forms.TextBox txtSht;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkWebSiteURL;
        private System.Windows.Forms.Label lblWebSiteURL;
        private System.Windows.Forms.Label lblTextAboutUsTitle;
        private System.Windows.Forms.Label lblTextAboutUs;
        private System.Windows.Forms.Label lblAppVersionNumber;
        private System.Windows.Forms.Label lblAppVersion;
        private System.Windows.Forms.Label lblDeviceLimitCount;
        private System.Windows.Forms.Label lblLimitDevice;
        private System.Windows.Forms.Button btnUpdateLicense;
    }
}
