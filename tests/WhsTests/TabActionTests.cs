/*
 * Exercises the console tab's actions through TabHarness over a temporary data file. A test
 * selects a row and clicks a button or menu item. It then checks the keys rewritten in that
 * machine's section, the texts recorded by QMessageBox and the row's cells. Row changes show up
 * after the action returns, so list checks poll with Ui.PumpUntil. Answers for any dialog are
 * queued before the click that raises it. Several tests flip Online to 0 after selecting a row, so
 * the tab still offers the action and the call to the machine then fails.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.HomeServerConsoleTab.AvastTab;
using Xunit;

namespace WhsTests
{
    public class TabActionTests
    {
        /// <summary>
        /// A hand-written section with Online=0, so the tab lists this machine as offline from the
        /// start.
        /// </summary>
        private const string Offline = "[Computer:OFFLINE]\nDescription=gone\nOSMajor=5\nOSMinor=1\nOnline=0\n\n";
        /// <summary>
        /// Prefix shared by the failure texts. The suffix differs by action: "; whsUpdate : 1722"
        /// for the update and ": 1722" for properties and history.
        /// </summary>
        private const string CommunicationError = "Error during communication with";

        private static string MachineSection(DataFile data, string name)
        {
            // The brackets are escaped to match literally, and [^\[]* stops at the next section
            // header. A key found here therefore belongs to this machine and not to a later
            // section.
            return Regex.Match(data.Text, @"\[" + name + @"\][^\[]*").Value;
        }

        [Fact]
        public void SelectionEnablesPropertiesAndHistoryOnlyForAnOnlineMachine()
        {
            using (new DataFile(DataFile.Computer("PC1") + Offline))
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                Assert.True(tab.Item("m_propsButton").Enabled);
                Assert.True(tab.Item("m_historyButton").Enabled);

                tab.Select("OFFLINE");
                Assert.False(tab.Item("m_propsButton").Enabled);
                Assert.False(tab.Item("m_historyButton").Enabled);
            }
        }

        [Fact]
        public void ContextMenuFollowsTheMachinesState()
        {
            using (new DataFile(DataFile.Computer("ON") + DataFile.Computer("OFF", "Resident=0") + Offline))
            using (TabHarness tab = new TabHarness())
            {
                string[] items = { "m_ToolStripMenuItemProperties", "m_ToolStripMenuItemViewHistory", "m_ToolStripMenuItemUpdateNow", "m_ToolStripMenuItemScanNow", "m_ToolStripMenuItemTurnOnOffShields" };

                tab.Select("ON");
                // The Opening handler is invoked directly because the menu is never shown; the
                // asserts read the items it set for the selected row.
                Priv.Call(tab.Tab, "contextMenuStrip_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("&Turn off Shields", tab.Item("m_ToolStripMenuItemTurnOnOffShields").Text);
                Assert.All(items, name => Assert.True(tab.Item(name).Enabled));

                tab.Select("OFF");
                Priv.Call(tab.Tab, "contextMenuStrip_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("&Turn on Shields", tab.Item("m_ToolStripMenuItemTurnOnOffShields").Text);

                tab.Select("OFFLINE");
                Priv.Call(tab.Tab, "contextMenuStrip_Opening", null, new System.ComponentModel.CancelEventArgs());
                // An offline machine gets all five items disabled, whatever its other keys.
                Assert.All(items, name => Assert.False(tab.Item(name).Enabled));
            }
        }

        [Fact]
        public void UpdateVpsSetsTodayAndTheRowFollows()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "VpsDate=2020-01-01")))
            using (TabHarness tab = new TabHarness())
            {
                string szToday = DateTime.Now.ToString("yyyy-MM-dd");
                Assert.Equal("091214-0 (2020-01-01)", tab.Row("PC1").SubItems[4].Text);

                tab.Select("PC1");
                tab.MenuClick("m_ToolStripMenuItemUpdateNow");

                Assert.Contains("VpsDate=" + szToday, data.Text);
                // The file already holds the new date when MenuClick returns, but the row is
                // refreshed later, so its text is polled. The part before the date is the same
                // string the row showed initially.
                Assert.True(Ui.PumpUntil(() => tab.Row("PC1").SubItems[4].Text == "091214-0 (" + szToday + ")"));
                Assert.Empty(QMessageBox.ShownTexts);
            }
        }

        [Fact]
        public void UpdateVpsFailureShowsTheCommunicationError()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                // Changed after selection, so the tab still treats the machine as online and runs
                // the update, which then fails.
                data.Replace("Online=1", "Online=0");
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                tab.MenuClick("m_ToolStripMenuItemUpdateNow");

                Assert.Equal(new[] { CommunicationError + " PC1; whsUpdate : 1722" }, QMessageBox.ShownTexts);
            }
        }

        [Fact]
        public void ShieldsTurnOffAndOnAndTheRowFollows()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                tab.MenuClick("m_ToolStripMenuItemTurnOnOffShields");
                // The same item toggles the shields, so the second click below restores Resident=1
                // in the same section.
                Assert.Contains("Resident=0", MachineSection(data, "Computer:PC1"));
                Assert.True(Ui.PumpUntil(() => tab.Row("PC1").SubItems[5].Text == "Off"));

                tab.MenuClick("m_ToolStripMenuItemTurnOnOffShields");
                Assert.Contains("Resident=1", MachineSection(data, "Computer:PC1"));
                Assert.True(Ui.PumpUntil(() => tab.Row("PC1").SubItems[5].Text == "Active"));
                Assert.Empty(QMessageBox.ShownTexts);
            }
        }

        [Fact]
        public void ShieldsOfAPasswordProtectedMachineShowTheirOwnMessage()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "PasswordProtected=1")))
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                tab.MenuClick("m_ToolStripMenuItemTurnOnOffShields");

                Assert.Single(QMessageBox.ShownTexts);
                // The refusal leaves the file unchanged, with Resident still 1.
                Assert.StartsWith("The Shields could not be stopped", QMessageBox.ShownTexts[0]);
                Assert.Contains("Resident=1", MachineSection(data, "Computer:PC1"));
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes, true)]
        [InlineData(DialogResult.No, false)]
        public void RunAScanAsksAndAddsAWaitingSession(DialogResult answer, bool bScheduled)
        {
            // A schedule is present so the test can show that a manual scan leaves it as it was.
            using (DataFile data = new DataFile(DataFile.Computer("PC1", "Schedule=3,1,2,4,203400,5")))
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                // The first answer goes to the confirmation. The OK is for the message that
                // follows a Yes; after a No it stays unused, and only one text is recorded.
                QMessageBox.QueuedAnswers.Enqueue(answer);
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                tab.MenuClick("m_ToolStripMenuItemScanNow");

                // A Yes gets up to 10 s for the session to appear. A No gets only 500 ms, enough
                // to show that nothing is written without slowing the run.
                Assert.Equal(bScheduled, Ui.PumpUntil(() => data.Text.Contains("Session.1=1,0,"), bScheduled ? 10000 : 500));
                Assert.Contains("Schedule=3,1,2,4,203400,5", data.Text);
                Assert.Equal(bScheduled ? 2 : 1, QMessageBox.ShownTexts.Count);
            }
        }

        [Fact]
        public void ScanAllAddsAWaitingSessionToEveryOnlineMachine()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1") + DataFile.Computer("PC2") + Offline + DataFile.Server()))
            using (TabHarness tab = new TabHarness())
            {
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.Yes);
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                tab.Item("m_scanallButton").PerformClick();

                // Exactly three sessions are expected: PC1, PC2 and the Server section from
                // DataFile.Server(). The offline machine is skipped, and the per-section asserts
                // show where each session landed.
                Assert.True(Ui.PumpUntil(() => Regex.Matches(data.Text, "Session.1=1,0,").Count == 3));
                Assert.Contains("Session.1=", MachineSection(data, "Computer:PC1"));
                Assert.Contains("Session.1=", MachineSection(data, "Computer:PC2"));
                Assert.Contains("Session.1=", MachineSection(data, "Server"));
                Assert.DoesNotContain("Session.1=", MachineSection(data, "Computer:OFFLINE"));
            }
        }

        [Fact]
        public void ScanAllAnsweredNoSchedulesNothing()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            using (TabHarness tab = new TabHarness())
            {
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.No);

                tab.Item("m_scanallButton").PerformClick();

                // With No, nothing starting with Session. may appear within 500 ms.
                Assert.False(Ui.PumpUntil(() => data.Text.Contains("Session."), 500));
            }
        }

        [Theory]
        [InlineData("m_propsButton")]
        [InlineData("m_historyButton")]
        public void MachineThatStoppedAnsweringShowsTheErrorAndGoesOffline(string button)
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                data.Replace("Online=1", "Online=0");
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                tab.Item(button).PerformClick();

                // Properties and history use the shorter ": 1722" form. The failure also turns the
                // row's icon to offline and its shield cell to unknown.
                Assert.Equal(new[] { CommunicationError + " PC1: 1722" }, QMessageBox.ShownTexts);
                Assert.True(Ui.PumpUntil(() => tab.Row("PC1").ImageIndex == (int)ListIcon.Offline));
                Assert.Equal("unknown", tab.Row("PC1").SubItems[5].Text);
            }
        }

        [Fact]
        public void StartMainConsoleStartsTheConsoleFromTheProgramDirectory()
        {
            // Deleted first so that the file can only come from the console started below. The
            // data file's log is passed as the failure message to help diagnose a timeout.
            string szLog = Path.Combine(Environment.CurrentDirectory, "aswEnhcd.log");
            File.Delete(szLog);
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            using (TabHarness tab = new TabHarness())
            {
                tab.Item("m_startAvastButton").PerformClick();

                Assert.True(Ui.PumpUntil(() => File.Exists(szLog), 20000), data.Log);
            }
        }
    }
}
