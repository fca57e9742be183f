/*
 * Runs whsNotif's Main in-process with a temporary data file and checks both what it prints and
 * what it logs. Run swaps Console.Out for a StringWriter around the call, so each test sees
 * exactly the lines Main wrote. The data file's Resources section supplies some header and text
 * strings, and data.Log holds the logged errors.
 */
using System;
using System.IO;
using Xunit;

namespace WhsTests
{
    public class WhsNotifTests
    {
        private static string Run(params string[] args)
        {
            // Console.Out is process-wide, so the old writer is restored in finally even if Main
            // throws.
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                whsNotif.Program.Main(args);
            }
            finally
            {
                Console.SetOut(oldOut);
            }
            return output.ToString();
        }

        [Theory]
        [InlineData("1", "Warning", "Virus from resources", "PC1: Virus has been found!")]
        [InlineData("2", "Warning", "Expired License Notification", "PC1: Licence text from resources")]
        [InlineData("4", "Critical", "Update Error Notification", "PC1: Error during update!")]
        [InlineData("8", "Warning", "Virus Shields Notification", "PC1: Virus shields have been turned off!")]
        [InlineData("16", "Warning", "New program update available", "A new version of velraren! WHS Edition is available on the net.")]
        public void EachNotificationTypeAddsOneNotification(string mask, string severity, string header, string text)
        {
            // Each valid mask is one bit: 1 virus, 2 licence, 4 update error, 8 shields, 16 new
            // version. Resources 40260 and 40265 supply the virus header and the licence text, and
            // the other strings are not in the file. Only the new-version text omits the machine
            // name.
            using (new DataFile("[Resources]\n40260=Virus from resources\n40265=Licence text from resources\n"))
            {
                string output = Run("a", "scan-" + mask, "PC1");

                // Each notification prints as one line: the id, the severity constant, then the
                // header and text joined by a colon.
                Assert.Equal("Notification scan-" + mask + " WHS_Notification_Severity_" + severity + " " + header + ": " + text + Environment.NewLine, output);
            }
        }

        /// <summary>
        /// 3 sets two flags, x is not a number, and plain scan has no mask after a dash. Each
        /// prints nothing and logs the id.
        /// </summary>
        [Theory]
        [InlineData("scan-3")]
        [InlineData("scan-x")]
        [InlineData("scan")]
        public void MaskThatIsNotOneFlagAddsNothingAndIsLogged(string id)
        {
            using (DataFile data = new DataFile(""))
            {
                Assert.Equal("", Run("a", id, "PC1"));

                Assert.Contains("whsNotif: Invalid unique identificator:.", data.Log);
                Assert.Contains(": " + id + ".", data.Log);
            }
        }

        [Fact]
        public void RemoveModeAddsNothing()
        {
            using (DataFile data = new DataFile(""))
            {
                // Removal ends silently: nothing is printed and nothing is logged.
                Assert.Equal("", Run("r", "scan-1", "PC1"));
                Assert.Equal("", data.Log);
            }
        }

        /// <summary>
        /// Two arguments are too few, and x is neither of the modes a or r used above. Every
        /// argument is echoed into the log entry.
        /// </summary>
        [Theory]
        [InlineData(new[] { "a", "scan-1" }, "whsNotif: Invalid arguments for processing:")]
        [InlineData(new[] { "x", "scan-1", "PC1" }, "whsNotif: Invalid type:")]
        public void WrongArgumentsAddNothingAndAreLogged(string[] args, string message)
        {
            using (DataFile data = new DataFile(""))
            {
                Assert.Equal("", Run(args));

                Assert.Contains(message, data.Log);
                foreach (string arg in args)
                    Assert.Contains(": " + arg + ".", data.Log);
            }
        }

        [Fact]
        public void MissingDataFileFailsInitAndLogsInWorkingDirectory()
        {
            string szOldDir = Environment.CurrentDirectory;
            using (DataFile data = new DataFile(""))
            {
                // WHS_DATA_FILE points at a file that does not exist, and the working directory
                // moves into data.Dir. The log written there is then the one data.Log reads.
                Environment.SetEnvironmentVariable("WHS_DATA_FILE", Path.Combine(data.Dir, "missing.ini"));
                Environment.CurrentDirectory = data.Dir;
                try
                {
                    Assert.Equal("", Run("a", "scan-1", "PC1"));

                    Assert.Contains("whsNotif: Error during communication (whsInit) : 2.", data.Log);
                }
                finally
                {
                    // Restored in finally so later tests run from the original directory even
                    // after a failed assert.
                    Environment.CurrentDirectory = szOldDir;
                }
            }
        }
    }
}
