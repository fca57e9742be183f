using System;
using System.Text;
using System.IO;

namespace velraren.WHS
{
    /// <summary>
    ///     This static class handles all global variables and methods associated with velraren antivirus.
    ///     This class provides methods for : 
    ///         - other dlls functions
    ///         - logging functions.
    /// </summary>
    static partial class WHSGlobal
    {
        #region Import aswWhs.dll structures.

        /// <summary>
        ///     This little structure is paste at the beginning of each session_?? file.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public struct WHS_CLIENT_STATUS
        {
            /// <summary>
            /// ByValTStr with SizeConst embeds a fixed 32-character inline buffer; the sizes and
            /// field order set the native layout.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=32)]
            public string wszVersion;                        /// <summary> AV OS version </summary>

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
            public string wszVpsVersion;                     /// <summary> Virus dist version </summary>

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
            public string wszVpsDate;                        /// <summary> Virus dist date </summary>

            public bool bResident;                                               /// <summary> Is resident shield running </summary>
            public uint dwProduct;                                               /// <summary> Product ID </summary>
            public int ttExpiration;                                            /// <summary> Expiration date </summary>

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 40)]
            public string wszGuid;                           /// <summary> License GUID </summary>

            public bool bInfected;                                               /// <summary> Has infected item </summary>
        }

        /// <summary>
        /// This struct declares no StructLayout attribute; its fields hold only numbers, in the
        /// order shown.
        /// </summary>
        public struct WHS_SESSION_PROPS
        {
            public uint dwSession;               /// <summary> Session identifier </summary>
            public uint dwStatus;                /// <summary> WHS_SESSION_x </summary>

            public uint dwError;                 /// <summary> Error code </summary>

            public int ttStarted;                /// <summary> Session started time </summary>
            public uint dwRunTime;               /// <summary> Run time in seconds </summary>

            public ulong ullTestedFiles;         /// <summary> Tested files count </summary>
            public ulong ullTestedFolders;       /// <summary> Tested folders count </summary>
            public ulong ullTestedFilesSize;     /// <summary> Tested files total size </summary>
            public ulong ullInfectedFiles;       /// <summary> Infected files count </summary>
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public struct WHS_SESSION_RESULT
        {
            /// <summary>
            /// 260 characters is the Windows MAX_PATH length; longer paths cannot fit this field.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=260)]
            public string pwszFilename;          /// <summary> File path </summary>

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=30)]
            public string wszVirus;              /// <summary> Virus name </summary>

            public uint dwErrorCode;             /// <summary> Error code </summary>
        }

        #endregion

        #region Members.

        private static object m_LogLock = new Object();   ///< This object is use to synchronize the write process.
        /// <summary>
        /// The builder holds up to MAX_PATH characters; while it stays empty, LogMessageToFile
        /// writes beside the current directory instead.
        /// </summary>
        public static StringBuilder m_szLogPath = new StringBuilder(MAX_PATH);

        #endregion

        #region Public Methods

        /// <summary>
        ///     This function calls the c++ function whsGetResourceById in order to get the string corresponding
        ///     to the input id.
        /// </summary>
        /// <param name="iID">The id of the sring to get.</param>
        /// <param name="strDefault">The default string to return if the call fails.</param>
        public static string GetResourceByID(int iID, string strDefault)
        {
            try
            {
                // Capacity and the length passed to the native call must stay equal, or the native
                // side may write past the buffer.
                StringBuilder szBuf = new StringBuilder(MAX_PATH);
                uint error = whsGetResourceById((uint)iID, szBuf, MAX_PATH);
                // A nonzero code is only logged; the buffer is still checked, so any text it holds
                // is returned.
                if (error != 0)
                {
                    LogMessageToFile("Error during communication (whsGetResourceById " + iID.ToString() + ") : " + error.ToString());
                }
                // An empty buffer is treated as "no text", so a failed call and a resource that
                // resolves to nothing both yield strDefault.
                if (szBuf.ToString().Length == 0)
                {
                    return strDefault;
                }
                return szBuf.ToString();
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            // Reached only after an exception, so any interop or logging failure still yields the
            // default text.
            return strDefault;
        }




        /// <summary>
        ///     This method writes the input message to the log file velrarenWHS.log
        /// </summary>
        /// <param name="msg">The message to write.</param>
        public static void LogMessageToFile(String msg)
        {
            // One lock serializes every writer, so concurrent lines never interleave and two
            // writers never open the file at once.
            lock (m_LogLock)
            {
                string exePath = System.IO.Directory.GetCurrentDirectory();

                // A non-empty m_szLogPath overrides the working directory as the log folder.
                if (m_szLogPath.Length != 0)
                    exePath = m_szLogPath.ToString();

                // Guarantees a trailing backslash before the file name is appended; with
                // "C:\\Logs" the result is "C:\\Logs\\velrarenWHS.log".
                if (exePath[exePath.Length - 1] != '\\')
                    exePath += "\\";

                /// logs in HomeServer file.
                StreamWriter w = File.AppendText(exePath + "velrarenWHS.log");

                // The finally closes the writer even if formatting or writing throws, so the file
                // handle is released before the lock is.
                try
                {
                    // {0:G} uses the current culture's general date/time pattern, so the timestamp
                    // format follows the machine's culture; every line ends with a period.
                    string logLine = System.String.Format( "{0:G}: {1}.", System.DateTime.Now, msg);
                    w.WriteLine(logLine);
                }
                finally
                {
                    // Update the underlying file.
                    w.Close();
                }
            }
        }


        /// <summary>
        ///     Logs the input exception.
        /// </summary>
        /// <param name="ex">The exception to log.</param>
        public static void LogException(Exception ex)
        {
            // Each section gets a header line, so null HelpLink or Source values still appear as
            // empty sections.
            String msg = "\nMessage ---\n" + ex.Message;
            msg += "\nHelpLink ---\n" + ex.HelpLink;
            msg += "\nSource ---\n" + ex.Source;
            msg += "\nStackTrace ---\n" + ex.StackTrace;
            msg += "\nTargetSite ---\n" + ex.TargetSite;

            LogMessageToFile(msg);
        }

        #endregion
    }
}
