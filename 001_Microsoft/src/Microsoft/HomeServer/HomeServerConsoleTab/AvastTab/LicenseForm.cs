/*
 * Shows license details in a console sub-form, lets the user pick a replacement license file, and
 * pushes a Professional key to a list of computers. The constructor builds the controls, loads
 * captions, then fills the value labels through PopulateLicenseData. PopulateLicenseData reads
 * license info via WHSGlobal and also stores the key and the Professional flag in fields. Choosing
 * a file reruns that same population against the file and, on success, records its path as
 * pending; the pending file is installed only when OK is clicked. Deploy reads the stored key and
 * flag, so it acts on whichever license was last populated successfully.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using velraren.WHS;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AvastTab
{
    public partial class LicenseForm : ConsoleSubForm
    {
        private System.ComponentModel.IContainer components;
        private QPanel panel1;
        private QButton LicenseOK_button;
        private QButton LicenseInsertFile_button;
        private PropertyPageSectionLabel LicensePROvalid_labelvalue;
        private Label LicensePROvalid_label;
        private PropertyPageSectionLabel LicensePROavailable_labelvalue;
        private Label LicensePROavailable_label;
        private PropertyPageSectionLabel LicenseWHSvalid_labelvalue;
        private Label LicenseWHSvalid_label;
        private PropertyPageSectionLabel LicenseCustomerNo_labelvalue;
        private Label LicenseCustomerNo_label;
        private PropertyPageSectionLabel LicenseCompany_labelvalue;
        private Label LicenseCompany_label;
        private PropertyPageSectionLabel LicenseHolder_labelvalue;
        private Label LicenseHolder_label;
        private Label LicenseInfo_label;
        private QButton LicenseDeploy_button;
        /// <summary>
        /// Professional flag held as 0 or 1 and set by PopulateLicenseData; Deploy refuses to run
        /// while it is 0.
        /// </summary>
        private int m_bHasAvastProKey;
        /// <summary>
        /// Key text from the last successful PopulateLicenseData; Deploy sends it to each listed
        /// computer.
        /// </summary>
        private String m_szKey = "";
        /// <summary>
        /// Path of a license file that passed PopulateLicenseData but is not installed yet; empty
        /// means nothing is pending, and OK installs only a non-empty path.
        /// </summary>
        private String m_szNewLicenseFile = "";
        private PictureBox pictureBox;
        private LinkLabel linkLabel;        

        /// <summary>
        /// Computer names given by the caller; Deploy walks it as strings, so an element of another
        /// type throws inside the loop, is logged, and ends the deployment at that point.
        /// </summary>
        ArrayList m_sCompList;
        
        // Constructor
        public LicenseForm(ArrayList sCompList)
        {
            try
            {
                // InitializeComponent must run first because LoadResourceStrings and
                // PopulateLicenseData write to the controls it creates; it catches and logs its
                // own exceptions, so later steps may meet missing controls and land in the catch
                // below.
                InitializeComponent();

                LoadResourceStrings();

                // The code returned by the population call below is not checked, so on failure the
                // value labels keep the empty text from InitializeComponent.
                m_sCompList = sCompList;

                // Show data...
                PopulateLicenseData("");
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// Reads license data for sFile through whsGetLicenseInfo and, only on a zero return,
        /// rewrites every value label plus the key and flag fields; a nonzero code is returned at
        /// once and leaves the previous display and fields untouched, which lets a rejected file
        /// keep the current view.
        /// </summary>
        private uint PopulateLicenseData(String sFile)
        {
            Boolean bProAvailable = false, bHasAvastProKey = false;
            int nSubExpire = 0, nLicExpire = 0;
            // Each text field is received in a builder with an initial capacity of 260.
            StringBuilder sbLicHolder = new StringBuilder(260);
            StringBuilder sbCompany = new StringBuilder(260);
            StringBuilder szCustomerNo = new StringBuilder(260);
            StringBuilder szKey = new StringBuilder(260);

            uint dError = 0; // SUCCESS
            dError = WHSGlobal.whsGetLicenseInfo(sFile, ref bHasAvastProKey, sbLicHolder, sbCompany, szCustomerNo, ref nLicExpire, ref bProAvailable, szKey, ref nSubExpire);

            if (dError != 0)
            {
                return dError;
            }

            // convert from unix time
            DateTime LicExpireTask = new DateTime(1970, 1, 1);
            // Expiry values are seconds since 1970-01-01; the base DateTime has unspecified kind,
            // which ToLocalTime treats as UTC, so 86400 becomes midnight of 1970-01-02 UTC and
            // then shifts to local time, showing 1970-01-01 in zones west of UTC.
            LicExpireTask = LicExpireTask.AddSeconds(nLicExpire);
            LicExpireTask = LicExpireTask.ToLocalTime();

            DateTime ProExpireTask = new DateTime(1970, 1, 1);
            ProExpireTask = ProExpireTask.AddSeconds(nSubExpire);
            ProExpireTask = ProExpireTask.ToLocalTime();

            if (bProAvailable)
            {
                // The Professional validity date is filled only in this branch.
                String szSection = WHSGlobal.GetResourceByID(40268, "Yes");
                LicensePROavailable_labelvalue.Text = szSection;

                LicensePROvalid_labelvalue.Text = ProExpireTask.ToShortDateString();
            }
            else
            {
                String szSection = WHSGlobal.GetResourceByID(40269, "No");
                LicensePROavailable_labelvalue.Text = szSection;
                // With no Professional licenses available the deploy button is disabled and the
                // validity date cleared; the other branch does not set Enabled.
                LicenseDeploy_button.Enabled = false;
                LicensePROvalid_labelvalue.Text = "";
            }

            LicenseWHSvalid_labelvalue.Text = LicExpireTask.ToShortDateString();
            
            LicenseCustomerNo_labelvalue.Text = szCustomerNo.ToString();
            LicenseCompany_labelvalue.Text = sbCompany.ToString();

            //Remove email from license holder's name
            string szLicenseStr = "";
            szLicenseStr = sbLicHolder.ToString();

            // Cuts the holder text at the first '<' and keeps any trailing space, so "Holder Name
            // <...>" becomes "Holder Name "; text without '<' is shown unchanged.
            if (szLicenseStr.IndexOf('<') > -1)
            {
                szLicenseStr = szLicenseStr.Substring(0, szLicenseStr.IndexOf('<'));
            }

            LicenseHolder_labelvalue.Text = szLicenseStr;
            m_szKey = szKey.ToString();
            // The flag is taken from bProAvailable, so Deploy's check follows the availability
            // result; true becomes 1 and false becomes 0.
            m_bHasAvastProKey = Convert.ToInt32(bProAvailable);

            return dError;
        }

        /// <summary>
        /// Sets each caption from a resource ID, passing the English text as the second argument;
        /// the designer leaves all these texts empty, so without this call the labels, buttons and
        /// title have no captions.
        /// </summary>
        private void LoadResourceStrings()
        {
            try
            {
                // Localize controls        
                string szSection;
                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseDeploy_button, "&Deploy avast! Professioanal Edition license to all computers");
                LicenseDeploy_button.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicensePROvalid_label, "avast! Professional licenses valid till:");
                LicensePROvalid_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicensePROavailable_label, "avast! Professional licenses available:");
                LicensePROavailable_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseWHSvalid_label, "avast! WHS license valid till:");
                LicenseWHSvalid_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseCustomerNo_label, "Customer number:");
                LicenseCustomerNo_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseCompany_label, "Company:");
                LicenseCompany_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseHolder_label, "License holder:");
                LicenseHolder_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseInfo_label, "License information");
                LicenseInfo_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_OK_button, "OK");
                LicenseOK_button.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseInsertFile_button, "&Insert license file...");
                LicenseInsertFile_button.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseInfo_form, "avast! WHS license information");
                this.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseHelp_linkLabel, "Purchase/renew avast! WHS Edition licenses");
                linkLabel.Text = szSection;
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// Installs the pending file if there is one, then closes; a nonzero code from
        /// whsInstallLicense is only logged, and Close sits outside the try so the form also closes
        /// after an exception.
        /// </summary>
        private void LicenseOK_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Check if license change is necessary
                if (m_szNewLicenseFile != "")
                {
                    uint dError = 0; // SUCCESS
                    dError = WHSGlobal.whsInstallLicense(m_szNewLicenseFile);
                    if (dError != 0)
                    {
                        WHSGlobal.LogMessageToFile("Error during communication (whsInstallLicense " + m_szNewLicenseFile + ") : " + dError.ToString());
                    }
                }

            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
            Close();
        }

        /// <summary>
        /// Lets the user choose a .dat file and validates it by repopulating the form from it;
        /// cancelling yields null and changes nothing.
        /// </summary>
        private void LicenseInsertFile_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Show dialog to select license file
                OpenFileDialog openLicenseFileDialog = new OpenFileDialog();

                // Set filter options.
                openLicenseFileDialog.Filter = "avast! license files (*.dat)|*.dat";
                openLicenseFileDialog.Title = "Select a license file";

                // Call the ShowDialog method to show the dialog box.
                string filename = openLicenseFileDialog.ShowDialog() == DialogResult.OK ? openLicenseFileDialog.FileName : null;

                if (filename != null)
                {
                    // Check if the new file is correct
                    uint dError = 0; // SUCCESS
                    // On success this has already replaced the displayed data, key and flag with
                    // those of the file, even though the file is installed only on OK.
                    dError = PopulateLicenseData(filename);
                    if (dError != 0)
                    {
                        String szMsg = WHSGlobal.GetResourceByID(40259, "License file is invalid");
                        // On failure the form keeps its earlier data, and a path pending from an
                        // earlier successful pick stays set.
                        QMessageBox.Show(szMsg, "Avast! WHS Edition");
                    }
                    else
                    {
                        m_szNewLicenseFile = filename;
                    }
                }

            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// Deploys m_szKey to each computer in m_sCompList after a Yes/No confirmation; it returns
        /// early when the flag is 0.
        /// </summary>
        private void LicenseDeploy_button_Click(object sender, EventArgs e)
        {
            try
            {
                String szMsg;
                DialogResult dlgResult;

                // Check if key exists
                if (m_bHasAvastProKey == 0)
                {
                    szMsg = WHSGlobal.GetResourceByID(40257, "No valid Professional Edition license key in the license file, sorry.");
                    QMessageBox.Show(szMsg, "Avast! WHS Edition");
                    return;
                }

                // Display message
                szMsg = WHSGlobal.GetResourceByID(40256, "This command will deploy the given avast! Professional Edition license key to all active computers on the network.\n\nAre you sure?");
                // Only Yes proceeds; any other answer leaves the handler without contacting a
                // computer.
                dlgResult = QMessageBox.Show(szMsg, "Avast! WHS Edition", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Boolean bError = false;
                    Boolean bRebootNeeded = false;
                    uint dError = 0; // SUCCESS
                    // The loop does not stop at a failing computer, so every entry gets the call.
                    foreach (string sComputer in m_sCompList)
                    {
                        dError = WHSGlobal.whsSetLicence(sComputer, m_szKey);
                        if (dError != 0)
                        {
                            // 3010 is treated as a success that needs a restart, not as a failure.
                            if (3010 == dError)
                            {
                                bRebootNeeded = true;
                            }
                            else
                            {
                                WHSGlobal.LogMessageToFile("Error during communication (whsSetLicence) with " + sComputer + " : " + dError.ToString());
                                bError = true; //don't break here; we want to attempt to update licenses on all computers that are turned on
                            }
                        }
                    }
                    // The success message, with a restart note appended if any computer returned
                    // 3010, appears only when no computer reported another nonzero code; otherwise
                    // the failures are recorded only in the log.
                    if (!bError)
                    {
                        szMsg = WHSGlobal.GetResourceByID(40270, "The avast! Professional Edition license key has been successfully deployed to all running computers.");
                        if (true == bRebootNeeded)
                        {
                            String szRebootMsg = WHSGlobal.GetResourceByID(40297, "\n\nNote: at least one of the active computers is currently running avast! Home Edition. Setup has upgraded these machines to avast! Professional Edition. The changes will become effective after next operating system restart.");
                            szMsg += szRebootMsg;
                        }
                        QMessageBox.Show(szMsg, "Avast! WHS Edition");
                    }
                }
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }
        
        /// <summary>
        /// Builds the purchase link into a 260-character builder, passing the same size as the
        /// buffer length, then opens it with ShowIEonServer when the console runs as an ActiveX
        /// control, otherwise with ShowIE.
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StringBuilder szBuyWHS = new StringBuilder(260);

            WHSGlobal.whsCreateURL("BuyWHS", szBuyWHS, 260);
            
            if (Microsoft.HomeServer.Controls.CommonSettings.LaunchMode == Microsoft.HomeServer.Controls.CommonSettings.AdminConsoleMode.ActiveXControl)
            {                
                Microsoft.HomeServer.Controls.ClientCommunicator.ShowIEonServer(szBuyWHS.ToString());
            }
            else
            {
                Microsoft.HomeServer.Controls.ClientCommunicator.ShowIE(szBuyWHS.ToString());
            }
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base class
        /// release the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls with empty texts that LoadResourceStrings fills later,
        /// and wires the Click and LinkClicked handlers; layout is suspended while controls are
        /// added and resumed at the end, and any exception is logged rather than passed to the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {            
                this.panel1 = new Microsoft.HomeServer.Controls.QPanel();
                this.LicenseDeploy_button = new Microsoft.HomeServer.Controls.QButton();
                this.LicensePROvalid_labelvalue = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicensePROvalid_label = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicensePROavailable_labelvalue = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicensePROavailable_label = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseWHSvalid_labelvalue = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseWHSvalid_label = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseCustomerNo_labelvalue = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseCustomerNo_label = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseCompany_labelvalue = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseCompany_label = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseHolder_labelvalue = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseHolder_label = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
                this.LicenseOK_button = new Microsoft.HomeServer.Controls.QButton();
                this.LicenseInsertFile_button = new Microsoft.HomeServer.Controls.QButton();
                this.LicenseInfo_label = new System.Windows.Forms.Label();
                this.pictureBox = new System.Windows.Forms.PictureBox();
                this.linkLabel = new System.Windows.Forms.LinkLabel();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
                this.panel1.SuspendLayout();
                this.SuspendLayout();
                // 
                // panel1
                // 
                this.panel1.BackColor = Microsoft.HomeServer.Controls.CommonSettings.WizardBackColor;
                this.panel1.Controls.Add(this.pictureBox);
                this.panel1.Controls.Add(this.linkLabel);
                this.panel1.Controls.Add(this.LicenseDeploy_button);
                this.panel1.Controls.Add(this.LicensePROvalid_labelvalue);
                this.panel1.Controls.Add(this.LicensePROvalid_label);
                this.panel1.Controls.Add(this.LicensePROavailable_labelvalue);
                this.panel1.Controls.Add(this.LicensePROavailable_label);
                this.panel1.Controls.Add(this.LicenseWHSvalid_labelvalue);
                this.panel1.Controls.Add(this.LicenseWHSvalid_label);
                this.panel1.Controls.Add(this.LicenseCustomerNo_labelvalue);
                this.panel1.Controls.Add(this.LicenseCustomerNo_label);
                this.panel1.Controls.Add(this.LicenseCompany_labelvalue);
                this.panel1.Controls.Add(this.LicenseCompany_label);
                this.panel1.Controls.Add(this.LicenseHolder_labelvalue);
                this.panel1.Controls.Add(this.LicenseHolder_label);
                this.panel1.Controls.Add(this.LicenseInfo_label);
                this.panel1.Location = new System.Drawing.Point(12, 12);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(417, 282);
                this.panel1.TabIndex = 6;
                // 
                // LicenseDeploy_button
                // 
                this.LicenseDeploy_button.Location = new System.Drawing.Point(20, 192);
                this.LicenseDeploy_button.Name = "LicenseDeploy_button";
                this.LicenseDeploy_button.Size = new System.Drawing.Size(364, 23);
                this.LicenseDeploy_button.TabIndex = 7;
                this.LicenseDeploy_button.Text = "";
                this.LicenseDeploy_button.UseVisualStyleBackColor = true;
                this.LicenseDeploy_button.Click += new System.EventHandler(this.LicenseDeploy_button_Click);
                // 
                // LicensePROvalid_labelvalue
                // 
                this.LicensePROvalid_labelvalue.AutoSize = true;
                this.LicensePROvalid_labelvalue.Location = new System.Drawing.Point(254, 163);
                this.LicensePROvalid_labelvalue.Name = "LicensePROvalid_labelvalue";
                this.LicensePROvalid_labelvalue.Size = new System.Drawing.Size(29, 13);
                this.LicensePROvalid_labelvalue.TabIndex = 12;
                this.LicensePROvalid_labelvalue.Text = "";
                // 
                // LicensePROvalid_label
                // 
                this.LicensePROvalid_label.AutoSize = true;
                this.LicensePROvalid_label.Location = new System.Drawing.Point(20, 163);
                this.LicensePROvalid_label.Name = "LicensePROvalid_label";
                this.LicensePROvalid_label.Size = new System.Drawing.Size(177, 13);
                this.LicensePROvalid_label.TabIndex = 5;
                this.LicensePROvalid_label.Text = "";
                this.LicensePROvalid_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicensePROavailable_labelvalue
                // 
                this.LicensePROavailable_labelvalue.AutoSize = true;
                this.LicensePROavailable_labelvalue.Location = new System.Drawing.Point(254, 141);
                this.LicensePROavailable_labelvalue.Name = "LicensePROavailable_labelvalue";
                this.LicensePROavailable_labelvalue.Size = new System.Drawing.Size(29, 13);
                this.LicensePROavailable_labelvalue.TabIndex = 11;
                this.LicensePROavailable_labelvalue.Text = "";
                // 
                // LicensePROavailable_label
                // 
                this.LicensePROavailable_label.AutoSize = true;
                this.LicensePROavailable_label.Location = new System.Drawing.Point(20, 141);
                this.LicensePROavailable_label.Name = "LicensePROavailable_label";
                this.LicensePROavailable_label.Size = new System.Drawing.Size(185, 13);
                this.LicensePROavailable_label.TabIndex = 4;
                this.LicensePROavailable_label.Text = "";
                this.LicensePROavailable_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicenseWHSvalid_labelvalue
                // 
                this.LicenseWHSvalid_labelvalue.AutoSize = true;
                this.LicenseWHSvalid_labelvalue.Location = new System.Drawing.Point(254, 102);
                this.LicenseWHSvalid_labelvalue.Name = "LicenseWHSvalid_labelvalue";
                this.LicenseWHSvalid_labelvalue.Size = new System.Drawing.Size(29, 13);
                this.LicenseWHSvalid_labelvalue.TabIndex = 10;
                this.LicenseWHSvalid_labelvalue.Text = "";
                // 
                // LicenseWHSvalid_label
                // 
                this.LicenseWHSvalid_label.AutoSize = true;
                this.LicenseWHSvalid_label.Location = new System.Drawing.Point(20, 102);
                this.LicenseWHSvalid_label.Name = "LicenseWHSvalid_label";
                this.LicenseWHSvalid_label.Size = new System.Drawing.Size(141, 13);
                this.LicenseWHSvalid_label.TabIndex = 3;
                this.LicenseWHSvalid_label.Text = "";
                this.LicenseWHSvalid_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicenseCustomerNo_labelvalue
                // 
                this.LicenseCustomerNo_labelvalue.AutoSize = true;
                this.LicenseCustomerNo_labelvalue.Location = new System.Drawing.Point(254, 80);
                this.LicenseCustomerNo_labelvalue.Name = "LicenseCustomerNo_labelvalue";
                this.LicenseCustomerNo_labelvalue.Size = new System.Drawing.Size(29, 13);
                this.LicenseCustomerNo_labelvalue.TabIndex = 9;
                this.LicenseCustomerNo_labelvalue.Text = "";
                // 
                // LicenseCustomerNo_label
                // 
                this.LicenseCustomerNo_label.AutoSize = true;
                this.LicenseCustomerNo_label.Location = new System.Drawing.Point(20, 80);
                this.LicenseCustomerNo_label.Name = "LicenseCustomerNo_label";
                this.LicenseCustomerNo_label.Size = new System.Drawing.Size(92, 13);
                this.LicenseCustomerNo_label.TabIndex = 2;
                this.LicenseCustomerNo_label.Text = "";
                this.LicenseCustomerNo_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicenseCompany_labelvalue
                // 
                this.LicenseCompany_labelvalue.AutoSize = true;
                this.LicenseCompany_labelvalue.Location = new System.Drawing.Point(254, 58);
                this.LicenseCompany_labelvalue.Name = "LicenseCompany_labelvalue";
                this.LicenseCompany_labelvalue.Size = new System.Drawing.Size(29, 13);
                this.LicenseCompany_labelvalue.TabIndex = 8;
                this.LicenseCompany_labelvalue.Text = "";
                // 
                // LicenseCompany_label
                // 
                this.LicenseCompany_label.AutoSize = true;
                this.LicenseCompany_label.Location = new System.Drawing.Point(20, 58);
                this.LicenseCompany_label.Name = "LicenseCompany_label";
                this.LicenseCompany_label.Size = new System.Drawing.Size(54, 13);
                this.LicenseCompany_label.TabIndex = 1;
                this.LicenseCompany_label.Text = "";
                this.LicenseCompany_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicenseHolder_labelvalue
                // 
                this.LicenseHolder_labelvalue.AutoSize = true;
                this.LicenseHolder_labelvalue.Location = new System.Drawing.Point(254, 36);
                this.LicenseHolder_labelvalue.Name = "LicenseHolder_labelvalue";
                this.LicenseHolder_labelvalue.Size = new System.Drawing.Size(29, 13);
                this.LicenseHolder_labelvalue.TabIndex = 7;
                this.LicenseHolder_labelvalue.Text = "";
                // 
                // LicenseHolder_label
                // 
                this.LicenseHolder_label.AutoSize = true;
                this.LicenseHolder_label.Location = new System.Drawing.Point(20, 36);
                this.LicenseHolder_label.Name = "LicenseHolder_label";
                this.LicenseHolder_label.Size = new System.Drawing.Size(79, 13);
                this.LicenseHolder_label.TabIndex = 0;
                this.LicenseHolder_label.Text = "";
                this.LicenseHolder_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // LicenseInfo_label
                // 
                this.LicenseInfo_label.AutoSize = true;
                this.LicenseInfo_label.Location = new System.Drawing.Point(20, 12);
                this.LicenseInfo_label.Name = "LicenseInfo_label";
                this.LicenseInfo_label.Size = new System.Drawing.Size(35, 13);
                this.LicenseInfo_label.TabIndex = 13;
                this.LicenseInfo_label.Text = "";
                this.LicenseInfo_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardBoldLabelFont;
                // 
                // LicenseOK_button
                // 
                this.LicenseOK_button.Location = new System.Drawing.Point(354, 310);
                this.LicenseOK_button.Name = "LicenseOK_button";
                this.LicenseOK_button.Size = new System.Drawing.Size(75, 23);
                this.LicenseOK_button.TabIndex = 8;
                this.LicenseOK_button.Text = "";
                this.LicenseOK_button.UseVisualStyleBackColor = true;
                this.LicenseOK_button.Click += new System.EventHandler(this.LicenseOK_button_Click);
                // 
                // LicenseInsertFile_button
                // 
                this.LicenseInsertFile_button.Location = new System.Drawing.Point(12, 310);
                this.LicenseInsertFile_button.Name = "LicenseInsertFile_button";
                this.LicenseInsertFile_button.Size = new System.Drawing.Size(124, 23);
                this.LicenseInsertFile_button.TabIndex = 9;
                this.LicenseInsertFile_button.Text = "";
                this.LicenseInsertFile_button.UseVisualStyleBackColor = true;
                this.LicenseInsertFile_button.Click += new System.EventHandler(this.LicenseInsertFile_button_Click);
                // 
                // pictureBox
                // 
                this.pictureBox.Location = new System.Drawing.Point(20, 246);
                this.pictureBox.Name = "Help_pictureBox";
                this.pictureBox.Size = new System.Drawing.Size(19, 18);
                this.pictureBox.TabIndex = 58;
                this.pictureBox.TabStop = false;
                this.pictureBox.Image = global::AvastTabApp.Properties.Resources.web;
                // 
                // linkLabel
                // 
                this.linkLabel.AutoSize = true;
                this.linkLabel.Location = new System.Drawing.Point(40, 249);
                this.linkLabel.Name = "Help_linkLabel";
                this.linkLabel.Size = new System.Drawing.Size(223, 13);
                this.linkLabel.TabIndex = 57;
                this.linkLabel.TabStop = true;
                this.linkLabel.Text = "";
                this.linkLabel.LinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.linkLabel.ActiveLinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.linkLabel.DisabledLinkColor = Microsoft.HomeServer.Controls.CommonSettings.DisabledLinkColor;
                this.linkLabel.VisitedLinkColor = Microsoft.HomeServer.Controls.CommonSettings.VisitedLinkColor;
                this.linkLabel.Font = Microsoft.HomeServer.Controls.CommonSettings.LinkFont;
                this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                //
                //  Add an event handler
                //
                this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
                // 
                // LicenseForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(441, 345);
                this.Controls.Add(this.LicenseInsertFile_button);
                this.Controls.Add(this.LicenseOK_button);
                this.Controls.Add(this.panel1);
                this.Name = "LicenseInfo_form";
                this.Text = "";
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }
    }    
}
