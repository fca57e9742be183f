/*
 * Covers the console tab's start-up and list. TabLicenceTests shows that a refused licence check
 * leaves the tab without controls, both in-process and in a ConsoleHost.exe run under mono.
 * TabListTests writes computer sections, opens the tab through TabHarness, and reads each row's
 * text, sub-item icons and list icon. It then changes the file and refreshes by button or timer to
 * see the rows follow.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.HomeServerConsoleTab.AvastTab;
using Xunit;

namespace WhsTests
{
    public class TabLicenceTests
    {
        [Fact]
        public void LicenceCheckRefusesAndTabBuildsNoControls()
        {
            // The refusal shows the text stored under this resource key, so the test can match it
            // exactly.
            using (DataFile data = new DataFile("[Resources]\n40258=The licence has expired.\n\n" + DataFile.Computer("PC1")))
            {
                QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                // The message box is raised inside this constructor, hence the answer queued
                // first.
                HomeServerTabExtender tab = new HomeServerTabExtender(800, 400, null);

                Assert.Null(tab.TabControl);
                Assert.Equal(new[] { "The licence has expired." }, QMessageBox.ShownTexts);
                // The log proves that the check ran and that population never began.
                Assert.Contains("No valid license file!", data.Log);
                Assert.DoesNotContain("Tab is populating", data.Log);
            }
        }

        [Fact]
        public void ExampleHostStartsAndTheLicenceCheckRefuses()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            {
                // Runs the host as a separate process from the test output directory without the
                // shell, so the test keeps a Process handle to check and kill.
                ProcessStartInfo start = new ProcessStartInfo("mono", "ConsoleHost.exe");
                start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                start.UseShellExecute = false;
                using (Process host = Process.Start(start))
                {
                    try
                    {
                        Assert.True(Ui.PumpUntil(() => data.Log.Contains("No valid license file!"), 30000), data.Log);
                        // Refusing the licence must not end the host, so it must still be running
                        // once the line is logged.
                        Assert.False(host.HasExited);
                    }
                    finally
                    {
                        // Runs in finally, so the host is killed even when an assertion fails.
                        if (!host.HasExited)
                            host.Kill();
                    }
                }
            }
        }
    }

    public class TabListTests
    {
        /// <summary>
        /// A hand-written offline client with an IP address, listed alongside the generated
        /// machines.
        /// </summary>
        private const string Clients = "[Computer:OFFLINE]\nDescription=gone\nIPAddress=10.0.0.9\nOSMajor=5\nOSMinor=1\nOnline=0\n\n";

        [Fact]
        public void ListShowsEachComputerWithItsState()
        {
            // An eight-day-old VPS date and an expiry twenty days ahead. The theory below shows
            // that 6 and 22 days carry no mark, so these values sit past the warning limits.
            string szOldVps = DateTime.Now.AddDays(-8).ToString("yyyy-MM-dd");
            long ttSoon = DataFile.UnixTime(DateTime.Now.AddDays(20));
            using (new DataFile(DataFile.Computer("PC1", "VpsDate=" + szOldVps + "\nExpiration=" + ttSoon) + DataFile.Computer("PC2", "Resident=0\nInfected=1")
                + Clients + DataFile.Server()))
            using (TabHarness tab = new TabHarness())
            {
                // Rows come out ordered by name, OFFLINE first, although the file lists PC1, PC2,
                // the offline client and then the server.
                Assert.Equal(new[] { "OFFLINE", "PC1", "PC2", "SERVER" }, new[] { tab.List.Items[0].Text, tab.List.Items[1].Text, tab.List.Items[2].Text, tab.List.Items[3].Text });

                ListViewItem pc1 = tab.Row("PC1");
                Assert.Equal("Windows XP", pc1.SubItems[2].Text);
                Assert.Equal("Pro Edition (4.8)", pc1.SubItems[3].Text);
                Assert.Equal("091214-0 (" + szOldVps + ")", pc1.SubItems[4].Text);
                Assert.Equal((int)SummaryIcon.Warning, Icon(pc1, 4));
                Assert.Equal("Active", pc1.SubItems[5].Text);
                Assert.Equal((int)SummaryIcon.Good, Icon(pc1, 5));
                // The expiry cell is the Unix seconds turned into a local short date.
                Assert.Equal(new DateTime(1970, 1, 1).AddSeconds(ttSoon).ToLocalTime().ToShortDateString(), pc1.SubItems[6].Text);
                Assert.Equal((int)SummaryIcon.Warning, Icon(pc1, 6));
                Assert.Equal((int)ListIcon.Good, pc1.ImageIndex);

                ListViewItem pc2 = tab.Row("PC2");
                Assert.Equal(-1, Icon(pc2, 4));
                Assert.Equal("Off", pc2.SubItems[5].Text);
                // PC2 has shields off and Infected=1. Its shield cell gets the error icon and the
                // row gets AtRisk, while its VPS and expiry cells have no icon.
                Assert.Equal((int)SummaryIcon.Error, Icon(pc2, 5));
                Assert.Equal(-1, Icon(pc2, 6));
                Assert.Equal((int)ListIcon.AtRisk, pc2.ImageIndex);

                ListViewItem offline = tab.Row("OFFLINE");
                Assert.Equal("unknown", offline.SubItems[3].Text);
                Assert.Equal("unknown", offline.SubItems[5].Text);
                Assert.Equal((int)SummaryIcon.Unknown, Icon(offline, 5));
                // Offline rows are greyed with the shared disabled colour and show unknown for
                // product and shields.
                Assert.Equal(CommonSettings.FancyListViewDisabledItemTextColor, offline.ForeColor);
                Assert.Equal((int)ListIcon.Offline, offline.ImageIndex);

                ListViewItem server = tab.Row("SERVER");
                Assert.Equal("Windows Home Server", server.SubItems[2].Text);
                Assert.Equal("WHS Edition (4.8)", server.SubItems[3].Text);
            }
        }

        [Theory]
        [InlineData(-6, 22, -1, -1)]
        [InlineData(-8, 20, (int)SummaryIcon.Warning, (int)SummaryIcon.Warning)]
        public void VpsAgeAndLicenceExpiryMarks(int iVpsAgeDays, int iExpiryDays, int iVpsIcon, int iExpiryIcon)
        {
            string szKeys = "VpsDate=" + DateTime.Now.AddDays(iVpsAgeDays).ToString("yyyy-MM-dd") + "\nExpiration=" + DataFile.UnixTime(DateTime.Now.AddDays(iExpiryDays));
            using (new DataFile(DataFile.Computer("PC1", szKeys)))
            using (TabHarness tab = new TabHarness())
            {
                Assert.Equal(iVpsIcon, Icon(tab.Row("PC1"), 4));
                Assert.Equal(iExpiryIcon, Icon(tab.Row("PC1"), 6));
            }
        }

        [Fact]
        public void NoLicenceExpiryShowsUnknownWithWarning()
        {
            // Expiration=0 is shown as no known expiry: the cell reads unknown but still carries a
            // warning.
            using (new DataFile(DataFile.Computer("PC1", "Expiration=0")))
            using (TabHarness tab = new TabHarness())
            {
                Assert.Equal("unknown", tab.Row("PC1").SubItems[6].Text);
                Assert.Equal((int)SummaryIcon.Warning, Icon(tab.Row("PC1"), 6));
            }
        }

        [Fact]
        public void RefreshRebuildsTheListWhenClientsChange()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            using (TabHarness tab = new TabHarness())
            {
                // The section is appended straight to the file before Refresh is clicked.
                // WaitForStatus is called before the next edit, so the two refreshes do not
                // overlap.
                File.AppendAllText(data.Path, DataFile.Computer("PC2"));
                tab.Item("m_refreshButton").PerformClick();
                Assert.True(Ui.PumpUntil(() => tab.Row("PC2") != null));
                tab.WaitForStatus();

                // Renaming the header stops the section being a computer, so the next refresh
                // drops PC1 and keeps PC2.
                data.Replace("[Computer:PC1]", "[Other:PC1]");
                tab.Item("m_refreshButton").PerformClick();
                Assert.True(Ui.PumpUntil(() => tab.Row("PC1") == null));
                Assert.NotNull(tab.Row("PC2"));
            }
        }

        [Fact]
        public void RefreshFetchesEachStateAgainWhenClientsStay()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1") + DataFile.Server()))
            using (TabHarness tab = new TabHarness())
            {
                ListViewItem before = tab.Row("PC1");
                data.Replace("Resident=1\nProduct=2", "Resident=0\nProduct=2");
                tab.Item("m_refreshButton").PerformClick();

                Assert.True(Ui.PumpUntil(() => tab.Row("PC1").SubItems[5].Text == "Off"));
                // The same ListViewItem instance remains. With an unchanged set of clients, the
                // refresh updates rows in place rather than rebuilding them.
                Assert.Same(before, tab.Row("PC1"));
            }
        }

        [Fact]
        public void TimerRefreshesAtTheDataFilesInterval()
        {
            // The second DataFile argument supplies RefreshInterval=1.
            using (DataFile data = new DataFile(DataFile.Computer("PC1"), "RefreshInterval=1"))
            using (TabHarness tab = new TabHarness())
            {
                data.Replace("Resident=1", "Resident=0");

                // an interval under 5 seconds is raised to 5
                Assert.False(Ui.PumpUntil(() => tab.Row("PC1").SubItems[5].Text == "Off", 3500));
                // The first wait of 3.5 s must see no change, and the second of up to 6 s must see
                // it; together they bracket the five-second minimum.
                Assert.True(Ui.PumpUntil(() => tab.Row("PC1").SubItems[5].Text == "Off", 6000));
            }
        }

        private static int Icon(ListViewItem item, int iSubItem)
        {
            // Cells of these rows are FancyListView.ImageSubItem. The tests expect -1 for a cell
            // without an icon.
            return ((FancyListView.ImageSubItem)item.SubItems[iSubItem]).ImageIndex;
        }
    }
}
