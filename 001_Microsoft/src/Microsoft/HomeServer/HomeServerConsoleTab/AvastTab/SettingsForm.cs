/*
 * Edits the scan schedule, event notifications and licence key of one remote computer through the
 * WHSGlobal calls, in a dialog with three tabs. The constructor builds the controls, loads
 * localized text, reads the current licence, schedule and notification mask from the computer, and
 * turns them into control states. OK_button_Click reverses those conversions, writes each setting
 * back and closes the dialog; Cancel closes it without writing anything. The fields keep the
 * values read at open so that OK can tell what changed. Event handlers keep the scheduler controls
 * enabled or disabled, and show only the controls for the chosen schedule type.
 */
using System;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.HomeServer.Controls;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AvastTab
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using velraren.WHS;

    /// <summary>
    /// Settings dialog for the scan scheduler, notifications and licensing of one computer.
    /// </summary>
    public partial class SettingsForm : ConsoleSubForm
    {
        #region Member variables
        /// <summary>
        /// Target of every remote call, and also the prefix of the window caption and of each
        /// logged error.
        /// </summary>
        private string m_szComputerName = "";
        /// <summary>
        /// Passed only to whsSetNotificationMask when OK is pressed.
        /// </summary>
        private string m_szGuid = "";
        /// <summary>
        /// Licence key as read at open. OK sends a key only when the text box differs from this, so
        /// an untouched box causes no licence call.
        /// </summary>
        private string m_szCurrentLicense = "";
        /// <summary>
        /// Scheduler state as read at open. OK deletes the remote schedule only when this was true
        /// and the box is now unchecked.
        /// </summary>
        private bool m_bEnableScheduler = false;
        /// <summary>
        /// Mask as read at open, used only to set the notification boxes. OK builds a fresh mask
        /// from the boxes and does not read this field.
        /// </summary>
        private uint m_dwNotificationMask = 0;
        /// <summary>
        /// Product label that decides whether the licence tab is shown, whether the new-version box
        /// appears, and whether scheduling may be enabled.
        /// </summary>
        private string m_sProduct = "";
        /// <summary>
        /// Buffer of MAX_PATH capacity, filled by whsGetHelpFile at the end of the constructor and
        /// read by the three help link handlers.
        /// </summary>
        private StringBuilder m_szHelpFile = new StringBuilder(WHSGlobal.MAX_PATH);
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsForm(string szComputerName, string szGuid, string sProduct)
        {
            // Any exception in setup is only logged, so the dialog can still open with part of its
            // controls unset.
            try
            {
                // Stored before InitializeComponent because LoadResourceStrings builds the caption
                // from the computer name.
                this.m_szComputerName = szComputerName;
                this.m_szGuid = szGuid;
                // The product label must be set before the scheduler box is checked further down,
                // because the CheckedChanged handler reads it.
                this.m_sProduct = sProduct;

                // initialize dialog
                this.InitializeComponent();

                // load resource strings
                this.LoadResourceStrings();

                // hide/show controls
                this.ShowHideControlsInternal(true, false, false, false);

                // get info about the current license
			    uint dwRes = 0;
                // Stays empty for the product that loses its licence tab, and the text box also
                // stays empty there, so OK never sends a licence for it.
                this.m_szCurrentLicense = "";
                if (sProduct != WHSGlobal.WHS_PRODUCT_WHS_LABEL)
                {
				    // get info about the current license key
				    StringBuilder szLicense = new StringBuilder(WHSGlobal.MAX_PATH);
				    // Whatever the buffer holds after the call is shown and remembered, whether or
				    // not the call succeeded.
				    dwRes = WHSGlobal.whsGetLicence(this.m_szComputerName, szLicense);
				    if (dwRes!=WHSGlobal.NO_ERROR)
				    {
					    // unable to communicate
					    WHSGlobal.LogMessageToFile("Error during communication (whsGetLicence) with "+this.m_szComputerName+" : "+dwRes);
				    }

                    // Keeping this copy equal to the box text is what makes an unedited key count
                    // as unchanged on OK.
                    this.m_szCurrentLicense = szLicense.ToString();
                    this.LicenseKey_textBox.Text = szLicense.ToString();
                }

                // The product label is shown as read-only text on the licence tab.
                this.CurrentProductInstalled_labelvalue.Text = "avast! " + sProduct;

                // get info about the scanner
                bool bEnableScheduler = false;
                // These defaults stay in place if whsGetSchedule fails, so the form then shows
                // "once", no sensitivity or action choice, and archives unchecked.
                bool bArchives = false;
                uint dwSensitivity = 0;
                uint dwOnInfected = 0;
                uint dwLaunchType = 0;
                uint dwLaunchTime = 0;
                uint dwOnDays = 0;
                // All seven values come back through ref parameters; dwLaunchTime is read
                // differently for each launch type in the switch below.
                dwRes = WHSGlobal.whsGetSchedule(this.m_szComputerName, ref bEnableScheduler,
                    ref dwSensitivity, ref bArchives, ref dwOnInfected,
                    ref dwLaunchType, ref dwLaunchTime, ref dwOnDays);
                if (dwRes!=WHSGlobal.NO_ERROR)
                {
                    // unable to communicate
                    WHSGlobal.LogMessageToFile("Error during communication (whsGetSchedule) with "+this.m_szComputerName+" : "+dwRes);
                }

                // fill control values
                this.m_bEnableScheduler = bEnableScheduler;
                // The designer leaves the box unchecked and LoadResourceStrings disables the
                // scheduler controls, so a true value here raises CheckedChanged and enables them
                // again. For the product that does not support scheduling, the handler then shows
                // its message during construction and unchecks the box.
                this.EnableScheduler_checkBox.Checked = bEnableScheduler;
                // Launch types 2..5 (once, daily, weekly, monthly) map to combo indexes 0..3. The
                // combo items are added in LoadResourceStrings, which must run first. Any other
                // type, such as 0 from a failed call, selects "once". The SelectedIndexChanged
                // handler then shows the matching block of controls.
                if ((dwLaunchType >= WHSGlobal.WHS_SCHED_ONCE) && (dwLaunchType <= WHSGlobal.WHS_SCHED_MONTHLY))
                    this.SchedulingType_comboBox.SelectedIndex = (int)dwLaunchType - WHSGlobal.WHS_SCHED_ONCE;
                else
                    this.SchedulingType_comboBox.SelectedIndex = 0;
                // dwLaunchTime is decoded here, reversing the encoding in OK_button_Click for each
                // type; any other type leaves the pickers at their defaults.
                switch (dwLaunchType)
                {
                    // For "once" the value is absolute seconds since 1970-01-01 in UTC.
                    case WHSGlobal.WHS_SCHED_ONCE:
                        // The Unspecified-kind epoch is treated as UTC by ToLocalTime, so the
                        // shown time is the local equivalent of the stored one. In a zone two
                        // hours ahead of UTC, a value stored as 08:00 UTC is shown as 10:00.
                        DateTime dtLaunchDate = new DateTime(1970, 1, 1);
                        dtLaunchDate = dtLaunchDate.AddSeconds(dwLaunchTime);
                        dtLaunchDate = dtLaunchDate.ToLocalTime();
                        // Both pickers get the same DateTime; one shows only the time, the other
                        // the date.
                        this.LaunchTime_dateTimePicker.Value = dtLaunchDate;
                        this.LaunchDate_dateTimePicker.Value = dtLaunchDate;
                        break;
                    // For "daily" the value is seconds after midnight with no time zone change,
                    // e.g. 52200 appears as 14:30.
                    case WHSGlobal.WHS_SCHED_DAILY:
                        DateTime dtDaily = new DateTime(1970, 1, 1);
                        dtDaily = dtDaily.AddSeconds(dwLaunchTime);
                        this.LaunchTime_dateTimePicker.Value = dtDaily;
                        // A clear exclude bit means the scan runs on that day, so the box is
                        // checked. Boxes are only ever set to true here, so a set bit leaves the
                        // box unchecked as the designer made it.
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_MONDAYS) == 0)
                            this.Monday_checkBox.Checked = true;
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_TUESDAYS) == 0)
                            this.Tuesday_checkBox.Checked = true;
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_WEDNESDAYS) == 0)
                            this.Wednesday_checkBox.Checked = true;
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_THURSDAYS) == 0)
                            this.Thursday_checkBox.Checked = true;
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_FRIDAYS) == 0)
                            this.Friday_checkBox.Checked = true;
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_SATURDAYS) == 0)
                            this.Saturday_checkBox.Checked = true;
                        if ((dwOnDays & WHSGlobal.SCHED_EXCLUDE_SUNDAYS) == 0)
                            this.Sunday_checkBox.Checked = true;
                        break;
                    // For "weekly" whole days select the weekday and the remainder gives the time
                    // of day.
                    case WHSGlobal.WHS_SCHED_WEEKLY:
                        DateTime dtWeekly = new DateTime(1970, 1, 1);
                        dtWeekly = dtWeekly.AddSeconds(dwLaunchTime);
                        this.LaunchTime_dateTimePicker.Value = dtWeekly;
                        // Integer division by 86400 gives the day offset, which indexes the combo
                        // filled Sunday first. 225000 gives 225000/86400 = 2, the third item, and
                        // the picker shows the remaining 52200 seconds as 14:30.
                        this.LaunchWeekday_comboBox.SelectedIndex = (int)(dwLaunchTime/86400);
                        break;
                    // For "monthly" whole days count from day 1 of the month.
                    case WHSGlobal.WHS_SCHED_MONTHLY:
                        DateTime dtMonthly = new DateTime(1970, 1, 1);
                        dtMonthly = dtMonthly.AddSeconds(dwLaunchTime);
                        this.LaunchTime_dateTimePicker.Value = dtMonthly;
                        // Day offset plus one gives the day of the month: 1238400/86400 = 14, so
                        // the box shows 15 and the picker shows 08:00.
                        uint dwDayInMonth = (dwLaunchTime/86400)+1;
                        this.LaunchDay_textBox.Text = dwDayInMonth.ToString();
                        break;
                    default:
                        break;
                }
                // Each group is set only when the value equals one of the listed constants; any
                // other value leaves every radio button in the group unchecked.
                if (dwSensitivity==WHSGlobal.WHS_LEVEL_EASY)
                    this.SensitivityLow_radioButton.Checked = true;
                else if (dwSensitivity==WHSGlobal.WHS_LEVEL_STANDARD)
                    this.SensitivityMedium_radioButton.Checked = true;
                else if (dwSensitivity==WHSGlobal.WHS_LEVEL_THOROUGH)
                    this.SensitivityHigh_radioButton.Checked = true;
                // Same matching rule as sensitivity: an unknown action code checks none of the
                // three buttons.
                if (dwOnInfected==WHSGlobal.WHS_ACTION_NONE)
                    this.ActionReport_radioButton.Checked = true;
                else if (dwOnInfected==WHSGlobal.WHS_ACTION_DELETE)
                    this.ActionDelete_radioButton.Checked = true;
                else if (dwOnInfected==WHSGlobal.WHS_ACTION_CHEST)
                    this.ActionMove_radioButton.Checked = true;
                if (bArchives==true)
                    this.checkBoxArchives.Checked = true;

                // get notifications
                this.m_dwNotificationMask = 0;
                // The field is reset and then filled by reference; on failure whatever value the
                // call leaves is still used to set the boxes.
                dwRes = WHSGlobal.whsGetNotificationMask(this.m_szComputerName, ref this.m_dwNotificationMask);
                if (dwRes!=WHSGlobal.NO_ERROR)
                {
                    // unable to communicate
                    WHSGlobal.LogMessageToFile("Error during communication (whsGetNotificationMask) with "+this.m_szComputerName+" : "+dwRes);
                }
                // Each box is checked only when all bits of its flag are set in the mask.
                if ((this.m_dwNotificationMask&WHSGlobal.WHS_NOTIF_VIRUS) == WHSGlobal.WHS_NOTIF_VIRUS)
                    this.NotifVirus_checkBox.Checked = true;
                if ((this.m_dwNotificationMask&WHSGlobal.WHS_NOTIF_LICENSE) == WHSGlobal.WHS_NOTIF_LICENSE)
                    this.NotifLicenseExpired_checkBox.Checked = true;
                if ((this.m_dwNotificationMask&WHSGlobal.WHS_NOTIF_UPDATEERR) == WHSGlobal.WHS_NOTIF_UPDATEERR)
                    this.NotifErrorUpdate_checkBox.Checked = true;
                if ((this.m_dwNotificationMask&WHSGlobal.WHS_NOTIF_TURNEDOFF) == WHSGlobal.WHS_NOTIF_TURNEDOFF)
                    this.NotifProtectionOff_checkBox.Checked = true;
                if ((this.m_dwNotificationMask&WHSGlobal.WHS_NOTIF_NEWVER) == WHSGlobal.WHS_NOTIF_NEWVER)
                    this.NotifNewVer_checkBox.Checked = true;

                // remove Licensing tab
                if(sProduct == WHSGlobal.WHS_PRODUCT_WHS_LABEL)
                {
                    // Removing the page from the tab control hides the licence tab entirely for
                    // this product.
                    this.tabControl1.Controls.Remove(this.tabPageLicensing);
                    // show New update available notification
                    this.NotifNewVer_checkBox.Visible = true;
                }

			    // get help file location
			    WHSGlobal.whsGetHelpFile(this.m_szHelpFile);
            }
            catch (Exception ex)
            {
                // Failures are logged and the constructor ends early, skipping any later step such
                // as loading the help file path.
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Load resource strings
        /// </summary>
        private void LoadResourceStrings()
        {
            // Fills every caption and both combo lists; must run after InitializeComponent and
            // before the constructor selects combo indexes.
            try
            {
                // Each text comes from GetResourceByID with the given string used as fallback.
                string sLocalized = "";

                // buttons
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_OK_button, "OK");
                this.OK_button.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Cancel_button, "Cancel");
                this.Cancel_button.Text = sLocalized;

                // configuration page
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Saturday_checkBox, "Saturday");
                this.Saturday_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ScanConfiguration_label, "Scan Scheduler");
                this.ScanConfiguration_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Sensitivity_label, "Scan sensitivity:");
                this.Sensitivity_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LowSensitivity_radiobutton, "L&ow");
                this.SensitivityLow_radioButton.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MediumSensitivity_radiobutton, "&Medium");
                this.SensitivityMedium_radioButton.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_HighSensitivity_radiobutton, "&High");
                this.SensitivityHigh_radioButton.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Action_label, "If an infected file is found, then:");
                this.Action_label.Text = sLocalized;
                // These four items must stay in this order: their index plus WHS_SCHED_ONCE is the
                // launch type in both the constructor and OK_button_Click.
                String schedulingType_0 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_SchedulingTypeOnce_comboBox, "once");
                String schedulingType_1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_SchedulingTypeDaily_comboBox, "daily");
                String schedulingType_2 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_SchedulingTypeWeekly_comboBox, "weekly");
                String schedulingType_3 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_SchedulingTypeMonthly_comboBox, "monthly");
                // Adding items here only; the selection is made later by the constructor, which
                // also raises SelectedIndexChanged.
                this.SchedulingType_comboBox.Items.AddRange(new Object[4] { schedulingType_0, schedulingType_1, schedulingType_2, schedulingType_3 });
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ActionReport_radioButton, "&Report only");
                this.ActionReport_radioButton.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ActionMove_radioButton, "Move to &chest");
                this.ActionMove_radioButton.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ActionDelete_radioButton, "&Delete");
                this.ActionDelete_radioButton.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_checkBoxArchives, "scan &archives");
                this.checkBoxArchives.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LaunchTime_label, "Launch time:");
                this.LaunchTime_label.Text = sLocalized;
                // The weekday strings are kept in locals because they are reused below for the
                // weekday combo.
                String weekday_0 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Sunday_checkBox, "Sunday");
                this.Sunday_checkBox.Text = weekday_0;
                String weekday_1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Monday_checkBox, "Monday");
                this.Monday_checkBox.Text = weekday_1;
                String weekday_2 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Tuesday_checkBox, "Tuesday");
                this.Tuesday_checkBox.Text = weekday_2;
                String weekday_3 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Wednesday_checkBox, "Wednesday");
                this.Wednesday_checkBox.Text = weekday_3;
                String weekday_4 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Thursday_checkBox, "Thursday");
                this.Thursday_checkBox.Text = weekday_4;
                String weekday_5 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Friday_checkBox, "Friday");
                this.Friday_checkBox.Text = weekday_5;
                // Same resource and text as the Saturday caption set earlier, so the box keeps the
                // same label.
                String weekday_6 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Saturday_checkBox, "Saturday");
                this.Saturday_checkBox.Text = weekday_6;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LaunchWeekday_label, "Launch weekday:");
                this.LaunchWeekday_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LaunchDay_label, "Launch day (1-31):");
                this.LaunchDay_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_EnableScheduler_checkBox, "&Schedule scans on this machine");
                this.EnableScheduler_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Notifications_label, "Notifications");
                this.Notifications_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifVirus_checkBox, "&Virus found");
                this.NotifVirus_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifErrorUpdate_checkBox, "E&rror during update");
                this.NotifErrorUpdate_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifLicenseExpired_checkBox, "&Expired license");
                this.NotifLicenseExpired_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifProtectionOff_checkBox, "&Protection turned off");
                this.NotifProtectionOff_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifNewVer_checkBox, "&New program update available");
                this.NotifNewVer_checkBox.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_CurrentProductInstalled_label, "Current product: ");
                this.CurrentProductInstalled_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_Licensing_label, "Licensing");
                this.Licensing_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_SchedulingType_label, "Schedule type:");
                this.SchedulingType_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ScanTabDesc_label, "The scan scheduler allows you to run a virus scan of the machine at a selected time.");
                this.ScanTabDesc_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifTabDesc_label, "By means of notifications, avast! can report various events to the WHS system as soon as they take place.");
                this.NotifTabDesc_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicTabDesc_label, "Please use the following box to insert a new avast! license key to the machine.");
                this.LicTabDesc_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ReportEvents_label, "Report following events:");
                this.ReportEvents_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicenseKey_label, "License key:");
                this.LicenseKey_label.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_LicTab_linkLabel, "Learn more about avast! WHS Edition licensing");
                this.LicTab_linkLabel.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_NotifTab_linkLabel, "Learn more about notifications");
                this.NotifTab_linkLabel.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ScanTab_linkLabel, "Learn more about scheduled scanning");
                this.ScanTab_linkLabel.Text = sLocalized;

                // dialog and form caption
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_SettingsInfo_form, "avast! WHS Edition Settings");
                // The caption is prefixed with the computer name, which is why the name is stored
                // before this method runs.
                this.Text = this.m_szComputerName + ": " + sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_tabPageScan, " Scan Scheduler ");
                this.tabPageScan.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_tabPageLicensing, " Licensing ");
                this.tabPageLicensing.Text = sLocalized;
                sLocalized = WHSGlobal.GetResourceByID(WHSGlobal.IDS_tabPageNotifications, " Notifications ");
                this.tabPageNotifications.Text = sLocalized;
                // Items go in Sunday-to-Saturday order, and the index is the day count multiplied
                // by 86400 in the weekly encoding, so index 0 is Sunday.
                this.LaunchWeekday_comboBox.Items.AddRange(new Object[7] { weekday_0, weekday_1, weekday_2, weekday_3, weekday_4, weekday_5, weekday_6 });
                // Defaults for a schedule that is not weekly or monthly; the constructor
                // overwrites them when the stored type matches.
                this.LaunchWeekday_comboBox.SelectedIndex = 0;
                // A default of "1" keeps the monthly value valid even if the box is never shown.
                this.LaunchDay_textBox.Text = "1";

                // controls - set disabled
                this.DisableControlsInternal(false);
                // Shows only the "once" block; the same call is also made earlier in the
                // constructor.
                this.ShowHideControlsInternal(true, false, false, false);
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// OK button was clicked
        /// </summary>
        private void OK_button_Click(object sender, EventArgs e)
        {
            // Converts every control back into the remote format, writes each setting, then
            // closes; an exception is logged and leaves the dialog open.
            try
            {
                // collect configuration data into one place
                bool bArchives = false;
                // These stay 0 when no radio button in their group is checked, and that value is
                // sent as is.
                uint dwSensitivity = 0;
                uint dwAction = 0;
                uint dwLaunchType = 0;
                uint dwLaunchTime = 0;
                uint dwOnDays = 0;
                // Reverses the constructor's mapping: combo index 2 (weekly) becomes
                // WHS_SCHED_ONCE + 2.
                dwLaunchType = (uint)this.SchedulingType_comboBox.SelectedIndex + WHSGlobal.WHS_SCHED_ONCE;
                switch (dwLaunchType)
                {
                    // "Once" stores absolute UTC seconds since 1970; seconds and milliseconds of
                    // the pickers are dropped.
                    case WHSGlobal.WHS_SCHED_ONCE:
                        // The date comes from one picker and the hour and minute from the other.
                        DateTime dt = new DateTime(this.LaunchDate_dateTimePicker.Value.Year, this.LaunchDate_dateTimePicker.Value.Month, this.LaunchDate_dateTimePicker.Value.Day);
                        dt = dt.AddHours(this.LaunchTime_dateTimePicker.Value.Hour);
                        dt = dt.AddMinutes(this.LaunchTime_dateTimePicker.Value.Minute);
                        // The Unspecified-kind value is treated as local time here, matching the
                        // ToLocalTime step used when reading.
                        dt = dt.ToUniversalTime();
                        TimeSpan t = dt.Subtract(new DateTime(1970, 1, 1));
                        // The cast to uint keeps only whole seconds.
                        dwLaunchTime = (uint)t.TotalSeconds;
                        break;
                    // Daily: seconds after midnight with no time zone change, e.g. 14:30 gives
                    // 52200.
                    case WHSGlobal.WHS_SCHED_DAILY:
                        DateTime dtDaily = new DateTime(1970, 1, 1);
                        dtDaily = dtDaily.AddHours(this.LaunchTime_dateTimePicker.Value.Hour);
                        dtDaily = dtDaily.AddMinutes(this.LaunchTime_dateTimePicker.Value.Minute);
                        TimeSpan tDaily = dtDaily.Subtract(new DateTime(1970, 1, 1));
                        dwLaunchTime = (uint)tDaily.TotalSeconds;
                        break;
                    // Weekly adds one day of seconds per weekday index.
                    case WHSGlobal.WHS_SCHED_WEEKLY:
                        DateTime dtWeekly = new DateTime(1970, 1, 1);
                        dtWeekly = dtWeekly.AddHours(this.LaunchTime_dateTimePicker.Value.Hour);
                        dtWeekly = dtWeekly.AddMinutes(this.LaunchTime_dateTimePicker.Value.Minute);
                        TimeSpan tWeekly = dtWeekly.Subtract(new DateTime(1970, 1, 1));
                        // Tuesday (index 2) at 14:30 gives 52200 + 2*86400 = 225000, which the
                        // constructor decodes back into index 2 and 14:30.
                        dwLaunchTime = (uint)(tWeekly.TotalSeconds + this.LaunchWeekday_comboBox.SelectedIndex * 86400);
                        break;
                    // Monthly adds one day of seconds per day after the first of the month.
                    case WHSGlobal.WHS_SCHED_MONTHLY:
                        DateTime dtMonthly = new DateTime(1970, 1, 1);
                        dtMonthly = dtMonthly.AddHours(this.LaunchTime_dateTimePicker.Value.Hour);
                        dtMonthly = dtMonthly.AddMinutes(this.LaunchTime_dateTimePicker.Value.Minute);
                        TimeSpan tMonthly = dtMonthly.Subtract(new DateTime(1970, 1, 1));
                        // An empty box is written back as "1" so that the dialog shows the value
                        // actually sent.
                        if (this.LaunchDay_textBox.Text == "")
                            this.LaunchDay_textBox.Text="1";
                        // The key filter admits only digits and control characters, but pasted
                        // text is not filtered. Text that is no number, or too large, reads as 0.
                        uint dwDayInMonth = 0;
                        // The return value is ignored; a failed parse leaves 0, which the range
                        // check below turns into 1.
                        UInt32.TryParse(this.LaunchDay_textBox.Text, out dwDayInMonth);
                        // Values outside 1..31, such as 0 or 45, fall back to day 1; no check is
                        // made against the length of a given month.
                        if ((dwDayInMonth < 1) || (dwDayInMonth > 31))
                            dwDayInMonth = 1;
                        // Day 15 at 08:00 gives 28800 + 14*86400 = 1238400.
                        dwLaunchTime = (uint)(tMonthly.TotalSeconds + (dwDayInMonth-1)*86400);
                        break;
                    default:
                        break;
                }
                // The day mask is built for every launch type, not only daily: each unchecked box
                // sets its exclude bit, so a clear bit means the scan runs that day.
                if (this.Monday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_MONDAYS; // on monday (checkbox is not checked)
                if (this.Tuesday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_TUESDAYS; // on tuesday
                if (this.Wednesday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_WEDNESDAYS; // on wednesday
                if (this.Thursday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_THURSDAYS; // on thursday
                if (this.Friday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_FRIDAYS; // on friday
                if (this.Saturday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_SATURDAYS; // on saturday
                if (this.Sunday_checkBox.Checked==false)
                    dwOnDays = dwOnDays | WHSGlobal.SCHED_EXCLUDE_SUNDAYS; // on sunday
                // Only the first checked button in each group counts, in the order tested here.
                if (this.SensitivityLow_radioButton.Checked==true)
                    dwSensitivity = WHSGlobal.WHS_LEVEL_EASY;
                else if (this.SensitivityMedium_radioButton.Checked==true)
                    dwSensitivity = WHSGlobal.WHS_LEVEL_STANDARD;
                else if (this.SensitivityHigh_radioButton.Checked==true)
                    dwSensitivity = WHSGlobal.WHS_LEVEL_THOROUGH;
                if (this.ActionReport_radioButton.Checked==true)
                    dwAction = WHSGlobal.WHS_ACTION_NONE;
                else if (this.ActionDelete_radioButton.Checked==true)
                    dwAction = WHSGlobal.WHS_ACTION_DELETE;
                else if (this.ActionMove_radioButton.Checked==true)
                    dwAction = WHSGlobal.WHS_ACTION_CHEST;
                // Kept in a separate flag so the call gets a plain bool.
                if (this.checkBoxArchives.Checked==true)
                    bArchives = true;

                // Shows a wait cursor while the remote calls run; the previous cursor is restored
                // just before closing.
                Cursor previousCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

			    // Each remote call below reuses this variable, and each failure is only logged, so
			    // later steps still run.
			    uint dwRes = WHSGlobal.NO_ERROR;
                // The schedule is sent for every product except "Home Edition", only while the
                // scheduler box is checked. Disabling is handled by the delete step that follows.
                if ((this.m_sProduct != WHSGlobal.WHS_PRODUCT_HOME_LABEL)&&(this.EnableScheduler_checkBox.Checked==true))
                {
                    // schedule task
				    dwRes = WHSGlobal.whsScheduleTask(this.m_szComputerName, dwSensitivity, bArchives, dwAction, dwLaunchType, dwLaunchTime, dwOnDays);
				    // A failed schedule call is logged, and the delete, licence and notification
				    // steps still follow.
				    if (dwRes!=WHSGlobal.NO_ERROR)
				    {
					    // unable to communicate
					    WHSGlobal.LogMessageToFile("Error during communication (whsScheduleTask) with "+this.m_szComputerName+" : "+dwRes);
				    }
                }

                // delete the schedule if scanning was previously enabled and now it's disabled
                if ((this.EnableScheduler_checkBox.Checked==false)&&(this.m_bEnableScheduler==true))
                {
                    // Runs only when the scheduler was on at open and is now off; a scheduler that
                    // was never enabled gets no delete call.
                    dwRes = WHSGlobal.whsDeleteSchedule(this.m_szComputerName);
				    if (dwRes!=WHSGlobal.NO_ERROR)
				    {
					    // unable to communicate
					    WHSGlobal.LogMessageToFile("Error during communication (whsDeleteSchedule) with "+this.m_szComputerName+" : "+dwRes);
				    }
                }

                // set license
                if (this.LicenseKey_textBox.Text!=this.m_szCurrentLicense)
                {
				    // Sent only when the text differs from the key read at open; clearing the box
				    // sends an empty string.
				    dwRes = WHSGlobal.whsSetLicence(this.m_szComputerName, this.LicenseKey_textBox.Text);
				    if (dwRes!=WHSGlobal.NO_ERROR)
				    {
					    // unable to communicate
					    if (3010 == dwRes)
					    {
						    // Two result codes from the licence call show a localized message box
						    // instead of being logged; every other failure is only written to the
						    // log.
						    String strRebootRequired = WHSGlobal.GetResourceByID(40298, "The entered license key is for a different product edition than the one currently installed on the machine. Setup has updated the components on the machine to match the license key. The changes will become effective after next operating system restart.");
                            // The message box blocks until dismissed, and the remaining steps then
                            // continue.
                            QMessageBox.Show(strRebootRequired, "Avast! WHS Edition");
					    }
					    else if (42151 == dwRes)
					    {
						    // Shown for the second of the two recognised result codes.
						    String strInvLic = WHSGlobal.GetResourceByID(14402, "Invalid license number!");
                            QMessageBox.Show(strInvLic, "Avast! WHS Edition");
					    }
					    else
					    {
						    // Any other failing result is only logged, without telling the user.
						    WHSGlobal.LogMessageToFile("Error during communication (whsSetLicence) with "+this.m_szComputerName+" : "+dwRes);
					    }
				    }
                }

                // set notifications
                uint dwNotificationMask = 0;
                // Each checked box sets its flag; an unchecked box leaves its bits clear, so the
                // whole mask is replaced rather than merged with the old one.
                if (this.NotifVirus_checkBox.Checked==true)
                    dwNotificationMask = dwNotificationMask | WHSGlobal.WHS_NOTIF_VIRUS;
                if (this.NotifLicenseExpired_checkBox.Checked==true)
                    dwNotificationMask = dwNotificationMask | WHSGlobal.WHS_NOTIF_LICENSE;
                if (this.NotifErrorUpdate_checkBox.Checked==true)
                    dwNotificationMask = dwNotificationMask | WHSGlobal.WHS_NOTIF_UPDATEERR;
                if (this.NotifProtectionOff_checkBox.Checked==true)
                    dwNotificationMask = dwNotificationMask | WHSGlobal.WHS_NOTIF_TURNEDOFF;
                // Only shown for one product, yet its state is included for every product;
                // elsewhere it keeps the value read at open.
                if (this.NotifNewVer_checkBox.Checked==true)
                    dwNotificationMask = dwNotificationMask | WHSGlobal.WHS_NOTIF_NEWVER;
                // Unlike the schedule and licence calls, this one runs on every OK, even when
                // nothing changed, and also sends the stored GUID.
                dwRes = WHSGlobal.whsSetNotificationMask(this.m_szComputerName, this.m_szGuid, dwNotificationMask);
                if (dwRes!=WHSGlobal.NO_ERROR)
                {
                    // unable to communicate
                    WHSGlobal.LogMessageToFile("Error during communication (whsSetNotificationMask) with "+this.m_szComputerName+" : "+dwRes);
                }

                // Created and initialised with a fixed name after all settings are written; the
                // object is not used after this call.
                WHSInfoClass whsInfo = new WHSInfoClass();
                whsInfo.Init("whsNotif_avast");

                // Restored only on the normal path, just before the dialog closes.
                Cursor.Current = previousCursor;

                // Reached even when remote calls failed, since those failures were only logged.
                this.Close();
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Cancel button was clicked
        /// </summary>
        private void Cancel_button_Click(object sender, EventArgs e)
        {
            // Closes without any remote call, so nothing changed in the dialog is written back.
            this.Close();
        }

        /// <summary>
        /// Disable checkboxes, textboxes and radiobuttons
        /// </summary>
        private void DisableControlsInternal(bool bShow)
        {
            // Despite the parameter name, true enables and false disables; this covers scheduler
            // controls only, not the scheduler box itself, the notification boxes or the licence
            // box.
            try
            {
                // The four launch type blocks are all covered, so the hidden blocks change state
                // together with the visible one.
                this.SchedulingType_comboBox.Enabled = bShow;
                this.LaunchDate_dateTimePicker.Enabled = bShow;
                this.SchedulingType_label.Enabled = bShow;
                this.LaunchTime_label.Enabled = bShow;
                this.LaunchTime_dateTimePicker.Enabled = bShow;
                this.Sunday_checkBox.Enabled = bShow;
                this.Monday_checkBox.Enabled = bShow;
                this.Tuesday_checkBox.Enabled = bShow;
                this.Wednesday_checkBox.Enabled = bShow;
                this.Thursday_checkBox.Enabled = bShow;
                this.Friday_checkBox.Enabled = bShow;
                this.Saturday_checkBox.Enabled = bShow;
                this.LaunchWeekday_label.Enabled = bShow;
                this.LaunchWeekday_comboBox.Enabled = bShow;
                this.LaunchDay_label.Enabled = bShow;
                this.LaunchDay_textBox.Enabled = bShow;
                // The sensitivity, action and archive choices are part of the schedule, so they
                // are locked with it.
                this.SensitivityHigh_radioButton.Enabled = bShow;
                this.SensitivityMedium_radioButton.Enabled = bShow;
                this.SensitivityLow_radioButton.Enabled = bShow;
                this.Sensitivity_label.Enabled = bShow;
                this.ActionDelete_radioButton.Enabled = bShow;
                this.ActionMove_radioButton.Enabled = bShow;
                this.ActionReport_radioButton.Enabled = bShow;
                this.Action_label.Enabled = bShow;
                this.checkBoxArchives.Enabled = bShow;
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Show/hide controls
        /// </summary>
        private void ShowHideControlsInternal(bool bBlock1, bool bBlock2, bool bBlock3, bool bBlock4)
        {
            // Each flag belongs to one launch type block; callers pass exactly one true, so only
            // that block is visible.
            try
            {
                // Once
                this.LaunchDate_dateTimePicker.Visible = bBlock1;
                // Daily
                this.Sunday_checkBox.Visible = bBlock2;
                // The launch time label and picker are never hidden, because every launch type
                // uses a time of day.
                this.Monday_checkBox.Visible = bBlock2;
                this.Tuesday_checkBox.Visible = bBlock2;
                this.Wednesday_checkBox.Visible = bBlock2;
                this.Thursday_checkBox.Visible = bBlock2;
                this.Friday_checkBox.Visible = bBlock2;
                this.Saturday_checkBox.Visible = bBlock2;
                // Weekly
                this.LaunchWeekday_label.Visible = bBlock3;
                // The weekday label and combo are hidden and shown together.
                this.LaunchWeekday_comboBox.Visible = bBlock3;
                // Monthly
                this.LaunchDay_label.Visible = bBlock4;
                // The monthly day box keeps its text while hidden and is still read by OK if the
                // type is monthly.
                this.LaunchDay_textBox.Visible = bBlock4;
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Scheduling type changed
        /// </summary>
        private void SchedulingType_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called both by the user and by the constructor when it selects the stored type.
            try
            {
                // Indexes follow the order of the items added in LoadResourceStrings: once, daily,
                // weekly, monthly.
                switch (this.SchedulingType_comboBox.SelectedIndex)
                {
                    // "Once" shows the date picker.
                    case 0:
                        this.ShowHideControlsInternal(true, false, false, false);
                        break;
                    // "Daily" shows the seven day boxes.
                    case 1:
                        this.ShowHideControlsInternal(false, true, false, false);
                        break;
                    // "Weekly" shows the weekday label and combo.
                    case 2:
                        this.ShowHideControlsInternal(false, false, true, false);
                        break;
                    // "Monthly" shows the day label and text box.
                    case 3:
                        this.ShowHideControlsInternal(false, false, false, true);
                        break;
                    // Any other index, such as -1 when no item is selected, leaves the current
                    // visibility unchanged.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Allow only numbers to be entered into textbox
        /// </summary>
        private void LaunchDay_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters typed characters in the monthly day box.
            try
            {
                // Setting Handled drops the key; control characters pass so that Backspace and
                // similar keys still edit the box.
                if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                // The filter only logs an exception; the key is then passed through.
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Schedule scans checkbox selection changed
        /// </summary>
        private void EnableScheduler_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both on user clicks and when the constructor sets the box from the remote
            // schedule.
            try
            {
                // For the product where scheduling is unavailable, checking the box shows a
                // message and unchecks it again.
                if ((this.EnableScheduler_checkBox.Checked==true)&&(this.m_sProduct == WHSGlobal.WHS_PRODUCT_HOME_LABEL))
                {
                    // The localized message comes from the resource table, with the given text as
                    // fallback.
                    String unavailable = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ScheduleIsNotAvailable, "Scheduling is not available on computers with avast! Home Edition");
                    QMessageBox.Show(unavailable, "Avast! WHS Edition");
                    // Unchecking here raises this handler again before this call returns; the
                    // inner run disables the controls and the outer run then disables them once
                    // more.
                    this.EnableScheduler_checkBox.Checked = false;
                }

                // The controls follow the box state as it is after any revert above.
                if (this.EnableScheduler_checkBox.Checked==true)
                {
                    // Enables every scheduler control, including the ones in hidden blocks.
                    DisableControlsInternal(true);
                }
                else
                {
                    // Disables them; their values are kept and are still read by OK.
                    DisableControlsInternal(false);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the controls keep their previous enabled state.
                WHSGlobal.LogException(ex);
            }
        }

        /// <summary>
        /// Help link clicked
        /// </summary>
        private void ScanTab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each help link opens a fixed topic in the help file whose path was loaded in the
            // constructor.
            String keyword = "scheduled.htm";
            // Passing null as parent gives the help window no owner control.
            Help.ShowHelp(null, this.m_szHelpFile.ToString(), HelpNavigator.Topic, keyword);
        }

        /// <summary>
        /// Help link clicked
        /// </summary>
        private void NotifTab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same help file as the scan link, with the notifications topic.
            String keyword = "notifications.htm";
            // If the help path was never filled, the empty buffer is passed as the file name.
            Help.ShowHelp(null, this.m_szHelpFile.ToString(), HelpNavigator.Topic, keyword);
        }

        /// <summary>
        /// Help link clicked
        /// </summary>
        private void LicTab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Topic of the licence tab, which is removed for one product, so this link is not
            // reachable there.
            String keyword = "licensing_single_machine.htm";
            // Same call as the other two links, differing only in the topic keyword.
            Help.ShowHelp(null, this.m_szHelpFile.ToString(), HelpNavigator.Topic, keyword);
        }
    }
}
