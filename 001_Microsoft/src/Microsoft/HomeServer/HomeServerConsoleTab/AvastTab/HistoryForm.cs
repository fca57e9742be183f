/*
 * Shows the scan history of one computer in a modal console dialog: the constructor fills the list
 * with the computer's sessions, and selecting a row fetches and shows that session's counters and
 * found results. Every server read goes through WHSGlobal calls that open an enumeration with a
 * handle and a count, read it item by item, and free it in a finally block. Each row keeps its
 * session record in Tag, and the selection and delete handlers read it back from there. Deleting
 * reloads the list from the server, and failures are only logged, never shown to the user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using velraren.WHS;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AvastTab
{
    /// <summary>
    /// Scan history dialog: the scan sessions of one computer and the details of the selected one.
    /// </summary>
    public partial class HistoryForm : ConsoleSubForm
    {
        private System.ComponentModel.IContainer components;
        private QPanel panel1;
        private Label History_label;
        private FancyListView History_listView;
        private ColumnHeader columnHeaderDate;
        private ColumnHeader columnHeaderStatus;
        private ColumnHeader columnHeaderResult;
        private ColumnHeader columnHeaderRunTime;
        private Label Details_label;
        private TextBox Details_textBox;
        private PictureBox pictureBox;
        private LinkLabel linkLabel;
        private QButton DeleteHistory_button;
        private QButton OK_button;

        /// <summary>
        /// Name of the computer whose history is shown; every server call and the window title use
        /// it, so it is set before anything else in the constructor.
        /// </summary>
        private String m_szComputerName = "";
        /// <summary>
        /// Buffer with room for MAX_PATH characters that whsGetHelpFile fills in the constructor;
        /// the help link later reads it as the help file path.
        /// </summary>
        private StringBuilder m_szHelpFile = new StringBuilder(WHSGlobal.MAX_PATH);

        // Constructor
        public HistoryForm(string computerName)
        {
            // Any failure during setup is only logged, so the form can still open with an empty
            // or partly filled list.
            try
            {
                m_szComputerName = computerName;

                // Must come before LoadResourceStrings and PopulateSessions, which both write into
                // the controls created here.
                InitializeComponent();

                LoadResourceStrings();

                // get help file location
                WHSGlobal.whsGetHelpFile(m_szHelpFile);

                // Show data...
                PopulateSessions();
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// The text for a WHS_STATUS_* value; a value outside that range has none.
        /// </summary>
        private static string GetStatusText(uint dwStatus)
        {
            // Only the five WHS_STATUS_* constants have texts, each taken from the resource table
            // with a built-in default; any other value leaves the Status column empty.
            switch (dwStatus)
            {
                case WHSGlobal.WHS_STATUS_WAITING:
                    return WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_Status_Waiting, WHSGlobal.WHS_HistoryInfo_Status_Waiting_DEFAULT);
                case WHSGlobal.WHS_STATUS_PROCESSING:
                    return WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_Status_Processing, WHSGlobal.WHS_HistoryInfo_Status_Processing_DEFAULT);
                case WHSGlobal.WHS_STATUS_CANCELED:
                    return WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_Status_Canceled, WHSGlobal.WHS_HistoryInfo_Status_Canceled_DEFAULT);
                case WHSGlobal.WHS_STATUS_DONE:
                    return WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_Status_Done, WHSGlobal.WHS_HistoryInfo_Status_Done_DEFAULT);
                case WHSGlobal.WHS_STATUS_FAILED:
                    return WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_Status_Failed, WHSGlobal.WHS_HistoryInfo_Status_Failed_DEFAULT);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Fills the list with the computer's scan sessions; each row keeps its session in Tag.
        /// </summary>
        private void PopulateSessions()
        {
            // Clearing first lets this run again after a delete without duplicating rows; the
            // details box is emptied too because no row is selected any more.
            History_listView.Items.Clear();
            Details_textBox.Text = "";

            uint dwHandle = 0, dwCount = 0;
            // Opens a session enumeration: dwHandle identifies it for whsNextSession and
            // whsFreeSessions, and dwCount is how many sessions it holds.
            uint dError = WHSGlobal.whsGetSessions(m_szComputerName, ref dwHandle, ref dwCount);
            if (dError != 0)
            {
                WHSGlobal.LogMessageToFile("Error during communication (whsGetSessions) with " + m_szComputerName + " : " + dError.ToString());
                // No handle was obtained, so there is nothing to free and the list stays empty.
                return;
            }

            try
            {
                // Exactly dwCount reads are made; a failed read stops the loop and keeps the rows
                // read so far.
                for (uint i = 0; i < dwCount; i++)
                {
                    WHSGlobal.WHS_SESSION_PROPS session = new WHSGlobal.WHS_SESSION_PROPS();
                    dError = WHSGlobal.whsNextSession(dwHandle, ref session);
                    if (dError != 0)
                    {
                        WHSGlobal.LogMessageToFile("Error during communication (whsNextSession) with " + m_szComputerName + " : " + dError.ToString());
                        break;
                    }

                    // convert from unix time
                    DateTime dtStarted = new DateTime(1970, 1, 1);
                    // ttStarted counts seconds from the Unix epoch, so for example adding 86400
                    // moves the start one day past it.
                    dtStarted = dtStarted.AddSeconds(session.ttStarted);
                    // The epoch value has an unspecified kind, which ToLocalTime treats as UTC, so
                    // the list shows the start in the console's local time zone.
                    dtStarted = dtStarted.ToLocalTime();

                    ListViewItem lvi = new ListViewItem(dtStarted.ToString());
                    lvi.SubItems.Add(GetStatusText(session.dwStatus));
                    // The Result column holds the number of infected files in the session.
                    lvi.SubItems.Add(session.ullInfectedFiles.ToString());
                    // Run time is in seconds; 3725 becomes the TimeSpan text 01:02:05.
                    lvi.SubItems.Add(TimeSpan.FromSeconds(session.dwRunTime).ToString());
                    // The boxed session record is what the selection and delete handlers cast
                    // back, so every row must carry one.
                    lvi.Tag = session;
                    History_listView.Items.Add(lvi);
                }
            }
            finally
            {
                // Runs even after a failed read or an exception, so the enumeration handle is
                // always released once it has been obtained.
                WHSGlobal.whsFreeSessions(dwHandle);
            }
        }

        /// <summary>
        /// Shows the session's counters, the total record count and each result that came back,
        /// with the partial-data note when the real count is more than that.
        /// </summary>
        private void ShowSessionDetails(WHSGlobal.WHS_SESSION_PROPS session)
        {
            // The counter lines come first and are shown even when the results cannot be fetched.
            StringBuilder sbDetails = new StringBuilder();
            sbDetails.AppendLine(WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_TestedFiles, WHSGlobal.WHS_HistoryInfo_TestedFiles_DEFAULT) + session.ullTestedFiles.ToString());
            sbDetails.AppendLine(WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_TestedFolders, WHSGlobal.WHS_HistoryInfo_TestedFolders_DEFAULT) + session.ullTestedFolders.ToString());
            sbDetails.AppendLine(WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_TestedFilesSize, WHSGlobal.WHS_HistoryInfo_TestedFilesSize_DEFAULT) + session.ullTestedFilesSize.ToString());
            sbDetails.AppendLine(WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_InfectedFiles, WHSGlobal.WHS_HistoryInfo_InfectedFiles_DEFAULT) + session.ullInfectedFiles.ToString());

            uint dwHandle = 0, dwCount = 0, dwRealCount = 0;
            // dwCount is how many results this handle returns and dwRealCount how many the
            // session's report holds; the two differ when only part of the report is sent.
            uint dError = WHSGlobal.whsGetResults(m_szComputerName, session.dwSession, ref dwHandle, ref dwCount, ref dwRealCount);
            if (dError != 0)
            {
                // On failure only the counters are shown, and there is no handle to free.
                WHSGlobal.LogMessageToFile("Error during communication (whsGetResults) with " + m_szComputerName + " : " + dError.ToString());
            }
            else
            {
                try
                {
                    sbDetails.AppendLine();
                    sbDetails.AppendLine(WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_TotalRecordsInReport, WHSGlobal.WHS_HistoryInfo_TotalRecordsInReport_DEFAULT) + dwRealCount.ToString());
                    // With dwCount 2 and dwRealCount 3, the total reads 3 and the partial-data
                    // note follows; with both at 3 there is no note.
                    if (dwRealCount > dwCount)
                    {
                        sbDetails.AppendLine(WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_HistoryInfo_ShownRecordsInReport, WHSGlobal.WHS_HistoryInfo_ShownRecordsInReport_DEFAULT));
                    }
                    for (uint i = 0; i < dwCount; i++)
                    {
                        WHSGlobal.WHS_SESSION_RESULT result = new WHSGlobal.WHS_SESSION_RESULT();
                        dError = WHSGlobal.whsNextResult(dwHandle, ref result);
                        if (dError != 0)
                        {
                            WHSGlobal.LogMessageToFile("Error during communication (whsNextResult) with " + m_szComputerName + " : " + dError.ToString());
                            break;
                        }
                        // One line per result: the file name, a dash, then wszVirus.
                        sbDetails.AppendLine(result.pwszFilename + " - " + result.wszVirus);
                    }
                }
                finally
                {
                    // Released in every case once whsGetResults has succeeded, including after a
                    // failed whsNextResult.
                    WHSGlobal.whsFreeResults(dwHandle);
                }
            }

            // The text is set once at the end, so the box never shows a half-built report.
            Details_textBox.Text = sbDetails.ToString();
        }

        /// <summary>
        /// Puts the localized texts on the controls, each from the resource table with a built-in
        /// default. The title is the computer name, a colon and the section text, such as PC1: Scan
        /// history. An exception is only logged and stops the remaining assignments, so those
        /// controls keep the empty text set in InitializeComponent.
        /// </summary>
        private void LoadResourceStrings()
        {
            try
            {
                // Localize controls
                string szSection;
                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_History_form, WHSGlobal.History_form_DEFAULT);
                this.Text = m_szComputerName + ": " + szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_History_label, WHSGlobal.History_label_DEFAULT);
                History_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_HistorycolumnHeaderDate, WHSGlobal.HistorycolumnHeaderDate_DEFAULT);
                columnHeaderDate.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_HistorycolumnHeaderStatus, WHSGlobal.HistorycolumnHeaderStatus_DEFAULT);
                columnHeaderStatus.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_HistorycolumnHeaderResult, WHSGlobal.HistorycolumnHeaderResult_DEFAULT);
                columnHeaderResult.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_HistorycolumnHeaderRunTime, WHSGlobal.HistorycolumnHeaderRunTime_DEFAULT);
                columnHeaderRunTime.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Details_label, WHSGlobal.Details_label_DEFAULT);
                Details_label.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_DeleteHistory_button, WHSGlobal.DeleteHistory_button_DEFAULT);
                DeleteHistory_button.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_HistoryHelp_linkLabel, WHSGlobal.HistoryHelp_linkLabel_DEFAULT);
                linkLabel.Text = szSection;

                szSection = WHSGlobal.GetResourceByID(WHSGlobal.IDS_OK_button, WHSGlobal.OK_button_DEFAULT);
                OK_button.Text = szSection;
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. The event also fires when the
        /// selection is cleared, and then it empties the details box instead of fetching results.
        /// </summary>
        private void History_listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (History_listView.SelectedItems.Count == 0)
                {
                    Details_textBox.Text = "";
                    return;
                }
                // Each selection change calls the server again, because nothing is cached.
                ShowSessionDetails((WHSGlobal.WHS_SESSION_PROPS)History_listView.SelectedItems[0].Tag);
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes every listed session on the server, then reloads the list
        /// so it shows what is left, including any session whose delete failed.
        /// </summary>
        private void DeleteHistory_button_Click(object sender, EventArgs e)
        {
            try
            {
                String szMsg = WHSGlobal.GetResourceByID(WHSGlobal.IDS_DeleteHistory_warning, WHSGlobal.DeleteHistory_warning_DEFAULT);
                DialogResult dlgResult = QMessageBox.Show(szMsg, WHSGlobal.WHS_MESSAGE_BOX_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Any answer other than Yes leaves the history untouched.
                if (dlgResult != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // Every session is deleted; a failure is logged and the rest are still tried.
                foreach (ListViewItem item in History_listView.Items)
                {
                    WHSGlobal.WHS_SESSION_PROPS session = (WHSGlobal.WHS_SESSION_PROPS)item.Tag;
                    uint dError = WHSGlobal.whsDeleteSession(m_szComputerName, session.dwSession);
                    if (dError != 0)
                    {
                        WHSGlobal.LogMessageToFile("Error during communication (whsDeleteSession) with " + m_szComputerName + " : " + dError.ToString());
                    }
                }

                PopulateSessions();
            }
            catch (Exception Ex)
            {
                WHSGlobal.LogException(Ex);
            }
        }

        /// <summary>
        /// Opens the history.htm topic of the help file whose path was read in the constructor.
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String keyword = "history.htm";
            Help.ShowHelp(null, m_szHelpFile.ToString(), HelpNavigator.Topic, keyword);
        }

        private void OK_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the designer component container if there is one, then lets the base form
        /// dispose its controls.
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
        /// Creates and lays out the controls and wires the list selection, delete, help link and OK
        /// handlers. All texts start empty, and LoadResourceStrings fills them. Layout is suspended
        /// while controls are added and resumed at the end, and any exception is only logged.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.panel1 = new Microsoft.HomeServer.Controls.QPanel();
                this.History_label = new System.Windows.Forms.Label();
                this.History_listView = new Microsoft.HomeServer.Controls.FancyListView();
                this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
                this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
                this.columnHeaderResult = new System.Windows.Forms.ColumnHeader();
                this.columnHeaderRunTime = new System.Windows.Forms.ColumnHeader();
                this.Details_label = new System.Windows.Forms.Label();
                this.Details_textBox = new System.Windows.Forms.TextBox();
                this.pictureBox = new System.Windows.Forms.PictureBox();
                this.linkLabel = new System.Windows.Forms.LinkLabel();
                this.DeleteHistory_button = new Microsoft.HomeServer.Controls.QButton();
                this.OK_button = new Microsoft.HomeServer.Controls.QButton();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
                this.panel1.SuspendLayout();
                this.SuspendLayout();
                // 
                // panel1
                // 
                this.panel1.BackColor = Microsoft.HomeServer.Controls.CommonSettings.WizardBackColor;
                this.panel1.Controls.Add(this.History_label);
                this.panel1.Controls.Add(this.History_listView);
                this.panel1.Controls.Add(this.Details_label);
                this.panel1.Controls.Add(this.Details_textBox);
                this.panel1.Controls.Add(this.pictureBox);
                this.panel1.Controls.Add(this.linkLabel);
                this.panel1.Location = new System.Drawing.Point(12, 12);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(467, 407);
                this.panel1.TabIndex = 0;
                // 
                // History_label
                // 
                this.History_label.AutoSize = true;
                this.History_label.Location = new System.Drawing.Point(20, 12);
                this.History_label.Name = "History_label";
                this.History_label.TabIndex = 1;
                this.History_label.Text = "";
                this.History_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardBoldLabelFont;
                // 
                // History_listView
                // 
                this.History_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeaderDate, this.columnHeaderStatus, this.columnHeaderResult, this.columnHeaderRunTime });
                this.History_listView.FullRowSelect = true;
                this.History_listView.HideSelection = false;
                this.History_listView.MultiSelect = false;
                this.History_listView.Location = new System.Drawing.Point(20, 36);
                this.History_listView.Name = "History_listView";
                this.History_listView.Size = new System.Drawing.Size(427, 160);
                this.History_listView.TabIndex = 2;
                this.History_listView.UseCompatibleStateImageBehavior = false;
                this.History_listView.View = System.Windows.Forms.View.Details;
                this.History_listView.SelectedIndexChanged += new System.EventHandler(this.History_listView_SelectedIndexChanged);
                this.columnHeaderDate.Width = 140;
                this.columnHeaderStatus.Width = 130;
                this.columnHeaderResult.Width = 80;
                this.columnHeaderRunTime.Width = 70;
                // 
                // Details_label
                // 
                this.Details_label.AutoSize = true;
                this.Details_label.Location = new System.Drawing.Point(20, 208);
                this.Details_label.Name = "Details_label";
                this.Details_label.TabIndex = 3;
                this.Details_label.Text = "";
                this.Details_label.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardBoldLabelFont;
                // 
                // Details_textBox
                // 
                this.Details_textBox.Location = new System.Drawing.Point(20, 232);
                this.Details_textBox.Multiline = true;
                this.Details_textBox.Name = "Details_textBox";
                this.Details_textBox.ReadOnly = true;
                this.Details_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.Details_textBox.Size = new System.Drawing.Size(427, 130);
                this.Details_textBox.TabIndex = 4;
                this.Details_textBox.Font = Microsoft.HomeServer.Controls.CommonSettings.WizardFieldLabelFont;
                // 
                // pictureBox
                // 
                this.pictureBox.Location = new System.Drawing.Point(20, 374);
                this.pictureBox.Name = "Help_pictureBox";
                this.pictureBox.Size = new System.Drawing.Size(19, 18);
                this.pictureBox.TabIndex = 58;
                this.pictureBox.TabStop = false;
                this.pictureBox.Image = Microsoft.HomeServer.Controls.CommonSettings.HelpIcon;
                // 
                // linkLabel
                // 
                this.linkLabel.AutoSize = true;
                this.linkLabel.Location = new System.Drawing.Point(40, 377);
                this.linkLabel.Name = "Help_linkLabel";
                this.linkLabel.TabIndex = 57;
                this.linkLabel.TabStop = true;
                this.linkLabel.Text = "";
                this.linkLabel.LinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.linkLabel.ActiveLinkColor = Microsoft.HomeServer.Controls.CommonSettings.ActiveLinkColor;
                this.linkLabel.DisabledLinkColor = Microsoft.HomeServer.Controls.CommonSettings.DisabledLinkColor;
                this.linkLabel.VisitedLinkColor = Microsoft.HomeServer.Controls.CommonSettings.VisitedLinkColor;
                this.linkLabel.Font = Microsoft.HomeServer.Controls.CommonSettings.LinkFont;
                this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
                // 
                // DeleteHistory_button
                // 
                this.DeleteHistory_button.Location = new System.Drawing.Point(12, 435);
                this.DeleteHistory_button.Name = "DeleteHistory_button";
                this.DeleteHistory_button.Size = new System.Drawing.Size(124, 23);
                this.DeleteHistory_button.TabIndex = 5;
                this.DeleteHistory_button.Text = "";
                this.DeleteHistory_button.UseVisualStyleBackColor = true;
                this.DeleteHistory_button.Click += new System.EventHandler(this.DeleteHistory_button_Click);
                // 
                // OK_button
                // 
                this.OK_button.Location = new System.Drawing.Point(404, 435);
                this.OK_button.Name = "OK_button";
                this.OK_button.Size = new System.Drawing.Size(75, 23);
                this.OK_button.TabIndex = 6;
                this.OK_button.Text = "";
                this.OK_button.UseVisualStyleBackColor = true;
                this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
                // 
                // HistoryForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(491, 470);
                this.Controls.Add(this.DeleteHistory_button);
                this.Controls.Add(this.OK_button);
                this.Controls.Add(this.panel1);
                this.Name = "History_form";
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
