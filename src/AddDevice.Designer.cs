namespace JALBEREX.UZ {
    partial class AddDevice {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.lblDeviceIp = new System.Windows.Forms.Label();
            this.txtDeviceIp = new System.Windows.Forms.TextBox();
            this.checkDownloadPath = new System.Windows.Forms.CheckBox();
            this.lblDownloadPath = new System.Windows.Forms.Label();
            this.txtDownloadPath = new System.Windows.Forms.TextBox();
            this.btnAddDevice = new System.Windows.Forms.Button();
            this.btnSaveEdits = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(12, 15);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(117, 13);
            this.lblDeviceName.TabIndex = 0;
            this.lblDeviceName.Text = "Название устройства";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(150, 12);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(250, 20);
            this.txtDeviceName.TabIndex = 1;
            // 
            // lblDeviceIp
            // 
            this.lblDeviceIp.AutoSize = true;
            this.lblDeviceIp.Location = new System.Drawing.Point(12, 41);
            this.lblDeviceIp.Name = "lblDeviceIp";
            this.lblDeviceIp.Size = new System.Drawing.Size(50, 13);
            this.lblDeviceIp.TabIndex = 2;
            this.lblDeviceIp.Text = "IP-адрес";
            // 
            // txtDeviceIp
            // 
            this.txtDeviceIp.Location = new System.Drawing.Point(150, 38);
            this.txtDeviceIp.Name = "txtDeviceIp";
            this.txtDeviceIp.Size = new System.Drawing.Size(250, 20);
            this.txtDeviceIp.TabIndex = 3;
            // 
            // checkDownloadPath
            // 
            this.checkDownloadPath.AutoSize = true;
            this.checkDownloadPath.Location = new System.Drawing.Point(15, 66);
            this.checkDownloadPath.Name = "checkDownloadPath";
            this.checkDownloadPath.Size = new System.Drawing.Size(200, 17);
            this.checkDownloadPath.TabIndex = 4;
            this.checkDownloadPath.Text = "Загружать в автоматическом режиме";
            this.checkDownloadPath.UseVisualStyleBackColor = true;
            // 
            // lblDownloadPath
            // 
            this.lblDownloadPath.AutoSize = true;
            this.lblDownloadPath.Location = new System.Drawing.Point(12, 94);
            this.lblDownloadPath.Name = "lblDownloadPath";
            this.lblDownloadPath.Size = new System.Drawing.Size(100, 13);
            this.lblDownloadPath.TabIndex = 5;
            this.lblDownloadPath.Text = "Путь к файлу PLU";
            // 
            // txtDownloadPath
            // 
            this.txtDownloadPath.Location = new System.Drawing.Point(150, 91);
            this.txtDownloadPath.Name = "txtDownloadPath";
            this.txtDownloadPath.Size = new System.Drawing.Size(250, 20);
            this.txtDownloadPath.TabIndex = 6;
            // 
            // btnAddDevice
            // 
            this.btnAddDevice.Location = new System.Drawing.Point(325, 122);
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Size = new System.Drawing.Size(75, 23);
            this.btnAddDevice.TabIndex = 7;
            this.btnAddDevice.Text = "Добавить";
            this.btnAddDevice.UseVisualStyleBackColor = true;
            this.btnAddDevice.Click += new System.EventHandler(this.btnAddDevice_Click);
            // 
            // btnSaveEdits
            // 
            this.btnSaveEdits.Location = new System.Drawing.Point(244, 122);
            this.btnSaveEdits.Name = "btnSaveEdits";
            this.btnSaveEdits.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdits.TabIndex = 8;
            this.btnSaveEdits.Text = "Сохранить";
            this.btnSaveEdits.UseVisualStyleBackColor = true;
            this.btnSaveEdits.Visible = false;
            this.btnSaveEdits.Click += new System.EventHandler(this.btnSaveEdits_Click);
            // 
            // AddDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 157);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.lblDeviceIp);
            this.Controls.Add(this.txtDeviceIp);
            this.Controls.Add(this.checkDownloadPath);
            this.Controls.Add(this.lblDownloadPath);
            this.Controls.Add(this.txtDownloadPath);
            this.Controls.Add(this.btnAddDevice);
            this.Controls.Add(this.btnSaveEdits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Устройство";
            this.Load += new System.EventHandler(this.AddDevice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label lblDeviceIp;
        private System.Windows.Forms.TextBox txtDeviceIp;
        private System.Windows.Forms.CheckBox checkDownloadPath;
        private System.Windows.Forms.Label lblDownloadPath;
        private System.Windows.Forms.TextBox txtDownloadPath;
        private System.Windows.Forms.Button btnAddDevice;
        public System.Windows.Forms.Button btnSaveEdits;
    }
}
