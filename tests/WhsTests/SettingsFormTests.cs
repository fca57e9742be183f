/*
 * Drives the machine settings dialog against a temporary data file. Each test writes computer
 * sections through DataFile and opens the form with Open. It then reads or sets the form's private
 * controls by name and clicks OK or Cancel. Finally it checks the keys written back, or reopens
 * the form to see them again. The assertions pin down the stored layout: a Schedule line of six
 * comma-separated fields, a NotificationMask bit set, a LicenceKey and a NotificationGuid. Every
 * form is opened inside the using block of its DataFile.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.HomeServerConsoleTab.AvastTab;
using Xunit;

namespace WhsTests
{
    public class SettingsFormTests
    {
        /// <summary>
        /// Ordered Monday first. Array.ConvertAll over this array therefore yields day flags in the
        /// same order as the bits of a stored day mask, where mask 5 leaves Monday and Wednesday
        /// unchecked.
        /// </summary>
        private static readonly string[] Days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        /// <summary>
        /// The dialog as the tab opens it for PC1, shown.
        /// </summary>
        private static SettingsForm Open(string product, string name = "PC1")
        {
            // The second argument is the notification GUID.
            // OkSavesEachScheduleTypeAndReopeningShowsIt expects it back as
            // NotificationGuid={guid-PC1}, so this brace pattern and that expectation must change
            // together.
            SettingsForm form = new SettingsForm(name, "{guid-" + name + "}", product);
            form.Show();
            // Lets pending window messages run before the caller reads the controls that the form
            // fills while it is shown.
            Application.DoEvents();
            return form;
        }

        private static T Get<T>(SettingsForm form, string name)
        {
            // The controls are private fields of the form, so they are fetched by field name
            // through Priv.
            return Priv.Get<T>(form, name);
        }

        private static bool Checked(SettingsForm form, string name)
        {
            return Get<CheckBox>(form, name).Checked;
        }

        private static string Schedule(DataFile data)
        {
            // The dot does not cross a newline, so the capture is the rest of the Schedule line
            // only. Null, rather than an empty string, means the key is absent, which the tests
            // that delete the schedule rely on.
            Match m = Regex.Match(data.Text, "Schedule=(.*)");
            return m.Success ? m.Groups[1].Value : null;
        }

        [Fact]
        public void OpeningShowsAStoredWeeklySchedule()
        {
            // Traced through the asserts below: a fourth field of 4 selects scheduling type index
            // 2. The value 203400 is 2 × 86400 + 30600, which is weekday index 2 at 8:30.
            // NotificationMask 9 is bits 1 and 8, which tick only the virus and protection-off
            // boxes.
            using (new DataFile(DataFile.Computer("PC1", "Schedule=3,1,2,4,203400,0\nNotificationMask=9\nLicenceKey=ABCD-1234")))
            {
                SettingsForm form = Open("Pro Edition");

                Assert.True(Checked(form, "EnableScheduler_checkBox"));
                Assert.Equal(2, Get<ComboBox>(form, "SchedulingType_comboBox").SelectedIndex);
                Assert.Equal(2, Get<ComboBox>(form, "LaunchWeekday_comboBox").SelectedIndex);
                DateTime time = Get<DateTimePicker>(form, "LaunchTime_dateTimePicker").Value;
                Assert.Equal(new[] { 8, 30 }, new[] { time.Hour, time.Minute });
                Assert.True(Get<RadioButton>(form, "SensitivityHigh_radioButton").Checked);
                Assert.True(Get<RadioButton>(form, "ActionMove_radioButton").Checked);
                Assert.True(Checked(form, "checkBoxArchives"));
                Assert.Equal(new[] { true, false, false, true, false },
                    new[] { Checked(form, "NotifVirus_checkBox"), Checked(form, "NotifLicenseExpired_checkBox"), Checked(form, "NotifErrorUpdate_checkBox"), Checked(form, "NotifProtectionOff_checkBox"), Checked(form, "NotifNewVer_checkBox") });
                Assert.Equal("ABCD-1234", Get<TextBox>(form, "LicenseKey_textBox").Text);
                form.Close();
            }
        }

        [Fact]
        public void OpeningShowsTheDaysOfDailyMonthlyAndOnceSchedules()
        {
            DateTime once = new DateTime(2027, 3, 5, 14, 45, 0);
            // Daily mask 5 sets bits 0 and 2, and the expected array has Monday and Wednesday
            // unchecked, so a set bit means the day is skipped. The monthly value 808200 is 9 ×
            // 86400 + 30600, shown as day 10 because the day offset counts from zero. The once
            // schedule stores its launch as DataFile.UnixTime.
            using (new DataFile(DataFile.Computer("DAILY", "Schedule=2,0,0,3,30600,5") + DataFile.Computer("MONTHLY", "Schedule=2,0,0,5,808200,0")
                + DataFile.Computer("ONCE", "Schedule=2,0,0,2," + DataFile.UnixTime(once) + ",0")))
            {
                SettingsForm daily = Open("Pro Edition", "DAILY");
                Assert.Equal(new[] { false, true, false, true, true, true, true }, Array.ConvertAll(Days, day => Checked(daily, day + "_checkBox")));

                SettingsForm monthly = Open("Pro Edition", "MONTHLY");
                Assert.Equal("10", Get<TextBox>(monthly, "LaunchDay_textBox").Text);

                SettingsForm onceForm = Open("Pro Edition", "ONCE");
                Assert.Equal(once.Date, Get<DateTimePicker>(onceForm, "LaunchDate_dateTimePicker").Value.Date);
                DateTime time = Get<DateTimePicker>(onceForm, "LaunchTime_dateTimePicker").Value;
                Assert.Equal(new[] { 14, 45 }, new[] { time.Hour, time.Minute });

                daily.Close();
                monthly.Close();
                onceForm.Close();
            }
        }

        [Fact]
        public void ScheduleOfTypeZeroStillLoadsTheNotifications()
        {
            // A type field of 0 matches none of the codes 2 to 5 used elsewhere. Yet the combo
            // shows index 0 and the mask still loads, so this type value does not stop the rest of
            // the section being read.
            using (new DataFile(DataFile.Computer("PC1", "Schedule=2,0,0,0,0,0\nNotificationMask=1")))
            {
                SettingsForm form = Open("Pro Edition");

                Assert.Equal(0, Get<ComboBox>(form, "SchedulingType_comboBox").SelectedIndex);
                Assert.True(Checked(form, "NotifVirus_checkBox"));
                form.Close();
            }
        }

        /// <summary>
        /// Expected tails, traced for a 9:15 launch: 33300 is 9 × 3600 + 15 × 60. Daily adds day
        /// mask 110, whose bits 0 and 4 are clear for the ticked Monday and Friday. Weekly is 4 ×
        /// 86400 + 33300 for weekday index 4. Monthly is 16 × 86400 + 33300 for day 17. Type codes
        /// 2 to 5 go with indexes 0 to 3, and every non-daily case ends in mask 127.
        /// </summary>
        [Theory]
        [InlineData(0, "2")]
        [InlineData(1, "3,33300,110")]
        [InlineData(2, "4,378900,127")]
        [InlineData(3, "5,1415700,127")]
        public void OkSavesEachScheduleTypeAndReopeningShowsIt(int iType, string expected)
        {
            DateTime launch = new DateTime(2027, 4, 6, 9, 15, 0);
            // The once case stores an absolute timestamp built from the launch time, which cannot
            // be written as InlineData, so it is computed here.
            if (iType == 0)
                expected = "2," + DataFile.UnixTime(launch) + ",127";
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            {
                SettingsForm form = Open("Pro Edition");
                Get<CheckBox>(form, "EnableScheduler_checkBox").Checked = true;
                Get<ComboBox>(form, "SchedulingType_comboBox").SelectedIndex = iType;
                Get<DateTimePicker>(form, "LaunchDate_dateTimePicker").Value = launch;
                Get<DateTimePicker>(form, "LaunchTime_dateTimePicker").Value = launch;
                // Days are ticked only in the daily case, while the weekday and month day below
                // are set in every case. The expected strings therefore show that only the chosen
                // type's fields reach the file.
                Get<CheckBox>(form, "Monday_checkBox").Checked = iType == 1;
                Get<CheckBox>(form, "Friday_checkBox").Checked = iType == 1;
                Get<ComboBox>(form, "LaunchWeekday_comboBox").SelectedIndex = 4;
                Get<TextBox>(form, "LaunchDay_textBox").Text = "17";
                Get<RadioButton>(form, "SensitivityLow_radioButton").Checked = true;
                Get<RadioButton>(form, "ActionDelete_radioButton").Checked = true;
                Get<CheckBox>(form, "checkBoxArchives").Checked = true;
                Get<CheckBox>(form, "NotifVirus_checkBox").Checked = true;
                Get<CheckBox>(form, "NotifLicenseExpired_checkBox").Checked = true;

                // PerformClick raises Click synchronously, and the asserts below show the file
                // already rewritten and the form hidden when it returns.
                Get<Button>(form, "OK_button").PerformClick();

                Assert.False(form.Visible);
                // The first three fields follow the low sensitivity, delete action and archives
                // settings made above. NotificationMask 3 is virus (1) plus licence expired (2),
                // and the GUID line must follow it directly.
                Assert.Equal("1,1,1," + expected, Schedule(data));
                Assert.Contains("NotificationMask=3\nNotificationGuid={guid-PC1}", data.Text);

                // Reopening reads the file that OK wrote, so these checks cover the whole round
                // trip and not the first form's controls.
                SettingsForm again = Open("Pro Edition");
                Assert.True(Checked(again, "EnableScheduler_checkBox"));
                Assert.Equal(iType, Get<ComboBox>(again, "SchedulingType_comboBox").SelectedIndex);
                DateTime time = Get<DateTimePicker>(again, "LaunchTime_dateTimePicker").Value;
                Assert.Equal(new[] { 9, 15 }, new[] { time.Hour, time.Minute });
                Assert.True(Get<RadioButton>(again, "SensitivityLow_radioButton").Checked);
                Assert.True(Get<RadioButton>(again, "ActionDelete_radioButton").Checked);
                Assert.True(Checked(again, "NotifLicenseExpired_checkBox"));
                if (iType == 0)
                    Assert.Equal(launch.Date, Get<DateTimePicker>(again, "LaunchDate_dateTimePicker").Value.Date);
                if (iType == 1)
                    Assert.Equal(new[] { true, false, false, false, true, false, false }, Array.ConvertAll(Days, day => Checked(again, day + "_checkBox")));
                if (iType == 2)
                    Assert.Equal(4, Get<ComboBox>(again, "LaunchWeekday_comboBox").SelectedIndex);
                if (iType == 3)
                    Assert.Equal("17", Get<TextBox>(again, "LaunchDay_textBox").Text);
                again.Close();
            }
        }

        [Fact]
        public void UncheckingTheSchedulerDeletesTheSchedule()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "Schedule=2,0,0,3,30600,0")))
            {
                SettingsForm form = Open("Pro Edition");
                Get<CheckBox>(form, "EnableScheduler_checkBox").Checked = false;

                Get<Button>(form, "OK_button").PerformClick();

                // The Schedule key disappears entirely, since Schedule returns null only when no
                // such line exists.
                Assert.Null(Schedule(data));
            }
        }

        [Fact]
        public void SchedulerLeftUncheckedKeepsAMachineWithoutSchedule()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            {
                // OK with the scheduler box never ticked must not create a Schedule key, and
                // reopening shows the box still clear.
                Get<Button>(Open("Pro Edition"), "OK_button").PerformClick();

                Assert.Null(Schedule(data));
                SettingsForm again = Open("Pro Edition");
                Assert.False(Checked(again, "EnableScheduler_checkBox"));
                again.Close();
            }
        }

        [Fact]
        public void SchedulerIsNotAvailableOnHomeEdition()
        {
            using (new DataFile(DataFile.Computer("PC1")))
            {
                SettingsForm form = Open("Home Edition");
                // The answer is queued before the box is ticked, because setting Checked shows the
                // warning at once. The form then clears the box again, as the last assert shows.
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                Get<CheckBox>(form, "EnableScheduler_checkBox").Checked = true;

                Assert.Single(QMessageBox.ShownTexts);
                Assert.StartsWith("Scheduling is not available on computers with", QMessageBox.ShownTexts[0]);
                Assert.False(Checked(form, "EnableScheduler_checkBox"));
                form.Close();
            }
        }

        [Theory]
        [InlineData("WHS Edition", false)]
        [InlineData("Pro Edition", true)]
        public void WhsEditionHasNoLicensingTabAndOffersTheNewVersionNotification(string product, bool bLicensing)
        {
            using (new DataFile(DataFile.Computer("PC1")))
            {
                SettingsForm form = Open(product);
                TabControl tabs = Get<TabControl>(form, "tabControl1");
                // Control.Visible reports false for a control whose tab page is not shown. The
                // notifications page is therefore selected and messages pumped first; otherwise
                // NotifNewVer_checkBox would read false for both editions.
                tabs.SelectedTab = Get<TabPage>(form, "tabPageNotifications");
                Application.DoEvents();

                // On the WHS edition the licensing page is removed from TabPages, while the field
                // itself still exists for Get to return.
                Assert.Equal(bLicensing, tabs.TabPages.Contains(Get<TabPage>(form, "tabPageLicensing")));
                Assert.Equal(!bLicensing, Get<CheckBox>(form, "NotifNewVer_checkBox").Visible);
                form.Close();
            }
        }

        [Fact]
        public void ChangedLicenceKeyIsRefusedAndTheNotificationsAreStillSaved()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "LicenceKey=OLD-KEY")))
            {
                SettingsForm form = Open("Pro Edition");
                Get<TextBox>(form, "LicenseKey_textBox").Text = "NEW-KEY";
                Get<CheckBox>(form, "NotifErrorUpdate_checkBox").Checked = true;
                // One OK is queued for the single refusal message.
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                Get<Button>(form, "OK_button").PerformClick();

                Assert.Equal(new[] { "Invalid license number!" }, QMessageBox.ShownTexts);
                // The refusal keeps the old key but does not abort the save: mask 4 is the
                // update-error bit ticked above.
                Assert.Contains("LicenceKey=OLD-KEY", data.Text);
                Assert.Contains("NotificationMask=4", data.Text);
            }
        }

        [Fact]
        public void DayBoxTakesDigitsOnly()
        {
            using (new DataFile(DataFile.Computer("PC1")))
            {
                SettingsForm form = Open("Pro Edition");
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                KeyPressEventArgs digit = new KeyPressEventArgs('7');
                KeyPressEventArgs backspace = new KeyPressEventArgs('\b');

                // The handler is called directly with a null sender. Only the letter must come
                // back Handled, which is how a KeyPress handler blocks a character; the digit and
                // backspace '\b' pass through.
                Priv.Call(form, "LaunchDay_textBox_KeyPress", null, letter);
                Priv.Call(form, "LaunchDay_textBox_KeyPress", null, digit);
                Priv.Call(form, "LaunchDay_textBox_KeyPress", null, backspace);

                Assert.Equal(new[] { true, false, false }, new[] { letter.Handled, digit.Handled, backspace.Handled });
                form.Close();
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("45")]
        public void EmptyOrOutOfRangeDayIsSavedAsDayOne(string day)
        {
            // Apart from the day, the stored monthly schedule is rewritten as read: the leading
            // 2,0,0 comes back unchanged. The value 30600 with no day offset is day one at 8:30,
            // followed by the non-daily mask 127.
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "Schedule=2,0,0,5,30600,0")))
            {
                SettingsForm form = Open("Pro Edition");
                Get<TextBox>(form, "LaunchDay_textBox").Text = day;

                Get<Button>(form, "OK_button").PerformClick();

                Assert.Equal("2,0,0,5,30600,127", Schedule(data));
            }
        }

        [Fact]
        public void CancelChangesNothing()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "Schedule=2,0,0,3,30600,0\nNotificationMask=1")))
            {
                // Captured before the form opens, so any write at all during Cancel would break
                // the equality.
                string before = data.Text;
                SettingsForm form = Open("Pro Edition");
                Get<CheckBox>(form, "EnableScheduler_checkBox").Checked = false;
                Get<CheckBox>(form, "NotifVirus_checkBox").Checked = false;

                Get<Button>(form, "Cancel_button").PerformClick();

                Assert.False(form.Visible);
                Assert.Equal(before, data.Text);
            }
        }
    }
}
