/*
 * Drives the licence dialog from the tab's Licensing button against a data file of computers. The
 * tests check that a fresh dialog shows no licence data and lists only online computers, and that
 * a file that is not a valid licence is refused with nothing installed. They also check that
 * deploying asks first and then sends the key to each online computer, and that the purchase link
 * opens the URL given in the data file. Message box answers are queued before the click that shows
 * the box, and results are read from private fields, the shown message texts and the data file's
 * log.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.HomeServerConsoleTab.AvastTab;
using Xunit;

namespace WhsTests
{
    public class LicenseFormTests
    {
        /// <summary>
        /// An offline computer, appended so the tests can check that it is left out of the list and
        /// out of deployment.
        /// </summary>
        private const string Machines = "[Computer:OFFLINE]\nOnline=0\n\n";
        /// <summary>
        /// The six labels that show licence values; with no licence loaded, each must be empty.
        /// </summary>
        private static readonly string[] Values = { "LicenseHolder_labelvalue", "LicenseCompany_labelvalue", "LicenseCustomerNo_labelvalue", "LicenseWHSvalid_labelvalue", "LicensePROavailable_labelvalue", "LicensePROvalid_labelvalue" };

        /// <summary>
        /// Opens the dialog from the tab's Licensing button and runs inspect on it.
        /// </summary>
        private static void OpenFromTab(Action<LicenseForm> inspect)
        {
            using (TabHarness tab = new TabHarness())
            {
                Ui.Modal<LicenseForm>(() => tab.Item("m_licensingButton").PerformClick(), inspect);
            }
        }

        private static void Click(LicenseForm form, string button)
        {
            Priv.Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Once Mono's open file dialog is up, chooses the file in it.
        /// </summary>
        private static void ChooseFileWhenAsked(string path)
        {
            // Declared before it is assigned so the delegate can remove itself through this
            // reference.
            EventHandler onIdle = null;
            onIdle = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "DialogForm" && form.Visible)
                    {
                        // Unhooked first so the dialog is filled only once, even though Idle keeps
                        // firing.
                        Application.Idle -= onIdle;
                        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                        // The dialog form's owner field holds the FileDialog, whose private file
                        // name box and open button are then used.
                        object dialog = form.GetType().GetField("owner", flags).GetValue(form);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
                        return;
                    }
                }
            };
            // Hooked before the click because the open file dialog runs its own modal loop; Idle
            // fires inside that loop while the click has not yet returned.
            Application.Idle += onIdle;
        }

        [Fact]
        public void OpeningShowsNoLicenceDataAndOkCloses()
        {
            using (new DataFile(DataFile.Computer("PC1") + DataFile.Computer("PC2") + Machines + DataFile.Server()))
            {
                OpenFromTab(form =>
                {
                    Assert.All(Values, name => Assert.Equal("", Priv.Get<Label>(form, name).Text));
                    // Only the two online computers are listed.
                    Assert.Equal(new[] { "PC1", "PC2" }, Priv.Get<ArrayList>(form, "m_sCompList").ToArray());

                    Click(form, "LicenseOK_button");

                    // OK hides the dialog.
                    Assert.False(form.Visible);
                });
            }
        }

        [Fact]
        public void InsertedLicenceFileIsRefusedAndOkInstallsNothing()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            {
                string szFile = Path.Combine(data.Dir, "licence.dat");
                // Plain text that is not a licence file, so the dialog must refuse it.
                File.WriteAllText(szFile, "licence");
                OpenFromTab(form =>
                {
                    // Answers the error box that the refusal shows.
                    QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);
                    ChooseFileWhenAsked(szFile);

                    Click(form, "LicenseInsertFile_button");

                    Assert.Equal(new[] { "License file is invalid" }, QMessageBox.ShownTexts);
                    // No file is kept for installing on OK.
                    Assert.Equal("", Priv.Get<string>(form, "m_szNewLicenseFile"));
                    Assert.All(Values, name => Assert.Equal("", Priv.Get<Label>(form, name).Text));

                    Click(form, "LicenseOK_button");
                    Assert.False(form.Visible);
                });
                // The log shows that OK installed no licence.
                Assert.DoesNotContain("whsInstallLicense", data.Log);
            }
        }

        [Fact]
        public void DeployWithoutAProKeyShowsThatThereIsNone()
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1")))
            {
                OpenFromTab(form =>
                {
                    // Answers the box saying there is no key.
                    QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);

                    Click(form, "LicenseDeploy_button");

                    Assert.Equal(new[] { "No valid Professional Edition license key in the license file, sorry." }, QMessageBox.ShownTexts);
                });
                // No key was sent to any computer.
                Assert.DoesNotContain("whsSetLicence", data.Log);
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void DeployAsksAndSendsTheKeyToEachComputerOnYes(DialogResult answer)
        {
            using (DataFile data = new DataFile(DataFile.Computer("PC1") + DataFile.Computer("PC2") + Machines))
            {
                OpenFromTab(form =>
                {
                    // as a good licence file would leave them
                    Priv.Set(form, "m_szKey", "PRO-KEY");
                    Priv.Set(form, "m_bHasAvastProKey", 1);
                    // The answer goes to the confirmation box shown by the deploy click.
                    QMessageBox.QueuedAnswers.Enqueue(answer);

                    Click(form, "LicenseDeploy_button");

                    Assert.Single(QMessageBox.ShownTexts);
                    Assert.StartsWith("This command will deploy", QMessageBox.ShownTexts[0]);
                });
                bool bSent = answer == DialogResult.Yes;
                // On Yes, the communication error logged for each computer shows that a send to it
                // was attempted; on No, neither error is logged.
                Assert.Equal(bSent, data.Log.Contains("Error during communication (whsSetLicence) with PC1 : 42151"));
                Assert.Equal(bSent, data.Log.Contains("Error during communication (whsSetLicence) with PC2 : 42151"));
                // The offline computer is never sent the key.
                Assert.DoesNotContain("(whsSetLicence) with OFFLINE", data.Log);
            }
        }

        [Fact]
        public void PurchaseLinkOpensTheDataFilesUrl()
        {
            using (new DataFile("[URLs]\nBuyWHS=http://localhost/buy-whs\n\n" + DataFile.Computer("PC1")))
            {
                // Console output is captured only around the handler call and restored in finally,
                // so a failure does not leave the console redirected.
                StringWriter output = new StringWriter();
                TextWriter oldOut = Console.Out;
                OpenFromTab(form =>
                {
                    Console.SetOut(output);
                    try
                    {
                        // The private link handler is called directly, with no sender and no event
                        // data.
                        Priv.Call(form, "linkLabel_LinkClicked", null, null);
                    }
                    finally
                    {
                        Console.SetOut(oldOut);
                    }
                });
                // Exactly one line was written: the purchase URL from the data file's URLs
                // section.
                Assert.Equal("ShowIE: http://localhost/buy-whs" + Environment.NewLine, output.ToString());
            }
        }
    }
}
