/*
 * Raises one notification through the home server SDK's WHSInfoClass, driven by three command-line
 * arguments. Main checks the arguments and opens the native library with whsInit. An 'a' or 'A'
 * request turns the number after the last hyphen of the second argument into one of five
 * notification codes. GetResourceByID then loads a header and text for that code, falling back to
 * the built-in English strings below. Problems are written to a log file through LogMessageToFile
 * and LogException rather than thrown to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using Microsoft.HomeServer.SDK.Interop.v1;
using velraren.WHS;

namespace whsNotif
{
    static class Program
    {
        public const int ERROR_SUCCESS = 0;

        /// <summary>
        /// Each code is a single bit, but the switch in Main matches exact values, so a combined
        /// value such as 3 falls into the default branch and nothing is posted.
        /// </summary>
        public const int WHS_NOTIF_VIRUS = 1;  // 00001
        public const int WHS_NOTIF_LICENSE = 2;  // 00010
        public const int WHS_NOTIF_UPDATEERR = 4;  // 00100
        public const int WHS_NOTIF_TURNEDOFF = 8;  // 01000
        public const int WHS_NOTIF_NEWVER = 16; // 10000

        public const string WHS_NotifVirus_Header_DEFAULT = "Virus Notification";
        public const string WHS_NotifLicense_Header_DEFAULT = "Expired License Notification";
        public const string WHS_NotifUpdateError_Header_DEFAULT = "Update Error Notification";
        public const string WHS_NotifTurnedOff_Header_DEFAULT = "Virus Shields Notification";
        public const string WHS_NotifVirus_Text_DEFAULT = "Virus has been found!";
        public const string WHS_NotifLicense_Text_DEFAULT = "License is expired!";
        public const string WHS_NotifUpdateError_Text_DEFAULT = "Error during update!";
        public const string WHS_NotifTurnedOff_Text_DEFAULT = "Virus shields have been turned off!";

        public const string WHS_NotifNewVersionWHS_Header_DEFAULT = "New program update available";
        public const string WHS_NotifNewVersionWHS_Text_DEFAULT = "A new version of velraren! WHS Edition is available on the net.";

        /// <summary>
        /// Native lookup that fills a caller-supplied buffer of dwSize characters and returns an
        /// error code, zero meaning success.
        /// </summary>
        [DllImport("aswWhs.dll")]
        private static extern UInt32 whsGetResourceById(
            [MarshalAs(UnmanagedType.U4)] UInt32 dwId,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pwszBuffer,
            [MarshalAs(UnmanagedType.U4)] UInt32 dwSize);

        [DllImport("aswWhs.dll")]
        public static extern UInt32 whsInit();

        [DllImport("aswWhs.dll")]
        public static extern void whsFree();

        [DllImport("aswWhs.dll")]
        public static extern void whsGetLogDirectory([MarshalAs(UnmanagedType.LPWStr)] StringBuilder wszLogPath);

        /// <summary>
        /// A nonzero error code is logged, but the buffer is still used if the call filled it. An
        /// empty buffer or any exception returns strDefault, so callers always get displayable
        /// text.
        /// </summary>
        public static string GetResourceByID(int iID, string strDefault)
        {
            try
            {
                StringBuilder oResourceValue = new StringBuilder(260);
                UInt32 dusErr = whsGetResourceById((UInt32)iID, oResourceValue, 260);
                if (dusErr != ERROR_SUCCESS)
                {
                    LogMessageToFile("Error during communication (whsGetResourceById " + iID.ToString() + ") : " + dusErr.ToString());
                }
                // Treats an empty result as a missing resource, so an unknown ID yields the
                // English default.
                if (oResourceValue.ToString().Length == 0)
                    return strDefault;

                return oResourceValue.ToString();
            }
            catch (Exception e)
            {
                LogException(e);
            }
            return strDefault;
        }

        /// <summary>
        /// Appends one line in the form "timestamp: msg." to a fixed file name. The file goes in
        /// the native log directory when one is reported, otherwise in the current working
        /// directory.
        /// </summary>
        public static void LogMessageToFile(string msg)
        {
            string path = System.IO.Directory.GetCurrentDirectory();
            StringBuilder logPath = new StringBuilder(260);
            whsGetLogDirectory(logPath);
            if (logPath.Length != 0)
                path = logPath.ToString();

            // Ensures a separator before the file name, so "C:\Logs" becomes "C:\Logs\" and the
            // file lands inside that folder.
            if (path[path.Length - 1] != '\\')
                path = path + "\\";

            // AppendText creates the file if it does not exist. The finally block closes the
            // writer even when the write throws.
            StreamWriter sw = File.AppendText(path + "velrarenWHS.log");
            try
            {
                string logLine = System.String.Format(
                    "{0:G}: {1}.", System.DateTime.Now, msg);
                sw.WriteLine(logLine);
            }
            finally
            {
                sw.Close();
            }
        }

        /// <summary>
        /// Builds one multi-line entry with five labeled sections, so a single exception is written
        /// as one timestamped log line.
        /// </summary>
        public static void LogException(Exception ex)
        {
            string msg = "\nMessage ---\n" + ex.Message;
            msg = msg + "\nHelpLink ---\n" + ex.HelpLink;
            msg = msg + "\nSource ---\n" + ex.Source;
            msg = msg + "\nStackTrace ---\n" + ex.StackTrace;
            msg = msg + "\nTargetSite ---\n" + ex.TargetSite;

            LogMessageToFile(msg);
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            try
            {
                // Exactly three arguments are required. Otherwise each argument is logged on its
                // own line and nothing else runs.
                if (args.Length != 3)
                {
                    LogMessageToFile("whsNotif: Invalid arguments for processing:");
                    for (int i = 0; i < args.Length; i++)
                    {
                        LogMessageToFile(args[i]);
                    }

                    return;
                }

                UInt32 dusErr = ERROR_SUCCESS;
                dusErr = whsInit();
                if (dusErr != ERROR_SUCCESS)
                {
                    LogMessageToFile("whsNotif: Error during communication (whsInit) : " + dusErr.ToString());
                    return;
                }

                WHSInfoClass oWHSInfo = new WHSInfoClass();

                // Only the first character of args[0] is examined. An empty args[0] throws
                // IndexOutOfRangeException, which the outer catch logs. The 'r' branch performs no
                // work before whsFree.
                if (args[0][0] == 'r' || args[0][0] == 'R')
                {
                }
                else if (args[0][0] == 'a' || args[0][0] == 'A')
                {
                    int send_msg_mask = 0;
                    // For "scan-4", LastIndexOf returns 4, Substring(5) is "4", and the mask
                    // becomes 4, an update error. With no hyphen the mask stays 0, and non-numeric
                    // text makes Convert throw and resets it to 0. Either way the default branch
                    // runs.
                    int prefix_pos = args[1].LastIndexOf("-");
                    if (prefix_pos > -1)
                    {
                        try
                        {
                            send_msg_mask = Convert.ToInt32(args[1].Substring(prefix_pos + 1));
                        }
                        catch (Exception)
                        {
                            send_msg_mask = 0;
                        }
                    }

                    // Warning unless the switch overrides it; only the update-error case raises
                    // Critical.
                    WHS_Notification_Severity severity = WHS_Notification_Severity.WHS_Notification_Severity_Warning;
                    string header = "";
                    string text = "";
                    bool bValidNotificationType = true;
                    switch (send_msg_mask)
                    {
                        case WHS_NOTIF_VIRUS:
                            header = GetResourceByID(WHSGlobal.IDS_WHS_NotifVirus_Header, WHS_NotifVirus_Header_DEFAULT);
                            text = GetResourceByID(WHSGlobal.IDS_WHS_NotifVirus_Text, WHS_NotifVirus_Text_DEFAULT);
                            break;
                        case WHS_NOTIF_LICENSE:
                            header = GetResourceByID(WHSGlobal.IDS_WHS_NotifLicense_Header, WHS_NotifLicense_Header_DEFAULT);
                            text = GetResourceByID(WHSGlobal.IDS_WHS_NotifLicense_Text, WHS_NotifLicense_Text_DEFAULT);
                            break;
                        case WHS_NOTIF_UPDATEERR:
                            header = GetResourceByID(WHSGlobal.IDS_WHS_NotifUpdateError_Header, WHS_NotifUpdateError_Header_DEFAULT);
                            text = GetResourceByID(WHSGlobal.IDS_WHS_NotifUpdateError_Text, WHS_NotifUpdateError_Text_DEFAULT);
                            severity = WHS_Notification_Severity.WHS_Notification_Severity_Critical;
                            break;
                        case WHS_NOTIF_TURNEDOFF:
                            header = GetResourceByID(WHSGlobal.IDS_WHS_NotifTurnedOff_Header, WHS_NotifTurnedOff_Header_DEFAULT);
                            text = GetResourceByID(WHSGlobal.IDS_WHS_NotifTurnedOff_Text, WHS_NotifTurnedOff_Text_DEFAULT);
                            break;
                        case WHS_NOTIF_NEWVER:
                            header = GetResourceByID(WHSGlobal.IDS_WHS_NotifNewVersionWHS_Header, WHS_NotifNewVersionWHS_Header_DEFAULT);
                            text = GetResourceByID(WHSGlobal.IDS_WHS_NotifNewVersionWHS_Text, WHS_NotifNewVersionWHS_Text_DEFAULT);
                            break;
                        // Unknown codes log the raw second argument and clear the flag, so
                        // AddNotification is never called for them.
                        default:
                            LogMessageToFile("whsNotif: Invalid unique identificator:");
                            LogMessageToFile(args[1]);
                            bValidNotificationType = false;
                            break;
                    }

                    if (bValidNotificationType == true)
                    { 
                        // Init with the application name runs before AddNotification, and only for
                        // a recognized code.
                        oWHSInfo.Init("whsNotif_velraren");
                        // The full second argument is passed as the notification's identifier. For
                        // the new-version code the text is posted alone; every other code prefixes
                        // it with the third argument and ": ".
                        oWHSInfo.AddNotification(args[1],
                            severity,
                            header,
                            send_msg_mask == WHS_NOTIF_NEWVER ?
                            text :
                            args[2] + ": " + text,
                            null,
                            null,
                            null);
                    }
                }
                else
                {
                    // Any first character other than r, R, a or A is logged along with all
                    // arguments, and execution then reaches whsFree.
                    LogMessageToFile("whsNotif: Invalid type:");
                    for (int i = 0; i < args.Length; i++)
                    {
                        LogMessageToFile(args[i]);
                    }
                }

                whsFree();
            }
            catch (Exception e)
            {
                // Catches anything thrown after the argument check, including by the native calls,
                // and logs it so the process exits without an unhandled exception.
                LogException(e);
            }
        }
    }
}
