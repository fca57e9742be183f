/*
 * Exercises the history dialog against a data file that plays the server: PC1 has two sessions,
 * the first with three results, and PC2 has one session that must survive a delete on PC1. The
 * tests open the dialog through the tab's history button, read its private list and details box,
 * and select rows to trigger the details lookup. They check the rows, the counters, the
 * partial-data note, the status texts, and what deleting does to the data file.
 */
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.HomeServerConsoleTab.AvastTab;
using Xunit;

namespace WhsTests
{
    public class HistoryFormTests
    {
        /// <summary>
        /// Start time in seconds, used both in the data and to compute the expected local date
        /// text.
        /// </summary>
        private const long Started = 1796900000;

        private static string History()
        {
            // The asserts below tie Session.1's values to the form: status 4 shows Done, 3725
            // seconds of run time shows 01:02:05, then come the tested files, folders, size and 2
            // infected files. Session.2 starts one day later with status 3, shown as Canceled.
            return DataFile.Computer("PC1",
                "Session.1=4,0," + Started + ",3725,120000,8000,5000000000,2\n"
                + "Result.1.1=EICAR-Test,0,C:\\Users\\eicar.com\n"
                + "Result.1.2=Win32:Trojan,0,C:\\Temp\\setup.exe\n"
                + "Result.1.3=Win32:Worm,0,C:\\Temp\\worm.exe\n"
                + "Session.2=3,0," + (Started + 86400) + ",60,900,40,20000000,0")
                + "[Computer:PC2]\nOnline=1\nSession.1=1,0,0,0,0,0,0,0\n";
        }

        /// <summary>
        /// Opens the dialog as the tab's history button does and runs inspect on it.
        /// </summary>
        private static void OpenFromTab(Action<HistoryForm> inspect)
        {
            using (TabHarness tab = new TabHarness())
            {
                tab.Select("PC1");
                Ui.Modal<HistoryForm>(() => tab.Item("m_historyButton").PerformClick(), inspect);
            }
        }

        private static ListView Sessions(HistoryForm form)
        {
            return Priv.Get<ListView>(form, "History_listView");
        }

        private static string Details(HistoryForm form, int iRow)
        {
            // Selecting the row raises the list's selection change, which asks for the session's
            // results.
            Sessions(form).Items[iRow].Selected = true;
            // Pending messages are processed so the details box has been filled before it is read.
            Application.DoEvents();
            return Priv.Get<TextBox>(form, "Details_textBox").Text;
        }

        [Fact]
        public void ListsTheSessionsAndShowsTheDetailsOfTheSelectedOne()
        {
            // MaxResults=2 lets only two of session 1's three results come back.
            using (new DataFile(History(), "RefreshInterval=0\nMaxResults=2"))
            {
                OpenFromTab(form =>
                {
                    Assert.Equal("PC1: Scan history", form.Text);
                    ListView sessions = Sessions(form);
                    Assert.Equal(2, sessions.Items.Count);
                    ListViewItem first = sessions.Items[0];
                    Assert.Equal(new DateTime(1970, 1, 1).AddSeconds(Started).ToLocalTime().ToString(), first.Text);
                    Assert.Equal("Done", first.SubItems[1].Text);
                    Assert.Equal("2", first.SubItems[2].Text);
                    // 3725 seconds is one hour, two minutes and five seconds.
                    Assert.Equal("01:02:05", first.SubItems[3].Text);
                    Assert.Equal("Canceled", sessions.Items[1].SubItems[1].Text);

                    string details = Details(form, 0);
                    Assert.Contains("Tested files: 120000", details);
                    Assert.Contains("Tested folders: 8000", details);
                    Assert.Contains("Tested files size: 5000000000", details);
                    Assert.Contains("Infected files: 2", details);
                    Assert.Contains("Total records in report: 3", details);
                    // Three results are recorded and two returned, so the partial-data note
                    // appears.
                    Assert.Contains("[Only partial data is shown.", details);
                    Assert.Contains("C:\\Users\\eicar.com - EICAR-Test", details);
                    Assert.Contains("C:\\Temp\\setup.exe - Win32:Trojan", details);
                    // The third result lies beyond the two returned.
                    Assert.DoesNotContain("worm.exe", details);
                });
            }
        }

        [Fact]
        public void NoPartialNoteWhenEveryResultCameBack()
        {
            // With MaxResults=3 every result is returned, so the counts match and the note is left
            // out.
            using (new DataFile(History(), "RefreshInterval=0\nMaxResults=3"))
            {
                OpenFromTab(form =>
                {
                    string details = Details(form, 0);

                    Assert.Contains("Total records in report: 3", details);
                    Assert.DoesNotContain("[Only partial data is shown.", details);
                    Assert.Contains("worm.exe", details);
                });
            }
        }

        [Fact]
        public void EachStatusHasItsText()
        {
            string szSessions = "";
            for (int i = 1; i <= 6; i++)
                szSessions += "Session." + i + "=" + (i == 6 ? 9 : i) + ",0,0,0,0,0,0,0\n";
            using (new DataFile(DataFile.Computer("PC1", szSessions)))
            {
                // The constructor fills the list by itself, so no tab or modal loop is needed.
                ListView sessions = Sessions(new HistoryForm("PC1"));

                string[] texts = new string[sessions.Items.Count];
                for (int i = 0; i < texts.Length; i++)
                    texts[i] = sessions.Items[i].SubItems[1].Text;
                Assert.Equal(new[] { "Waiting", "Scanning in progress", "Canceled", "Done", "Failed", "" }, texts);
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void DeleteHistoryAsksAndDeletesEverySessionOnYes(DialogResult answer)
        {
            using (DataFile data = new DataFile(History()))
            {
                OpenFromTab(form =>
                {
                    // The queued answer is taken by the confirmation box.
                    QMessageBox.QueuedAnswers.Enqueue(answer);

                    Priv.Get<Button>(form, "DeleteHistory_button").PerformClick();

                    Assert.Equal(new[] { "Do you really want to delete scan history for this computer?" }, QMessageBox.ShownTexts);
                    // Yes leaves the reloaded list empty; No keeps both rows.
                    Assert.Equal(answer == DialogResult.Yes ? 0 : 2, Sessions(form).Items.Count);
                });

                string text = data.Text;
                // On Yes the session's line goes from the data file, and so do its result lines.
                Assert.Equal(answer == DialogResult.No, text.Contains("Session.2="));
                Assert.Equal(answer == DialogResult.No, text.Contains("Result.1.1="));
                // PC2's section stays unchanged, because only PC1's history is touched.
                Assert.Contains("[Computer:PC2]\nOnline=1\nSession.1=", text);
            }
        }
    }
}
