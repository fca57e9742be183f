namespace Microsoft.HomeServer.HomeServerConsoleTab.AvastTab
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            try
            {
                this.OK_button = new Microsoft.HomeServer.Controls.QButton();
                this.Cancel_button = new Microsoft.HomeServer.Controls.QButton();
                this.NotifProtectionOff_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.NotifLicenseExpired_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.NotifErrorUpdate_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.NotifVirus_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.NotifNewVer_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Notifications_label = new System.Windows.Forms.Label();
                this.CurrentProductInstalled_labelvalue = new System.Windows.Forms.Label();
                this.LicenseKey_textBox = new Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField();
                this.CurrentProductInstalled_label = new System.Windows.Forms.Label();
                this.Licensing_label = new System.Windows.Forms.Label();
                this.Saturday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.SchedulingType_label = new System.Windows.Forms.Label();
                this.EnableScheduler_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Friday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Wednesday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Tuesday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Monday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Sunday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.LaunchTime_label = new System.Windows.Forms.Label();
                this.LaunchTime_dateTimePicker = new Microsoft.HomeServer.Controls.QDateTimePicker();
                this.SchedulingType_comboBox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
                this.ScanConfiguration_label = new System.Windows.Forms.Label();
                this.Thursday_checkBox = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.LaunchDay_textBox = new Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField();
                this.LaunchWeekday_label = new System.Windows.Forms.Label();
                this.LaunchDay_label = new System.Windows.Forms.Label();
                this.LaunchWeekday_comboBox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
                this.LaunchDate_dateTimePicker = new Microsoft.HomeServer.Controls.QDateTimePicker();
                this.tabControl1 = new Microsoft.HomeServer.Controls.CustomTabControl();
                this.tabPageScan = new Microsoft.HomeServer.Controls.CustomTabPage();
                this.ScanTabDesc_label = new System.Windows.Forms.Label();
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.ScanTab_pictureBox = new System.Windows.Forms.PictureBox();
                this.ScanTab_linkLabel = new System.Windows.Forms.LinkLabel();
                this.panelAction = new System.Windows.Forms.Panel();
                this.ActionDelete_radioButton = new Microsoft.HomeServer.Controls.QRadioButton();
                this.ActionMove_radioButton = new Microsoft.HomeServer.Controls.QRadioButton();
                this.ActionReport_radioButton = new Microsoft.HomeServer.Controls.QRadioButton();
                this.Action_label = new System.Windows.Forms.Label();
                this.SensitivityHigh_radioButton = new Microsoft.HomeServer.Controls.QRadioButton();
                this.SensitivityMedium_radioButton = new Microsoft.HomeServer.Controls.QRadioButton();
                this.SensitivityLow_radioButton = new Microsoft.HomeServer.Controls.QRadioButton();
                this.checkBoxArchives = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
                this.Sensitivity_label = new System.Windows.Forms.Label();
                this.tabPageNotifications = new Microsoft.HomeServer.Controls.CustomTabPage();
                this.NotifTabDesc_label = new System.Windows.Forms.Label();
                this.pictureBox2 = new System.Windows.Forms.PictureBox();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.NotifTab_pictureBox = new System.Windows.Forms.PictureBox();
                this.NotifTab_linkLabel = new System.Windows.Forms.LinkLabel();
                this.ReportEvents_label = new System.Windows.Forms.Label();
                this.tabPageLicensing = new Microsoft.HomeServer.Controls.CustomTabPage();
                this.pictureBox3 = new System.Windows.Forms.PictureBox();
                this.groupBox3 = new System.Windows.Forms.GroupBox();
                this.LicTab_pictureBox = new System.Windows.Forms.PictureBox();
                this.LicTab_linkLabel = new System.Windows.Forms.LinkLabel();
                this.LicenseKey_label = new System.Windows.Forms.Label();
                this.LicTabDesc_label = new System.Windows.Forms.Label();
                this.tabControl1.SuspendLayout();
                this.tabPageScan.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                this.groupBox1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ScanTab_pictureBox)).BeginInit();
                this.panelAction.SuspendLayout();
                this.tabPageNotifications.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
                this.groupBox2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.NotifTab_pictureBox)).BeginInit();
                this.tabPageLicensing.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
                this.groupBox3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.LicTab_pictureBox)).BeginInit();
                this.SuspendLayout();
                // 
                // OK_button
                // 
                this.OK_button.Location = new System.Drawing.Point(322, 435);
                this.OK_button.Name = "OK_button";
                this.OK_button.Size = new System.Drawing.Size(75, 23);
                this.OK_button.TabIndex = 9;
                this.OK_button.Text = "";
                this.OK_button.UseVisualStyleBackColor = true;
                this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
                // 
                // Cancel_button
                // 
                this.Cancel_button.Location = new System.Drawing.Point(404, 435);
                this.Cancel_button.Name = "Cancel_button";
                this.Cancel_button.Size = new System.Drawing.Size(75, 23);
                this.Cancel_button.TabIndex = 23;
                this.Cancel_button.Text = "";
                this.Cancel_button.UseVisualStyleBackColor = true;
                this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
                // 
                // NotifProtectionOff_checkBox
                // 
                this.NotifProtectionOff_checkBox.AutoSize = true;
                this.NotifProtectionOff_checkBox.Location = new System.Drawing.Point(47, 121);
                this.NotifProtectionOff_checkBox.Name = "NotifProtectionOff_checkBox";
                this.NotifProtectionOff_checkBox.Size = new System.Drawing.Size(122, 17);
                this.NotifProtectionOff_checkBox.TabIndex = 42;
                this.NotifProtectionOff_checkBox.Text = "";
                this.NotifProtectionOff_checkBox.UseVisualStyleBackColor = true;
                this.NotifProtectionOff_checkBox.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // NotifLicenseExpired_checkBox
                // 
                this.NotifLicenseExpired_checkBox.AutoSize = true;
                this.NotifLicenseExpired_checkBox.Location = new System.Drawing.Point(47, 98);
                this.NotifLicenseExpired_checkBox.Name = "NotifLicenseExpired_checkBox";
                this.NotifLicenseExpired_checkBox.Size = new System.Drawing.Size(97, 17);
                this.NotifLicenseExpired_checkBox.TabIndex = 41;
                this.NotifLicenseExpired_checkBox.Text = "";
                this.NotifLicenseExpired_checkBox.UseVisualStyleBackColor = true;
                this.NotifLicenseExpired_checkBox.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // NotifErrorUpdate_checkBox
                // 
                this.NotifErrorUpdate_checkBox.AutoSize = true;
                this.NotifErrorUpdate_checkBox.Location = new System.Drawing.Point(47, 75);
                this.NotifErrorUpdate_checkBox.Name = "NotifErrorUpdate_checkBox";
                this.NotifErrorUpdate_checkBox.Size = new System.Drawing.Size(116, 17);
                this.NotifErrorUpdate_checkBox.TabIndex = 40;
                this.NotifErrorUpdate_checkBox.Text = "";
                this.NotifErrorUpdate_checkBox.UseVisualStyleBackColor = true;
                this.NotifErrorUpdate_checkBox.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // NotifVirus_checkBox
                // 
                this.NotifVirus_checkBox.AutoSize = true;
                this.NotifVirus_checkBox.Location = new System.Drawing.Point(47, 52);
                this.NotifVirus_checkBox.Name = "NotifVirus_checkBox";
                this.NotifVirus_checkBox.Size = new System.Drawing.Size(79, 17);
                this.NotifVirus_checkBox.TabIndex = 39;
                this.NotifVirus_checkBox.Text = "";
                this.NotifVirus_checkBox.UseVisualStyleBackColor = true;
                this.NotifVirus_checkBox.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // NotifNewVer_checkBox
                // 
                this.NotifNewVer_checkBox.AutoSize = true;
                this.NotifNewVer_checkBox.Location = new System.Drawing.Point(47, 144);
                this.NotifNewVer_checkBox.Name = "NotifNewVer_checkBox";
                this.NotifNewVer_checkBox.Size = new System.Drawing.Size(122, 17);
                this.NotifNewVer_checkBox.TabIndex = 53;
                this.NotifNewVer_checkBox.Text = "";
                this.NotifNewVer_checkBox.UseVisualStyleBackColor = true;
                this.NotifNewVer_checkBox.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                this.NotifNewVer_checkBox.Visible = false;
                // 
                // Notifications_label
                // 
                this.Notifications_label.AutoSize = true;
                this.Notifications_label.Location = new System.Drawing.Point(80, 17);
                this.Notifications_label.Name = "Notifications_label";
                this.Notifications_label.Size = new System.Drawing.Size(98, 17);
                this.Notifications_label.TabIndex = 38;
                this.Notifications_label.Text = "";
                this.Notifications_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardBoldLabelFont;
                // 
                // CurrentProductInstalled_labelvalue
                // 
                this.CurrentProductInstalled_labelvalue.AutoSize = true;
                this.CurrentProductInstalled_labelvalue.Location = new System.Drawing.Point(116, 27);
                this.CurrentProductInstalled_labelvalue.Name = "CurrentProductInstalled_labelvalue";
                this.CurrentProductInstalled_labelvalue.Size = new System.Drawing.Size(102, 13);
                this.CurrentProductInstalled_labelvalue.TabIndex = 47;
                this.CurrentProductInstalled_labelvalue.Text = "";
                this.CurrentProductInstalled_labelvalue.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicenseKey_textBox
                // 
                this.LicenseKey_textBox.Location = new System.Drawing.Point(119, 54);
                this.LicenseKey_textBox.Name = "LicenseKey_textBox";
                this.LicenseKey_textBox.Size = new System.Drawing.Size(236, 20);
                this.LicenseKey_textBox.TabIndex = 46;
                this.LicenseKey_textBox.Text = "";
                // 
                // CurrentProductInstalled_label
                // 
                this.CurrentProductInstalled_label.AutoSize = true;
                this.CurrentProductInstalled_label.Location = new System.Drawing.Point(14, 27);
                this.CurrentProductInstalled_label.Name = "CurrentProductInstalled_label";
                this.CurrentProductInstalled_label.Size = new System.Drawing.Size(83, 13);
                this.CurrentProductInstalled_label.TabIndex = 45;
                this.CurrentProductInstalled_label.Text = "";
                this.CurrentProductInstalled_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // Licensing_label
                // 
                this.Licensing_label.AutoSize = true;
                this.Licensing_label.Location = new System.Drawing.Point(80, 17);
                this.Licensing_label.Name = "Licensing_label";
                this.Licensing_label.Size = new System.Drawing.Size(77, 17);
                this.Licensing_label.TabIndex = 44;
                this.Licensing_label.Text = "";
                this.Licensing_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardBoldLabelFont;
                // 
                // Saturday_checkBox
                // 
                this.Saturday_checkBox.AutoSize = true;
                this.Saturday_checkBox.Location = new System.Drawing.Point(331, 59);
                this.Saturday_checkBox.Name = "Saturday_checkBox";
                this.Saturday_checkBox.Size = new System.Drawing.Size(68, 17);
                this.Saturday_checkBox.TabIndex = 32;
                this.Saturday_checkBox.Text = "";
                this.Saturday_checkBox.UseVisualStyleBackColor = true;
                // 
                // SchedulingType_label
                // 
                this.SchedulingType_label.AutoSize = true;
                this.SchedulingType_label.Location = new System.Drawing.Point(14, 27);
                this.SchedulingType_label.Name = "SchedulingType_label";
                this.SchedulingType_label.Size = new System.Drawing.Size(78, 13);
                this.SchedulingType_label.TabIndex = 43;
                this.SchedulingType_label.Text = "";
                this.SchedulingType_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // EnableScheduler_checkBox
                // 
                this.EnableScheduler_checkBox.AutoSize = true;
                this.EnableScheduler_checkBox.Location = new System.Drawing.Point(19, 79);
                this.EnableScheduler_checkBox.Name = "EnableScheduler_checkBox";
                this.EnableScheduler_checkBox.Size = new System.Drawing.Size(179, 17);
                this.EnableScheduler_checkBox.TabIndex = 37;
                this.EnableScheduler_checkBox.Text = "";
                this.EnableScheduler_checkBox.UseVisualStyleBackColor = true;
                this.EnableScheduler_checkBox.CheckedChanged += new System.EventHandler(this.EnableScheduler_checkBox_CheckedChanged);
                this.EnableScheduler_checkBox.Checked = false;
                // 
                // Friday_checkBox
                // 
                this.Friday_checkBox.AutoSize = true;
                this.Friday_checkBox.Location = new System.Drawing.Point(195, 95);
                this.Friday_checkBox.Name = "Friday_checkBox";
                this.Friday_checkBox.Size = new System.Drawing.Size(54, 17);
                this.Friday_checkBox.TabIndex = 31;
                this.Friday_checkBox.Text = "";
                this.Friday_checkBox.UseVisualStyleBackColor = true;
                // 
                // Wednesday_checkBox
                // 
                this.Wednesday_checkBox.AutoSize = true;
                this.Wednesday_checkBox.Location = new System.Drawing.Point(195, 56);
                this.Wednesday_checkBox.Name = "Wednesday_checkBox";
                this.Wednesday_checkBox.Size = new System.Drawing.Size(83, 17);
                this.Wednesday_checkBox.TabIndex = 29;
                this.Wednesday_checkBox.Text = "";
                this.Wednesday_checkBox.UseVisualStyleBackColor = true;
                // 
                // Tuesday_checkBox
                // 
                this.Tuesday_checkBox.AutoSize = true;
                this.Tuesday_checkBox.Location = new System.Drawing.Point(58, 95);
                this.Tuesday_checkBox.Name = "Tuesday_checkBox";
                this.Tuesday_checkBox.Size = new System.Drawing.Size(67, 17);
                this.Tuesday_checkBox.TabIndex = 28;
                this.Tuesday_checkBox.Text = "";
                this.Tuesday_checkBox.UseVisualStyleBackColor = true;
                // 
                // Monday_checkBox
                // 
                this.Monday_checkBox.AutoSize = true;
                this.Monday_checkBox.Location = new System.Drawing.Point(58, 76);
                this.Monday_checkBox.Name = "Monday_checkBox";
                this.Monday_checkBox.Size = new System.Drawing.Size(64, 17);
                this.Monday_checkBox.TabIndex = 27;
                this.Monday_checkBox.Text = "";
                this.Monday_checkBox.UseVisualStyleBackColor = true;
                // 
                // Sunday_checkBox
                // 
                this.Sunday_checkBox.AutoSize = true;
                this.Sunday_checkBox.Location = new System.Drawing.Point(58, 56);
                this.Sunday_checkBox.Name = "Sunday_checkBox";
                this.Sunday_checkBox.Size = new System.Drawing.Size(62, 17);
                this.Sunday_checkBox.TabIndex = 26;
                this.Sunday_checkBox.Text = "";
                this.Sunday_checkBox.UseVisualStyleBackColor = true;
                // 
                // LaunchTime_label
                // 
                this.LaunchTime_label.AutoSize = true;
                this.LaunchTime_label.Location = new System.Drawing.Point(237, 27);
                this.LaunchTime_label.Name = "LaunchTime_label";
                this.LaunchTime_label.Size = new System.Drawing.Size(68, 13);
                this.LaunchTime_label.TabIndex = 25;
                this.LaunchTime_label.Text = "";
                this.LaunchTime_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LaunchTime_dateTimePicker
                // 
                this.LaunchTime_dateTimePicker.CustomFormat = "hh : mm tt";
                this.LaunchTime_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.LaunchTime_dateTimePicker.Location = new System.Drawing.Point(349, 25);
                this.LaunchTime_dateTimePicker.Name = "LaunchTime_dateTimePicker";
                this.LaunchTime_dateTimePicker.ShowUpDown = true;
                this.LaunchTime_dateTimePicker.Size = new System.Drawing.Size(77, 20);
                this.LaunchTime_dateTimePicker.TabIndex = 24;
                // 
                // SchedulingType_comboBox
                // 
                this.SchedulingType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.SchedulingType_comboBox.FormattingEnabled = true;
                this.SchedulingType_comboBox.Location = new System.Drawing.Point(138, 24);
                this.SchedulingType_comboBox.Name = "SchedulingType_comboBox";
                this.SchedulingType_comboBox.Size = new System.Drawing.Size(87, 21);
                this.SchedulingType_comboBox.TabIndex = 22;
                this.SchedulingType_comboBox.SelectedIndexChanged += new System.EventHandler(this.SchedulingType_comboBox_SelectedIndexChanged);
                // 
                // ScanConfiguration_label
                // 
                this.ScanConfiguration_label.AutoSize = true;
                this.ScanConfiguration_label.Location = new System.Drawing.Point(80, 17);
                this.ScanConfiguration_label.Name = "ScanConfiguration_label";
                this.ScanConfiguration_label.Size = new System.Drawing.Size(122, 17);
                this.ScanConfiguration_label.TabIndex = 6;
                this.ScanConfiguration_label.Text = "";
                this.ScanConfiguration_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardBoldLabelFont;
                // 
                // Thursday_checkBox
                // 
                this.Thursday_checkBox.AutoSize = true;
                this.Thursday_checkBox.Location = new System.Drawing.Point(195, 76);
                this.Thursday_checkBox.Name = "Thursday_checkBox";
                this.Thursday_checkBox.Size = new System.Drawing.Size(70, 17);
                this.Thursday_checkBox.TabIndex = 30;
                this.Thursday_checkBox.Text = "";
                this.Thursday_checkBox.UseVisualStyleBackColor = true;
                // 
                // LaunchDay_textBox
                // 
                this.LaunchDay_textBox.Location = new System.Drawing.Point(138, 64);
                this.LaunchDay_textBox.Name = "LaunchDay_textBox";
                this.LaunchDay_textBox.Size = new System.Drawing.Size(44, 20);
                this.LaunchDay_textBox.TabIndex = 36;
                this.LaunchDay_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LaunchDay_textBox_KeyPress);
                // 
                // LaunchWeekday_label
                // 
                this.LaunchWeekday_label.AutoSize = true;
                this.LaunchWeekday_label.Location = new System.Drawing.Point(14, 66);
                this.LaunchWeekday_label.Name = "LaunchWeekday_label";
                this.LaunchWeekday_label.Size = new System.Drawing.Size(92, 13);
                this.LaunchWeekday_label.TabIndex = 33;
                this.LaunchWeekday_label.Text = "";
                this.LaunchWeekday_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LaunchDay_label
                // 
                this.LaunchDay_label.AutoSize = true;
                this.LaunchDay_label.Location = new System.Drawing.Point(14, 67);
                this.LaunchDay_label.Name = "LaunchDay_label";
                this.LaunchDay_label.Size = new System.Drawing.Size(96, 13);
                this.LaunchDay_label.TabIndex = 35;
                this.LaunchDay_label.Text = "";
                this.LaunchDay_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LaunchWeekday_comboBox
                // 
                this.LaunchWeekday_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.LaunchWeekday_comboBox.FormattingEnabled = true;
                this.LaunchWeekday_comboBox.Location = new System.Drawing.Point(138, 63);
                this.LaunchWeekday_comboBox.Name = "LaunchWeekday_comboBox";
                this.LaunchWeekday_comboBox.Size = new System.Drawing.Size(87, 21);
                this.LaunchWeekday_comboBox.TabIndex = 34;
                // 
                // LaunchDate_dateTimePicker
                // 
                this.LaunchDate_dateTimePicker.CustomFormat = "dddd, MMMM dd, yyyy";
                this.LaunchDate_dateTimePicker.Location = new System.Drawing.Point(138, 61);
                this.LaunchDate_dateTimePicker.Name = "LaunchDate_dateTimePicker";
                this.LaunchDate_dateTimePicker.Size = new System.Drawing.Size(210, 20);
                this.LaunchDate_dateTimePicker.TabIndex = 20;
                // 
                // tabControl1
                // 
                this.tabControl1.Controls.Add(this.tabPageScan);
                this.tabControl1.Controls.Add(this.tabPageNotifications);
                this.tabControl1.Controls.Add(this.tabPageLicensing);
                this.tabControl1.Location = new System.Drawing.Point(12, 12);
                this.tabControl1.Name = "tabControl1";
                this.tabControl1.SelectedIndex = 0;
                this.tabControl1.Size = new System.Drawing.Size(467, 407);
                this.tabControl1.TabIndex = 45;
                // 
                // tabPageScan
                // 
                this.tabPageScan.Controls.Add(this.ScanTabDesc_label);
                this.tabPageScan.Controls.Add(this.pictureBox1);
                this.tabPageScan.Controls.Add(this.EnableScheduler_checkBox);
                this.tabPageScan.Controls.Add(this.ScanConfiguration_label);
                this.tabPageScan.Controls.Add(this.groupBox1);
                this.tabPageScan.Location = new System.Drawing.Point(4, 22);
                this.tabPageScan.Name = "tabPageScan";
                this.tabPageScan.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageScan.Size = new System.Drawing.Size(459, 377);
                this.tabPageScan.TabIndex = 0;
                this.tabPageScan.Text = "";
                this.tabPageScan.UseVisualStyleBackColor = true;
                this.tabPageScan.BackColor = Microsoft.HomeServer.Controls.CommonSettings.WizardBackColor;
                // 
                // ScanTabDesc_label
                // 
                this.ScanTabDesc_label.Location = new System.Drawing.Point(83, 38);
                this.ScanTabDesc_label.Name = "ScanTabDesc_label";
                this.ScanTabDesc_label.Size = new System.Drawing.Size(370, 29);
                this.ScanTabDesc_label.TabIndex = 50;
                this.ScanTabDesc_label.Text = "";
                this.ScanTabDesc_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // pictureBox1
                // 
                this.pictureBox1.Image = AvastTabApp.Properties.Resources.conf.ToBitmap();
                this.pictureBox1.Location = new System.Drawing.Point(19, 17);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(50, 50);
                this.pictureBox1.TabIndex = 44;
                this.pictureBox1.TabStop = false;
                // 
                // groupBox1
                // 
                this.groupBox1.Controls.Add(this.ScanTab_pictureBox);
                this.groupBox1.Controls.Add(this.ScanTab_linkLabel);
                this.groupBox1.Controls.Add(this.Saturday_checkBox);
                this.groupBox1.Controls.Add(this.SchedulingType_label);
                this.groupBox1.Controls.Add(this.Friday_checkBox);
                this.groupBox1.Controls.Add(this.Tuesday_checkBox);
                this.groupBox1.Controls.Add(this.Monday_checkBox);
                this.groupBox1.Controls.Add(this.LaunchTime_label);
                this.groupBox1.Controls.Add(this.Thursday_checkBox);
                this.groupBox1.Controls.Add(this.LaunchTime_dateTimePicker);
                this.groupBox1.Controls.Add(this.SchedulingType_comboBox);
                this.groupBox1.Controls.Add(this.LaunchWeekday_label);
                this.groupBox1.Controls.Add(this.LaunchDay_textBox);
                this.groupBox1.Controls.Add(this.Sunday_checkBox);
                this.groupBox1.Controls.Add(this.panelAction);
                this.groupBox1.Controls.Add(this.SensitivityHigh_radioButton);
                this.groupBox1.Controls.Add(this.SensitivityMedium_radioButton);
                this.groupBox1.Controls.Add(this.SensitivityLow_radioButton);
                this.groupBox1.Controls.Add(this.checkBoxArchives);
                this.groupBox1.Controls.Add(this.Sensitivity_label);
                this.groupBox1.Controls.Add(this.LaunchDate_dateTimePicker);
                this.groupBox1.Controls.Add(this.LaunchDay_label);
                this.groupBox1.Controls.Add(this.LaunchWeekday_comboBox);
                this.groupBox1.Controls.Add(this.Wednesday_checkBox);
                this.groupBox1.Location = new System.Drawing.Point(8, 81);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(445, 295);
                this.groupBox1.TabIndex = 48;
                this.groupBox1.TabStop = false;
                // 
                // ScanTab_pictureBox
                // 
                this.ScanTab_pictureBox.Location = new System.Drawing.Point(15, 263);
                this.ScanTab_pictureBox.Name = "ScanTab_pictureBox";
                this.ScanTab_pictureBox.Size = new System.Drawing.Size(19, 18);
                this.ScanTab_pictureBox.TabIndex = 56;
                this.ScanTab_pictureBox.TabStop = false;
                this.ScanTab_pictureBox.Image = Microsoft.HomeServer.Controls.CommonSettings.HelpIcon;
                // 
                // ScanTab_linkLabel
                // 
                this.ScanTab_linkLabel.AutoSize = true;
                this.ScanTab_linkLabel.Location = new System.Drawing.Point(35, 266);
                this.ScanTab_linkLabel.Name = "ScanTab_linkLabel";
                this.ScanTab_linkLabel.Size = new System.Drawing.Size(188, 13);
                this.ScanTab_linkLabel.TabIndex = 55;
                this.ScanTab_linkLabel.TabStop = true;
                this.ScanTab_linkLabel.Text = "";
                this.ScanTab_linkLabel.LinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.ScanTab_linkLabel.ActiveLinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.ScanTab_linkLabel.DisabledLinkColor = Microsoft.HomeServer.Controls.CommonSettings.DisabledLinkColor;
                this.ScanTab_linkLabel.VisitedLinkColor = Microsoft.HomeServer.Controls.CommonSettings.VisitedLinkColor;
                this.ScanTab_linkLabel.Font = Microsoft.HomeServer.Controls.CommonSettings.LinkFont;
                this.ScanTab_linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.ScanTab_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ScanTab_LinkClicked);
                // 
                // panelAction
                // 
                this.panelAction.Controls.Add(this.ActionDelete_radioButton);
                this.panelAction.Controls.Add(this.ActionMove_radioButton);
                this.panelAction.Controls.Add(this.ActionReport_radioButton);
                this.panelAction.Controls.Add(this.Action_label);
                this.panelAction.Location = new System.Drawing.Point(190, 131);
                this.panelAction.Name = "panelAction";
                this.panelAction.Size = new System.Drawing.Size(244, 119);
                this.panelAction.TabIndex = 53;
                // 
                // ActionDelete_radioButton
                // 
                this.ActionDelete_radioButton.AutoSize = true;
                this.ActionDelete_radioButton.Location = new System.Drawing.Point(57, 66);
                this.ActionDelete_radioButton.Name = "ActionDelete_radioButton";
                this.ActionDelete_radioButton.Size = new System.Drawing.Size(56, 17);
                this.ActionDelete_radioButton.TabIndex = 18;
                this.ActionDelete_radioButton.TabStop = true;
                this.ActionDelete_radioButton.Text = "";
                this.ActionDelete_radioButton.UseVisualStyleBackColor = true;
                // 
                // ActionMove_radioButton
                // 
                this.ActionMove_radioButton.AutoSize = true;
                this.ActionMove_radioButton.Location = new System.Drawing.Point(57, 47);
                this.ActionMove_radioButton.Name = "ActionMove_radioButton";
                this.ActionMove_radioButton.Size = new System.Drawing.Size(93, 17);
                this.ActionMove_radioButton.TabIndex = 17;
                this.ActionMove_radioButton.TabStop = true;
                this.ActionMove_radioButton.Text = "";
                this.ActionMove_radioButton.UseVisualStyleBackColor = true;
                // 
                // ActionReport_radioButton
                // 
                this.ActionReport_radioButton.AutoSize = true;
                this.ActionReport_radioButton.Location = new System.Drawing.Point(57, 28);
                this.ActionReport_radioButton.Name = "ActionReport_radioButton";
                this.ActionReport_radioButton.Size = new System.Drawing.Size(79, 17);
                this.ActionReport_radioButton.TabIndex = 16;
                this.ActionReport_radioButton.TabStop = true;
                this.ActionReport_radioButton.Text = "";
                this.ActionReport_radioButton.UseVisualStyleBackColor = true;
                // 
                // Action_label
                // 
                this.Action_label.Location = new System.Drawing.Point(35, 0);
                this.Action_label.Name = "Action_label";
                this.Action_label.Size = new System.Drawing.Size(174, 25);
                this.Action_label.TabIndex = 19;
                this.Action_label.Text = "";
                this.Action_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                this.Action_label.AutoSize = false;
                // 
                // SensitivityHigh_radioButton
                // 
                this.SensitivityHigh_radioButton.AutoSize = true;
                this.SensitivityHigh_radioButton.Location = new System.Drawing.Point(36, 197);
                this.SensitivityHigh_radioButton.Name = "SensitivityHigh_radioButton";
                this.SensitivityHigh_radioButton.Size = new System.Drawing.Size(47, 17);
                this.SensitivityHigh_radioButton.TabIndex = 52;
                this.SensitivityHigh_radioButton.TabStop = true;
                this.SensitivityHigh_radioButton.Text = "";
                this.SensitivityHigh_radioButton.UseVisualStyleBackColor = true;
                // 
                // SensitivityMedium_radioButton
                // 
                this.SensitivityMedium_radioButton.AutoSize = true;
                this.SensitivityMedium_radioButton.Location = new System.Drawing.Point(36, 178);
                this.SensitivityMedium_radioButton.Name = "SensitivityMedium_radioButton";
                this.SensitivityMedium_radioButton.Size = new System.Drawing.Size(62, 17);
                this.SensitivityMedium_radioButton.TabIndex = 51;
                this.SensitivityMedium_radioButton.TabStop = true;
                this.SensitivityMedium_radioButton.Text = "";
                this.SensitivityMedium_radioButton.UseVisualStyleBackColor = true;
                // 
                // SensitivityLow_radioButton
                // 
                this.SensitivityLow_radioButton.AutoSize = true;
                this.SensitivityLow_radioButton.Location = new System.Drawing.Point(36, 159);
                this.SensitivityLow_radioButton.Name = "SensitivityLow_radioButton";
                this.SensitivityLow_radioButton.Size = new System.Drawing.Size(45, 17);
                this.SensitivityLow_radioButton.TabIndex = 50;
                this.SensitivityLow_radioButton.TabStop = true;
                this.SensitivityLow_radioButton.Text = "";
                this.SensitivityLow_radioButton.UseVisualStyleBackColor = true;
                // 
                // checkBoxArchives
                // 
                this.checkBoxArchives.AutoSize = true;
                this.checkBoxArchives.Location = new System.Drawing.Point(17, 231);
                this.checkBoxArchives.Name = "checkBoxArchives";
                this.checkBoxArchives.Size = new System.Drawing.Size(116, 19);
                this.checkBoxArchives.TabIndex = 7;
                this.checkBoxArchives.Text = "";
                this.checkBoxArchives.UseVisualStyleBackColor = true;
                // 
                // Sensitivity_label
                // 
                this.Sensitivity_label.Location = new System.Drawing.Point(14, 131);
                this.Sensitivity_label.Name = "Sensitivity_label";
                this.Sensitivity_label.Size = new System.Drawing.Size(144, 25);
                this.Sensitivity_label.TabIndex = 12;
                this.Sensitivity_label.Text = "";
                this.Sensitivity_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                this.Sensitivity_label.AutoSize = false;
                // 
                // tabPageNotifications
                // 
                this.tabPageNotifications.Controls.Add(this.NotifTabDesc_label);
                this.tabPageNotifications.Controls.Add(this.pictureBox2);
                this.tabPageNotifications.Controls.Add(this.Notifications_label);
                this.tabPageNotifications.Controls.Add(this.groupBox2);
                this.tabPageNotifications.Location = new System.Drawing.Point(4, 22);
                this.tabPageNotifications.Name = "tabPageNotifications";
                this.tabPageNotifications.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageNotifications.Size = new System.Drawing.Size(459, 377);
                this.tabPageNotifications.TabIndex = 1;
                this.tabPageNotifications.Text = "";
                this.tabPageNotifications.UseVisualStyleBackColor = true;
                this.tabPageNotifications.BackColor = Microsoft.HomeServer.Controls.CommonSettings.WizardBackColor;
                // 
                // NotifTabDesc_label
                // 
                this.NotifTabDesc_label.Location = new System.Drawing.Point(83, 38);
                this.NotifTabDesc_label.Name = "NotifTabDesc_label";
                this.NotifTabDesc_label.Size = new System.Drawing.Size(370, 29);
                this.NotifTabDesc_label.TabIndex = 51;
                this.NotifTabDesc_label.Text = "";
                this.NotifTabDesc_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // pictureBox2
                // 
                this.pictureBox2.Image = AvastTabApp.Properties.Resources.notif.ToBitmap();
                this.pictureBox2.Location = new System.Drawing.Point(19, 17);
                this.pictureBox2.Name = "pictureBox2";
                this.pictureBox2.Size = new System.Drawing.Size(50, 50);
                this.pictureBox2.TabIndex = 45;
                this.pictureBox2.TabStop = false;
                // 
                // groupBox2
                // 
                this.groupBox2.Controls.Add(this.NotifTab_pictureBox);
                this.groupBox2.Controls.Add(this.NotifTab_linkLabel);
                this.groupBox2.Controls.Add(this.ReportEvents_label);
                this.groupBox2.Controls.Add(this.NotifErrorUpdate_checkBox);
                this.groupBox2.Controls.Add(this.NotifVirus_checkBox);
                this.groupBox2.Controls.Add(this.NotifLicenseExpired_checkBox);
                this.groupBox2.Controls.Add(this.NotifProtectionOff_checkBox);
                this.groupBox2.Controls.Add(this.NotifNewVer_checkBox);
                this.groupBox2.Location = new System.Drawing.Point(8, 81);
                this.groupBox2.Name = "groupBox2";
                this.groupBox2.Size = new System.Drawing.Size(445, 295);
                this.groupBox2.TabIndex = 53;
                this.groupBox2.TabStop = false;
                // 
                // NotifTab_pictureBox
                // 
                this.NotifTab_pictureBox.Location = new System.Drawing.Point(15, 263);
                this.NotifTab_pictureBox.Name = "NotifTab_pictureBox";
                this.NotifTab_pictureBox.Size = new System.Drawing.Size(19, 18);
                this.NotifTab_pictureBox.TabIndex = 54;
                this.NotifTab_pictureBox.TabStop = false;
                this.NotifTab_pictureBox.Image = Microsoft.HomeServer.Controls.CommonSettings.HelpIcon;
                // 
                // NotifTab_linkLabel
                // 
                this.NotifTab_linkLabel.AutoSize = true;
                this.NotifTab_linkLabel.Location = new System.Drawing.Point(35, 266);
                this.NotifTab_linkLabel.Name = "NotifTab_linkLabel";
                this.NotifTab_linkLabel.Size = new System.Drawing.Size(149, 13);
                this.NotifTab_linkLabel.TabIndex = 57;
                this.NotifTab_linkLabel.TabStop = true;
                this.NotifTab_linkLabel.Text = "";
                this.NotifTab_linkLabel.LinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.NotifTab_linkLabel.ActiveLinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.NotifTab_linkLabel.DisabledLinkColor = Microsoft.HomeServer.Controls.CommonSettings.DisabledLinkColor;
                this.NotifTab_linkLabel.VisitedLinkColor = Microsoft.HomeServer.Controls.CommonSettings.VisitedLinkColor;
                this.NotifTab_linkLabel.Font = Microsoft.HomeServer.Controls.CommonSettings.LinkFont;
                this.NotifTab_linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.NotifTab_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NotifTab_LinkClicked);
                // 
                // ReportEvents_label
                // 
                this.ReportEvents_label.AutoSize = true;
                this.ReportEvents_label.Location = new System.Drawing.Point(14, 27);
                this.ReportEvents_label.Name = "ReportEvents_label";
                this.ReportEvents_label.Size = new System.Drawing.Size(121, 13);
                this.ReportEvents_label.TabIndex = 52;
                this.ReportEvents_label.Text = "";
                this.ReportEvents_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // tabPageLicensing
                // 
                this.tabPageLicensing.Controls.Add(this.pictureBox3);
                this.tabPageLicensing.Controls.Add(this.Licensing_label);
                this.tabPageLicensing.Controls.Add(this.groupBox3);
                this.tabPageLicensing.Controls.Add(this.LicTabDesc_label);
                this.tabPageLicensing.Location = new System.Drawing.Point(4, 22);
                this.tabPageLicensing.Name = "tabPageLicensing";
                this.tabPageLicensing.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageLicensing.Size = new System.Drawing.Size(459, 377);
                this.tabPageLicensing.TabIndex = 2;
                this.tabPageLicensing.Text = "";
                this.tabPageLicensing.UseVisualStyleBackColor = true;
                this.tabPageLicensing.BackColor = Microsoft.HomeServer.Controls.CommonSettings.WizardBackColor;
                // 
                // pictureBox3
                // 
                this.pictureBox3.Image = AvastTabApp.Properties.Resources.licen.ToBitmap();
                this.pictureBox3.Location = new System.Drawing.Point(19, 17);
                this.pictureBox3.Name = "pictureBox3";
                this.pictureBox3.Size = new System.Drawing.Size(50, 50);
                this.pictureBox3.TabIndex = 46;
                this.pictureBox3.TabStop = false;
                // 
                // groupBox3
                // 
                this.groupBox3.Controls.Add(this.LicTab_pictureBox);
                this.groupBox3.Controls.Add(this.LicTab_linkLabel);
                this.groupBox3.Controls.Add(this.LicenseKey_label);
                this.groupBox3.Controls.Add(this.CurrentProductInstalled_label);
                this.groupBox3.Controls.Add(this.CurrentProductInstalled_labelvalue);
                this.groupBox3.Controls.Add(this.LicenseKey_textBox);
                this.groupBox3.Location = new System.Drawing.Point(8, 81);
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.Size = new System.Drawing.Size(445, 295);
                this.groupBox3.TabIndex = 54;
                this.groupBox3.TabStop = false;
                // 
                // LicTab_pictureBox
                // 
                this.LicTab_pictureBox.Location = new System.Drawing.Point(15, 263);
                this.LicTab_pictureBox.Name = "LicTab_pictureBox";
                this.LicTab_pictureBox.Size = new System.Drawing.Size(19, 18);
                this.LicTab_pictureBox.TabIndex = 50;
                this.LicTab_pictureBox.TabStop = false;
                this.LicTab_pictureBox.Image = Microsoft.HomeServer.Controls.CommonSettings.HelpIcon;
                // 
                // LicTab_linkLabel
                // 
                this.LicTab_linkLabel.AutoSize = true;
                this.LicTab_linkLabel.Location = new System.Drawing.Point(35, 266);
                this.LicTab_linkLabel.Name = "LicTab_linkLabel";
                this.LicTab_linkLabel.Size = new System.Drawing.Size(230, 13);
                this.LicTab_linkLabel.TabIndex = 49;
                this.LicTab_linkLabel.TabStop = true;
                this.LicTab_linkLabel.Text = "";
                this.LicTab_linkLabel.LinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.LicTab_linkLabel.ActiveLinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.LicTab_linkLabel.DisabledLinkColor = Microsoft.HomeServer.Controls.CommonSettings.DisabledLinkColor;
                this.LicTab_linkLabel.VisitedLinkColor = Microsoft.HomeServer.Controls.CommonSettings.VisitedLinkColor;
                this.LicTab_linkLabel.Font = Microsoft.HomeServer.Controls.CommonSettings.LinkFont;
                this.LicTab_linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.LicTab_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LicTab_LinkClicked);
                // 
                // LicenseKey_label
                // 
                this.LicenseKey_label.AutoSize = true;
                this.LicenseKey_label.Location = new System.Drawing.Point(14, 56);
                this.LicenseKey_label.Name = "LicenseKey_label";
                this.LicenseKey_label.Size = new System.Drawing.Size(67, 13);
                this.LicenseKey_label.TabIndex = 48;
                this.LicenseKey_label.Text = "";
                this.LicenseKey_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicTabDesc_label
                // 
                this.LicTabDesc_label.Location = new System.Drawing.Point(83, 38);
                this.LicTabDesc_label.Name = "LicTabDesc_label";
                this.LicTabDesc_label.Size = new System.Drawing.Size(370, 29);
                this.LicTabDesc_label.TabIndex = 52;
                this.LicTabDesc_label.Text = "";
                this.LicTabDesc_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // SettingsForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(491, 470);
                this.Controls.Add(this.tabControl1);
                this.Controls.Add(this.Cancel_button);
                this.Controls.Add(this.OK_button);
                this.Name = "SettingsForm";
                this.Text = "";
                this.tabControl1.ResumeLayout(false);
                this.tabPageScan.ResumeLayout(false);
                this.tabPageScan.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.groupBox1.ResumeLayout(false);
                this.groupBox1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ScanTab_pictureBox)).EndInit();
                this.panelAction.ResumeLayout(false);
                this.panelAction.PerformLayout();
                this.tabPageNotifications.ResumeLayout(false);
                this.tabPageNotifications.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
                this.groupBox2.ResumeLayout(false);
                this.groupBox2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.NotifTab_pictureBox)).EndInit();
                this.tabPageLicensing.ResumeLayout(false);
                this.tabPageLicensing.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
                this.groupBox3.ResumeLayout(false);
                this.groupBox3.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.LicTab_pictureBox)).EndInit();
                this.ResumeLayout(false);
            }
            catch (System.Exception ex)
            {
                velraren.WHS.WHSGlobal.LogException(ex);
            }
        }

        #endregion

        private Microsoft.HomeServer.Controls.QButton OK_button;
        private Microsoft.HomeServer.Controls.QButton Cancel_button;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox NotifProtectionOff_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox NotifLicenseExpired_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox NotifErrorUpdate_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox NotifVirus_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox NotifNewVer_checkBox;
        private System.Windows.Forms.Label Notifications_label;
        private System.Windows.Forms.Label CurrentProductInstalled_labelvalue;
        private Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField LicenseKey_textBox;
        private System.Windows.Forms.Label CurrentProductInstalled_label;
        private System.Windows.Forms.Label Licensing_label;
        private System.Windows.Forms.Label Action_label;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Saturday_checkBox;
        private System.Windows.Forms.Label SchedulingType_label;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox EnableScheduler_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Friday_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Wednesday_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Tuesday_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Monday_checkBox;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Sunday_checkBox;
        private System.Windows.Forms.Label LaunchTime_label;
        private Microsoft.HomeServer.Controls.QDateTimePicker LaunchTime_dateTimePicker;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox checkBoxArchives;
        private Microsoft.HomeServer.Controls.WizardPageComboBox SchedulingType_comboBox;
        private Microsoft.HomeServer.Controls.QRadioButton ActionDelete_radioButton;
        private Microsoft.HomeServer.Controls.QRadioButton ActionMove_radioButton;
        private Microsoft.HomeServer.Controls.QRadioButton ActionReport_radioButton;
        private System.Windows.Forms.Label Sensitivity_label;
        private Microsoft.HomeServer.Controls.QRadioButton SensitivityHigh_radioButton;
        private Microsoft.HomeServer.Controls.QRadioButton SensitivityMedium_radioButton;
        private Microsoft.HomeServer.Controls.QRadioButton SensitivityLow_radioButton;
        private System.Windows.Forms.Label ScanConfiguration_label;
        private Microsoft.HomeServer.Controls.PropertyPageCheckBox Thursday_checkBox;
        private Microsoft.HomeServer.Controls.WizardPageComboBox LaunchWeekday_comboBox;
        private Microsoft.HomeServer.Controls.QDateTimePicker LaunchDate_dateTimePicker;
        private Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField LaunchDay_textBox;
        private System.Windows.Forms.Label LaunchWeekday_label;
        private System.Windows.Forms.Label LaunchDay_label;
        private Microsoft.HomeServer.Controls.CustomTabControl tabControl1;
        private Microsoft.HomeServer.Controls.CustomTabPage tabPageScan;
        private Microsoft.HomeServer.Controls.CustomTabPage tabPageNotifications;
        private Microsoft.HomeServer.Controls.CustomTabPage tabPageLicensing;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panelAction;
        private System.Windows.Forms.LinkLabel LicTab_linkLabel;
        private System.Windows.Forms.PictureBox NotifTab_pictureBox;
        private System.Windows.Forms.LinkLabel NotifTab_linkLabel;
        private System.Windows.Forms.PictureBox LicTab_pictureBox;
        private System.Windows.Forms.PictureBox ScanTab_pictureBox;
        private System.Windows.Forms.LinkLabel ScanTab_linkLabel;
        private System.Windows.Forms.Label ScanTabDesc_label;
        private System.Windows.Forms.Label NotifTabDesc_label;
        private System.Windows.Forms.Label LicTabDesc_label;
        private System.Windows.Forms.Label ReportEvents_label;
        private System.Windows.Forms.Label LicenseKey_label;
    }
}
