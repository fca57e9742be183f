/*
 * Adds a console tab that lists the home server's client computers plus the server itself, shows
 * each one's antivirus status, and lets the user refresh, scan, toggle shields or open settings,
 * history and licensing dialogs. The constructor checks the native layer and the license, then
 * builds the controls. The first Paint starts a periodic timer and fills the list. Refresh
 * compares the shared m_ComputerList with the server's client list and either rebuilds everything
 * on the UI thread or queues one status worker per computer. Each worker updates its entry under
 * the m_ComputerList lock and posts a copy to UpdateUI through BeginInvoke, which edits the
 * matching row.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using velraren.WHS;

using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.KnownComputers;
using Microsoft.HomeServer.KnownEvents;
using Microsoft.HomeServer.KnownUsers;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AvastTab
{
    using WHSAPI = Microsoft.HomeServer.SDK.Interop.v1;
    using Properties = AvastTabApp.Properties;

    /// <summary>
    /// Indexes of the status icons in the list view's image list, in the order InitializeControls
    /// fills it.
    /// </summary>
    public enum SummaryIcon
    {
        /// <summary>
        /// Index 2 is the third image added in InitializeControls. It marks old definitions in
        /// sub-item 4, and a missing or near license expiration in sub-item 6.
        /// </summary>
        Warning = 2,
        /// <summary>
        /// Shown in the protection column when the shields are resident.
        /// </summary>
        Good = 3,
        /// <summary>
        /// Shown in the protection column when the computer is online but the shields are not
        /// resident.
        /// </summary>
        Error = 4,
        /// <summary>
        /// Shown in the protection column for offline computers.
        /// </summary>
        Unknown = 5
    }

    /// <summary>
    /// Indexes of the computer icons in the list view's image list.
    /// </summary>
    public enum ListIcon
    {
        /// <summary>
        /// Row icon for offline computers; every row built by FillInternalStructures also starts
        /// with it.
        /// </summary>
        Offline = 0,
        Good = 1,
        /// <summary>
        /// In UpdateUI this overrides both Good and Offline whenever the entry reports an
        /// infection.
        /// </summary>
        AtRisk = 6
    }

    /// <summary>
    /// Sub-item slots of a list row that have no column.
    /// </summary>
    public enum ListItem
    {
        /// <summary>
        /// Sub-item 9 holds the entry's position in m_ComputerList as text. Because the list view
        /// sorts rows ascending, a row's display position can differ from that index, so handlers
        /// read this slot to find the entry.
        /// </summary>
        TagNumber = 9
    }

    /// <summary>
    /// Implements IConsoleTab for the home server console. All state lives in instance fields
    /// shared by the UI thread, the timer thread and the thread-pool status and scan workers.
    /// </summary>
    public class HomeServerTabExtender : IConsoleTab
    {
        // UI labels
        private Object m_ListViewLock = new Object();

        /// <summary>
        /// The shield menu labels and state texts stay empty until InitializeControls loads them
        /// from resources. m_strUnknown doubles as the marker that the status worker and UpdateUI
        /// compare against.
        /// </summary>
        private String m_strTurnOnShields = "";
        private String m_strTurnOffShields = "";
        private String m_strActive = "";
        private String m_strOff = "";
        private String m_strUnknown = "";

        /// <summary>
        /// Mutable per-computer record stored in m_ComputerList and edited by worker threads and UI
        /// handlers under that list's lock.
        /// </summary>
        public class InternalComputerInfo
        {
            public String ComputerName;
            public String Description;
            public String IPAddress;
            /// <summary>
            /// Nonzero means online. Refresh copies it from the server's client list; the status
            /// worker forces it to 0 when a status call fails, or to 1 when the call succeeds for a
            /// computer that was online or for the server.
            /// </summary>
            public int IsOnline;
            public UInt32 OSMajorNumber;
            public UInt32 OSMinorNumber;
            public String wszVersion;
            public String wszVpsVersion;
            public String wszVpsDate;
            public bool bResident;
            public UInt32 dwProduct;
            public String sProduct;
            /// <summary>
            /// License expiration in seconds since the Unix epoch; 0 means unknown and gets a
            /// warning icon in UpdateUI.
            /// </summary>
            public int iExpiration;
            public String wszGuid;
            /// <summary>
            /// True only for the entry that FillInternalStructures appends for the server itself,
            /// which never appears in the client list.
            /// </summary>
            public bool bServer;
            public bool bOldVPS;
            public bool bInfected;
            /// <summary>
            /// Set by the status worker when a status call fails while the entry was marked online.
            /// </summary>
            public bool bFirewall;
            /// <summary>
            /// True while no status worker is pending for the entry. Refresh clears it before
            /// queuing a worker and the worker's finally block sets it back, so Refresh skips
            /// entries whose previous worker is still running.
            /// </summary>
            public bool bRefreshDone;
            /// <summary>
            /// Lets the status worker log only the first failed status call per entry. It is true
            /// again only on a new entry created by a rebuild.
            /// </summary>
            public bool bLogGetStatusError;

            public InternalComputerInfo()
            {
                ComputerName = "";
                Description = "";
                IPAddress = "";
                IsOnline = 0;

                OSMajorNumber = 0;
                OSMinorNumber = 0;
                wszVersion = "";
                wszVpsVersion = "";
                wszVpsDate = "";
                bResident = false;
                dwProduct = 0;
                sProduct = "";
                iExpiration = 0;
                wszGuid = "";
                bServer = false;
                bOldVPS = false;
                bFirewall = false;
                // Starts true so that the first timer tick after a rebuild may queue a status
                // worker for the new entry.
                bRefreshDone = true;
                bLogGetStatusError = true;
            }
        };

        /// <summary>
        /// Event payload for UpdateUI carrying a field-by-field copy of an entry. The UI thread
        /// reads values taken under the lock while workers keep changing the original.
        /// </summary>
        public class ComputerInfoEvents : EventArgs
        {
            public InternalComputerInfo sComputer = new InternalComputerInfo();

            public ComputerInfoEvents(InternalComputerInfo pass)
            {
                sComputer.ComputerName = pass.ComputerName;
                sComputer.Description = pass.Description;
                sComputer.IPAddress = pass.IPAddress;
                sComputer.IsOnline = pass.IsOnline;
                sComputer.OSMajorNumber = pass.OSMajorNumber;
                sComputer.OSMinorNumber = pass.OSMinorNumber;
                sComputer.wszVersion = pass.wszVersion;
                sComputer.wszVpsVersion = pass.wszVpsVersion;
                sComputer.wszVpsDate = pass.wszVpsDate;
                sComputer.bResident = pass.bResident;
                sComputer.dwProduct = pass.dwProduct;
                sComputer.sProduct = pass.sProduct;
                sComputer.iExpiration = pass.iExpiration;
                sComputer.wszGuid = pass.wszGuid;
                sComputer.bServer = pass.bServer;
                sComputer.bOldVPS = pass.bOldVPS;
                sComputer.bInfected = pass.bInfected;
                sComputer.bFirewall = pass.bFirewall;
                sComputer.bRefreshDone = pass.bRefreshDone;
                sComputer.bLogGetStatusError = pass.bLogGetStatusError;
            }
        };
        /// <summary>
        /// Signature used with BeginInvoke to post UpdateUI to the list view's thread.
        /// </summary>
        public delegate void ComputerInfoEventsHandler(object sender, ComputerInfoEvents e);
        /// <summary>
        /// Timer period in seconds, read from the profile; 0 disables the periodic timer.
        /// </summary>
        private int m_iRefreshInterval;

        private int m_width;
        private int m_height;
        private IConsoleServices m_services;
        private System.Windows.Forms.Control m_tabControl;
        private ConsoleToolBar m_topBar;
        private ConsoleToolBarButton m_propsButton;
        private ConsoleToolBarButton m_refreshButton;
        private ConsoleToolBarButton m_scanallButton;
        private ConsoleToolBarButton m_licensingButton;
        private ConsoleToolBarButton m_historyButton;
        private ConsoleToolBarButton m_startAvastButton;
        private FancyListView m_ListView;
        private ContextMenuStrip m_contextMenuStrip;
        private ToolStripMenuItem m_ToolStripMenuItemUpdateNow;
        private ToolStripMenuItem m_ToolStripMenuItemTurnOnOffShields;
        private ToolStripMenuItem m_ToolStripMenuItemScanNow;
        private ToolStripMenuItem m_ToolStripMenuItemProperties;
        private ToolStripMenuItem m_ToolStripMenuItemViewHistory;
        private ImageList m_imageList;
        /// <summary>
        /// Set by the first Paint so that the timer and the first fill happen only once.
        /// </summary>
        private bool m_bInitialized;
        private System.Threading.TimerCallback m_lTimerMethod;
        private System.Threading.Timer m_lTimer;

        /// <summary>
        /// Position in m_ComputerList of the selected row, taken from its TagNumber sub-item. It is
        /// -1 when nothing is selected and after a rebuild.
        /// </summary>
        private int m_iCurrentIndex = -1;
        /// <summary>
        /// This lock guards the entries and their fields. m_ListViewLock guards access to the
        /// ListView items.
        /// </summary>
        private ArrayList m_ComputerList = new ArrayList();

        #region Constructors

        /// <summary>
        /// Initializes the native layer, reads the refresh interval, checks the license and only
        /// then builds the controls. Any early return before InitializeControls leaves m_tabControl
        /// null, so the tab has no control to show.
        /// </summary>
        public HomeServerTabExtender(int width, int height, IConsoleServices services)
        {
            try
            {
                // initialize global functions
                UInt32 iRet = WHSGlobal.whsInit();
                WHSGlobal.whsGetLogDirectory(WHSGlobal.m_szLogPath);

                // A nonzero code from whsInit ends construction after it is logged.
                if (iRet != 0)
                {
                    WHSGlobal.LogMessageToFile("Error during communication (whsInit) : " + iRet.ToString());
                    return;
                }

                m_iRefreshInterval = WHSGlobal.whsGetProfileInt("WHS", "RefreshInterval", 10);
                // Periods from 1 to 4 seconds are raised to 5, and 0 is kept to mean no timer.
                // Example: a profile value of 3 gives a 5-second timer, 5000 ms in Control_Paint.
                if ((m_iRefreshInterval < 5) && (m_iRefreshInterval > 0))
                {
                    m_iRefreshInterval = 5;
                }

                //check license
                bool licenseChanged = false;
                bool licenseIsVolumeLicense = false;
                int licenseExpiration = 0; // updated ticket expiration time, in seconds since epoch
                int licenseInfo = 0;
                StringBuilder sLicenseName = new StringBuilder(WHSGlobal.MAX_PATH);
                StringBuilder sLicenseHash = new StringBuilder(WHSGlobal.MAX_PATH);
                StringBuilder sLicenseSignature = new StringBuilder(WHSGlobal.MAX_PATH);
                StringBuilder sLicenseData = new StringBuilder(WHSGlobal.MAX_PATH);
                String szLicenseKeyPath = "";

                iRet = WHSGlobal.whsGetLicenseInfo(szLicenseKeyPath, ref licenseChanged, sLicenseName, sLicenseHash, sLicenseSignature, ref licenseExpiration, ref licenseIsVolumeLicense, sLicenseData, ref licenseInfo);
                // Any nonzero result is treated as having no valid license: the expired message is
                // shown and the controls are never built.
                if (iRet != 0)
                {
                    WHSGlobal.LogMessageToFile("No valid license file! whsGetLicenseInfo has returned 0");
                    String szRes1 = WHSGlobal.GetResourceByID(40258, "Your avast! WHS Edition license has expired. Please renew the license or uninstall the product.");
                    QMessageBox.Show(szRes1, "Avast! WHS Edition");
                    return;
                }
                // The expiration counts seconds from the Unix epoch. It is added to the epoch,
                // converted to local time and compared with now. Example: a value of 3600 lands
                // one hour after the epoch, long past, so the license counts as expired.
                Int64 expNum = (Int64)licenseExpiration;
                DateTime dt0 = new DateTime(1970, 1, 1);
                dt0 = dt0.AddSeconds((double)(expNum));
                dt0 = dt0.ToLocalTime();
                if (dt0 < DateTime.Now)
                {
                    String szRes1 = WHSGlobal.GetResourceByID(40258, "Your avast! WHS Edition license has expired. Please renew the license or uninstall the product.");
                    QMessageBox.Show(szRes1, "Avast! WHS Edition");
                    return;
                }

                WHSGlobal.LogMessageToFile("avast! Tab is populating...");

                m_iCurrentIndex = -1;

                m_width = width;
                m_height = height;
                m_services = services;

                // Controls are built only after both the communication check and the license check
                // have passed.
                InitializeControls();
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }
        #endregion


        #region Implementation of IConsoleTab

        public String TabText
        {
            get { return "avast! antivirus"; }
        }

        /// <summary>
        /// A new Bitmap is created from the resource on each read, so every caller gets its own
        /// image object.
        /// </summary>
        public Bitmap TabImage
        {
            get
            {
                return new Bitmap(Properties.Resources.homese);
            }
        }

        public System.Windows.Forms.Control TabControl
        {
            get
            {
                return m_tabControl;
            }
        }


        /// <summary>
        /// Opens the product help file at its console topic, then returns false.
        /// </summary>
        public bool GetHelp()
        {
            StringBuilder sHlpFile = new StringBuilder(WHSGlobal.MAX_PATH);
            WHSGlobal.whsGetHelpFile(sHlpFile);

            String szKeyword = "console.htm";
            Help.ShowHelp(null, sHlpFile.ToString(), HelpNavigator.Topic, szKeyword);
            return false;
        }
        
        public Guid SettingsGuid
        {
            get
            {
                return (new Guid("{1EFCFA46-DDB7-4bec-AB09-B55C3D3BA2BB}"));
            }
        }

        #endregion

        // Destructor
        ~HomeServerTabExtender()
        {
            // clear global functions
            WHSGlobal.whsFree();
            WHSGlobal.LogMessageToFile("avast! Tab is depopulating...");
        }

        #region Private Members

        /// <summary>
        /// Paint handler on the panel that does the deferred start. The first paint creates the
        /// timer, whose first tick comes one full interval later. It then fills the list directly,
        /// because it already runs on the UI thread.
        /// </summary>
        private void Control_Paint(Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (m_bInitialized == false)
            {
                if (m_iRefreshInterval != 0)
                {
                    // timer
                    m_lTimerMethod = new System.Threading.TimerCallback(Refresh);
                    // Due time and period are both the interval in milliseconds; for example, 10
                    // seconds gives 10000 for each.
                    m_lTimer = new System.Threading.Timer(m_lTimerMethod, null, (m_iRefreshInterval * 1000), (m_iRefreshInterval * 1000));
                }

                FillInternalStructures(null, null);

                m_bInitialized = true;
            }
        }

        /// <summary>
        /// Timer callback, also called by the Refresh button. Timer ticks run it on a thread-pool
        /// thread, so it reaches the list view only through BeginInvoke.
        /// </summary>
        internal void Refresh(Object data)
        {
            lock (m_ComputerList)
            {
                Boolean bNeedsRefresh = false;
                Boolean bFullRefresh = false;

                WHSAPI.WHSInfoClass whsinfo = new WHSAPI.WHSInfoClass();
                // The client list is queried while m_ComputerList is held, so UI handlers that
                // need the lock wait until this query returns.
                Array WHSComputerList = whsinfo.GetClientComputerInfo();

                // First pass: copy the online state into each known entry and look for a known
                // client that the server no longer reports. The server entry is exempt because it
                // never appears in this list.
                foreach (InternalComputerInfo i in m_ComputerList)
                {
                    Boolean bFound = false;
                    foreach (WHSAPI.IComputerInfo j in WHSComputerList)
                    {
                        if (i.ComputerName == j.ComputerName)
                        {
                            i.IsOnline = j.IsOnline;
                            bFound = true;
                        }
                    }

                    if (bFound == false && i.bServer == false)
                    {
                        bFullRefresh = true;
                        break;
                    }
                }

                if (bFullRefresh == false)
                {
                    // Second pass, run only when nothing vanished: copy the online state again and
                    // look for a reported computer whose name has no entry yet. Unnamed computers
                    // are ignored, just as FillInternalStructures skips them.
                    foreach (WHSAPI.IComputerInfo i in WHSComputerList)
                    {
                        Boolean bFound = false;
                        foreach (InternalComputerInfo j in m_ComputerList)
                        {
                            if (i.ComputerName == j.ComputerName)
                            {
                                j.IsOnline = i.IsOnline;
                                bFound = true;
                            }
                        }

                        if (bFound == false && i.ComputerName != "")
                        {
                            bNeedsRefresh = true;
                            break;
                        }
                    }
                }

                // Any added or removed computer triggers a full rebuild, which is posted to the
                // list view's thread because FillInternalStructures changes controls.
                if (bNeedsRefresh == true || bFullRefresh == true)
                {
                    object[] argts = { this, EventArgs.Empty };
                    m_ListView.BeginInvoke(new EventHandler(FillInternalStructures), argts);
                }
                else
                {
                    // Otherwise each entry whose previous worker has finished gets a new status
                    // worker. Clearing bRefreshDone first keeps the next tick from queuing another
                    // worker for it.
                    foreach (InternalComputerInfo i in m_ComputerList)
                    {
                        if (i.bRefreshDone == true)
                        {
                            i.bRefreshDone = false;
                            ThreadPool.QueueUserWorkItem(new WaitCallback(FillInternalInfoWorkThread), i.ComputerName);
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Status worker for the computer named by the queued state object. It queries the remote
        /// status outside any lock, then updates each entry with that name under m_ComputerList and
        /// posts a snapshot of it to UpdateUI.
        /// </summary>
        private void FillInternalInfoWorkThread(Object szComputerName)
        {
            try
            {
                // call API to refresh online and licensing stats
                WHSGlobal.WHS_CLIENT_STATUS sStatus = new WHSGlobal.WHS_CLIENT_STATUS();
                // Both fields start as the unknown label. If the call leaves them unset, the VPS
                // text below falls back to the unknown label.
                sStatus.wszVpsDate = m_strUnknown;
                sStatus.wszVpsVersion = m_strUnknown;
                // The remote call is made before the lock is taken, so other threads are not
                // blocked while it waits.
                UInt32 iRet = WHSGlobal.whsGetStatus((String)szComputerName, ref sStatus);

                lock (m_ComputerList)
                {
                    foreach (InternalComputerInfo i in m_ComputerList)
                    {
                        if (i.ComputerName == (String)szComputerName)
                        {
                            // A failed call marks the entry offline; if it was online before,
                            // bFirewall records that. The failure is logged only once per entry,
                            // until a rebuild creates a fresh entry.
                            if (iRet != 0)
                            {
                                if (i.IsOnline != 0)
                                {
                                    i.bFirewall = true;
                                }
                                i.IsOnline = 0;
                                if (i.bLogGetStatusError == true)
                                {
                                    WHSGlobal.LogMessageToFile("Error during communication (whsGetStatus) with " + i.ComputerName + " : " + iRet.ToString());
                                    i.bLogGetStatusError = false;
                                }
                            }
                            else if (i.IsOnline != 0 || i.bServer == true)
                            {
                                // A successful call sets the entry online only if the server's
                                // list already reports the computer online or the entry is the
                                // server. Success alone does not bring an offline client online.
                                i.IsOnline = 1;
                            }

                            // The product code selects one of three labels; any other code leaves
                            // the unknown label.
                            i.sProduct = m_strUnknown;
                            if (sStatus.dwProduct == WHSGlobal.WHS_PRODUCT_HOME)
                            {
                                i.sProduct = WHSGlobal.WHS_PRODUCT_HOME_LABEL;
                            }
                            if (sStatus.dwProduct == WHSGlobal.WHS_PRODUCT_PRO)
                            {
                                i.sProduct = WHSGlobal.WHS_PRODUCT_PRO_LABEL;
                            }
                            if (sStatus.dwProduct == WHSGlobal.WHS_PRODUCT_SERVER)
                            {
                                i.sProduct = WHSGlobal.WHS_PRODUCT_WHS_LABEL;
                            }
                            // The version text combines the product label and the reported
                            // version. Example: a recognized product reporting version 4.8 shows
                            // its label followed by (4.8).
                            if(i.sProduct != m_strUnknown)
                            {
                                i.wszVersion = i.sProduct + " (" + sStatus.wszVersion + ")";
                            }
                            else
                            {
                                i.wszVersion = m_strUnknown;
                            }
                            // The VPS text is the version with its date in parentheses, unless the
                            // version came back as the unknown label.
                            if (sStatus.wszVpsVersion != m_strUnknown)
                            {
                                i.wszVpsVersion = sStatus.wszVpsVersion + " (" + sStatus.wszVpsDate + ")";
                            }
                            else
                            {
                                i.wszVpsVersion = m_strUnknown;
                            }
                            // Definitions count as old when their date is more than seven days
                            // before now. Example: a date ten days ago is earlier than now minus
                            // seven days, so bOldVPS becomes true. A date that fails to parse
                            // leaves it false.
                            i.bOldVPS = false;
                            try
                            {
                                DateTime dt1 = DateTime.Parse(sStatus.wszVpsDate);
                                DateTime dt2 = DateTime.Now;
                                dt2 = dt2.AddDays(-7);
                                if (dt2 > dt1)
                                {
                                    i.bOldVPS = true;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            i.bInfected = sStatus.bInfected;
                            i.bResident = sStatus.bResident;
                            i.iExpiration = sStatus.ttExpiration;
                            i.wszGuid = sStatus.wszGuid;
                            i.dwProduct = sStatus.dwProduct;
                            // An offline result wipes every status field, so UpdateUI shows
                            // unknown values and no infection for that computer.
                            if (i.IsOnline == 0)
                            {
                                i.sProduct = m_strUnknown;
                                i.wszVersion = m_strUnknown;
                                i.wszVpsVersion = m_strUnknown;
                                i.wszVpsDate = "";
                                i.bInfected = false;
                                i.bResident = false;
                                i.bOldVPS = false;
                                i.iExpiration = 0;
                                i.wszGuid = "";
                                i.dwProduct = 0;
                                i.bInfected = false;
                            }

                            // The snapshot is taken while the lock is held. BeginInvoke does not
                            // wait for the UI thread, so the lock is released without blocking on
                            // UpdateUI.
                            ComputerInfoEvents tempInfo = new ComputerInfoEvents(i);
                            object[] argts = { this, tempInfo };
                            m_ListView.BeginInvoke(new ComputerInfoEventsHandler(UpdateUI), argts);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            finally
            {
                // Runs whether or not an exception occurred, so the entry becomes eligible for the
                // next timer refresh even after a failure. If a rebuild replaced the list in the
                // meantime, no entry matches and nothing changes.
                lock (m_ComputerList)
                {
                    foreach (InternalComputerInfo i in m_ComputerList)
                    {
                        if (i.ComputerName == (String)szComputerName)
                        {
                            i.bRefreshDone = true;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Scan worker for one computer. It reads the computer's current schedule and resubmits its
        /// priority, full-scan flag, day and scheduling info, with the time set to WHS_SCHED_NOW.
        /// </summary>
        private void ScanWorkThread(Object szComputerName)
        {
            try
            {
                Boolean bScanBoot = false;
                Boolean bScanFull = false;
                UInt32 iScanPriority = 0;
                UInt32 iDay = 0;
                UInt32 iTime = 0;
                UInt32 iDuration = 0;
                UInt32 iSchedulingInfo = 0;
                // get local copy of original schedule
                UInt32 iRet = WHSGlobal.whsGetSchedule((String)szComputerName, ref bScanBoot, ref iScanPriority, ref bScanFull, ref iDay, ref iTime, ref iDuration, ref iSchedulingInfo);
                // A failed read is only logged. The schedule is then sent with the zero and false
                // defaults set above.
                if (iRet != 0)
                {
                    WHSGlobal.LogMessageToFile("Error during communication (whsGetSchedule) with " + (String)szComputerName + " : " + iRet.ToString());
                }

                // set schedule to now
                iRet = WHSGlobal.whsScheduleTask((String)szComputerName, iScanPriority, bScanFull, iDay, WHSGlobal.WHS_SCHED_NOW, 0, iSchedulingInfo);
                if (iRet != 0)
                {
                    WHSGlobal.LogMessageToFile("Error during communication (whsScheduleTask) with " + (String)szComputerName + " : " + iRet.ToString());
                }
            }
            catch (System.Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        #endregion

        /// <summary>
        /// Runs on the UI thread through BeginInvoke, with a snapshot from a status worker. It
        /// finds the row whose first sub-item equals the computer name, writes each cell only when
        /// its value differs and calls Update once if anything changed. It then re-evaluates the
        /// toolbar buttons from the current selection.
        /// </summary>
        private void UpdateUI(object o, ComputerInfoEvents e)
        {
            int currentIndex = -1;
            try
            {
                Boolean bFound = false;

                lock (m_ListViewLock)
                {
                    // update online and licensing stats
                    bool bItemChanged = false;
                    foreach (ListViewItem item in m_ListView.Items)
                    {
                        int iListImageIndex = -1;
                        // Rows are matched by name, so the sorted display order does not matter
                        // here.
                        if (item.SubItems[0].Text == e.sComputer.ComputerName)
                        {
                            bFound = true;
                            // Sub-items 3, 4, 7 and 8 hold the product version, VPS version, GUID
                            // and IP address; 7 and 8 have no visible column.
                            if (item.SubItems[3].Text != e.sComputer.wszVersion)
                            {
                                item.SubItems[3].Text = e.sComputer.wszVersion;
                                bItemChanged = true;
                            }

                            if (item.SubItems[4].Text != e.sComputer.wszVpsVersion)
                            {
                                item.SubItems[4].Text = e.sComputer.wszVpsVersion;
                                bItemChanged = true;
                            }

                            // Local expiration time used for the date text in the online branch
                            // below.
                            DateTime dt0 = new DateTime(1970, 1, 1);
                            dt0 = dt0.AddSeconds((double)e.sComputer.iExpiration);
                            dt0 = dt0.ToLocalTime();

                            if (item.SubItems[7].Text != e.sComputer.wszGuid)
                            {
                                item.SubItems[7].Text = e.sComputer.wszGuid;
                                bItemChanged = true;
                            }

                            if (item.SubItems[8].Text != e.sComputer.IPAddress)
                            {
                                item.SubItems[8].Text = e.sComputer.IPAddress;
                                bItemChanged = true;
                            }

                            // Offline: the protection and expiration cells show the unknown label,
                            // the protection icon becomes Unknown and the row text switches to the
                            // disabled color.
                            if (e.sComputer.IsOnline == 0)
                            {
                                // new disabled state
                                if (item.SubItems[5].Text != m_strUnknown)
                                {
                                    item.SubItems[5].Text = m_strUnknown;
                                    bItemChanged = true;
                                }
                                if (item.SubItems[6].Text != m_strUnknown)
                                {
                                    item.SubItems[6].Text = m_strUnknown;
                                    bItemChanged = true;
                                }

                                if (((FancyListView.ImageSubItem)item.SubItems[5]).ImageIndex != (int)SummaryIcon.Unknown)
                                {
                                    ((FancyListView.ImageSubItem)item.SubItems[5]).ImageIndex = (int)SummaryIcon.Unknown;
                                    bItemChanged = true;
                                }

                                if (item.ForeColor != CommonSettings.FancyListViewDisabledItemTextColor)
                                {
                                    item.ForeColor = CommonSettings.FancyListViewDisabledItemTextColor;
                                    bItemChanged = true;
                                }
                            }
                            else
                            {
                                // Online: -1 clears the VPS icon, unless the definitions are old,
                                // in which case it shows Warning.
                                iListImageIndex = -1;
                                if (e.sComputer.bOldVPS == true)
                                {
                                    iListImageIndex = (int)SummaryIcon.Warning;
                                }
                                if (((FancyListView.ImageSubItem)item.SubItems[4]).ImageIndex != iListImageIndex)
                                {
                                    ((FancyListView.ImageSubItem)item.SubItems[4]).ImageIndex = iListImageIndex;
                                    bItemChanged = true;
                                }

                                // Resident shields show Active with the Good icon; otherwise the
                                // cell shows Off with the Error icon.
                                if (e.sComputer.bResident == true)
                                {
                                    if (item.SubItems[5].Text != m_strActive)
                                    {
                                        item.SubItems[5].Text = m_strActive;
                                        bItemChanged = true;
                                    }
                                    if (((FancyListView.ImageSubItem)item.SubItems[5]).ImageIndex != (int)SummaryIcon.Good)
                                    {
                                        ((FancyListView.ImageSubItem)item.SubItems[5]).ImageIndex = (int)SummaryIcon.Good;
                                        bItemChanged = true;
                                    }
                                }
                                else
                                {
                                    if (item.SubItems[5].Text != m_strOff)
                                    {
                                        item.SubItems[5].Text = m_strOff;
                                        bItemChanged = true;
                                    }
                                    if (((FancyListView.ImageSubItem)item.SubItems[5]).ImageIndex != (int)SummaryIcon.Error)
                                    {
                                        ((FancyListView.ImageSubItem)item.SubItems[5]).ImageIndex = (int)SummaryIcon.Error;
                                        bItemChanged = true;
                                    }
                                }

                                // license expiration
                                if (e.sComputer.iExpiration == 0)
                                {
                                    // An expiration of 0 is shown as the unknown label with a
                                    // Warning icon.
                                    if (item.SubItems[6].Text != m_strUnknown)
                                    {
                                        item.SubItems[6].Text = m_strUnknown;
                                        bItemChanged = true;
                                    }
                                    if (((FancyListView.ImageSubItem)item.SubItems[6]).ImageIndex != (int)SummaryIcon.Warning)
                                    {
                                        ((FancyListView.ImageSubItem)item.SubItems[6]).ImageIndex = (int)SummaryIcon.Warning;
                                        bItemChanged = true;
                                    }
                                }
                                else
                                {
                                    // The warning starts 21 days before the local expiration time.
                                    // Example: a license expiring in 10 days puts now past the
                                    // threshold and shows Warning; one expiring in 30 days leaves
                                    // the icon cleared.
                                    DateTime dt1 = new DateTime(1970, 1, 1);
                                    dt1 = dt1.AddSeconds((double)e.sComputer.iExpiration);
                                    dt1 = dt0.ToLocalTime();
                                    dt1 = dt1.AddDays(-21);
                                    iListImageIndex = -1;
                                    if (DateTime.Now > dt1)
                                    {
                                        iListImageIndex = (int)SummaryIcon.Warning;
                                    }
                                    if (((FancyListView.ImageSubItem)item.SubItems[6]).ImageIndex != iListImageIndex)
                                    {
                                        ((FancyListView.ImageSubItem)item.SubItems[6]).ImageIndex = iListImageIndex;
                                        bItemChanged = true;
                                    }

                                    if (item.SubItems[6].Text != dt0.ToShortDateString())
                                    {
                                        item.SubItems[6].Text = dt0.ToShortDateString();
                                        bItemChanged = true;
                                    }
                                }
                                
                                // Online rows switch back to the normal window text color.
                                if (item.ForeColor != System.Drawing.SystemColors.WindowText)
                                {
                                    item.ForeColor = System.Drawing.SystemColors.WindowText;
                                    bItemChanged = true;
                                }
                            }
                            
                            // main icon
                            iListImageIndex = (int)ListIcon.Good;
                            // Row icon precedence: Good by default, Offline when offline, and
                            // AtRisk when infected regardless of the rest. The worker clears
                            // bInfected for offline entries.
                            if (e.sComputer.IsOnline == 0)
                            {
                                iListImageIndex = (int)ListIcon.Offline;
                            }
                            if (e.sComputer.bInfected == true)
                            {
                                iListImageIndex = (int)ListIcon.AtRisk;
                            }
                            if (item.ImageIndex != iListImageIndex)
                            {
                                item.ImageIndex = iListImageIndex;
                                bItemChanged = true;
                            }

                        }
                    }
                    // A single Update call repaints after all the cell changes.
                    if (bItemChanged == true)
                    {
                        m_ListView.Update();
                    }

                    // update current selection
                    foreach (ListViewItem item in m_ListView.SelectedItems)
                    {
                        // When several rows are selected, the last one enumerated decides the
                        // index.
                        currentIndex = Convert.ToInt32(item.SubItems[(int)ListItem.TagNumber].Text);
                    }
                }

                // update toolbuttons
                {
                    try
                    {
                        // The Properties and history buttons follow the selected entry's online
                        // state. The list lock is taken only after the row lock has been released.
                        lock (m_ComputerList)
                        {
                            if (currentIndex != -1)
                            {
                                InternalComputerInfo i = (InternalComputerInfo)m_ComputerList[currentIndex];
                                m_propsButton.Enabled = i.IsOnline != 0;
                                m_historyButton.Enabled = i.IsOnline != 0;
                            }
                            else
                            {
                                m_propsButton.Enabled = false;
                                m_historyButton.Enabled = false;
                            }
                        }
                            
                    }
                    catch (Exception)
                    {
                        // problem when already on shutdown
                    }
                    // No matching row is found when the list was rebuilt between the worker
                    // posting this call and the call running.
                    if (bFound == false)
                    {
                        WHSGlobal.LogMessageToFile("Cannot find entry for " + e.sComputer.ComputerName);
                    }
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }

            return;
        }

        /// <summary>
        /// Rebuilds the list from scratch on the UI thread. It clears rows and entries, adds one
        /// row and entry per named client, appends the server as the last entry and queues a status
        /// worker for every entry. It is called from the first Paint and from Refresh through
        /// BeginInvoke.
        /// </summary>
        private void FillInternalStructures(object o, EventArgs e)
        {
            // The buttons are disabled because the selection and the current index are discarded.
            m_propsButton.Enabled = false;
            m_historyButton.Enabled = false;
            lock (m_ListViewLock)
            {
                m_ListView.Items.Clear();
            }
            lock (m_ComputerList)
            {
                // erase old data
                m_ComputerList.Clear();
                m_iCurrentIndex = -1;
            }

            // index mirrors each entry's position in m_ComputerList. Rows and entries are appended
            // in the same order, so the TagNumber text equals the ArrayList index. Example: two
            // named clients get 0 and 1, and the server gets 2.
            int index = 0;

            WHSAPI.WHSInfoClass whsinfo = new WHSAPI.WHSInfoClass();
            Array WHSComputerList = whsinfo.GetClientComputerInfo();

            foreach (WHSAPI.IComputerInfo i in WHSComputerList)
            {
                // Clients with an empty name get neither a row nor an entry, and they do not
                // advance the index.
                if (i.ComputerName != "")
                {
                    ListViewItem lvi = new ListViewItem(i.ComputerName);

                    lvi.SubItems.Add(FancyListView.AddSubItem(i.Description));
                    // The OS cell comes from GetOSNameInternal, so unmatched version numbers give
                    // an empty cell.
                    lvi.SubItems.Add(FancyListView.AddSubItem(GetOSNameInternal(i.OSMajorNumber, i.OSMinorNumber)));
                    // Sub-items 3 to 7 start empty and are filled later by UpdateUI.
                    lvi.SubItems.Add(FancyListView.AddSubItem(""));
                    lvi.SubItems.Add(FancyListView.AddSubItem(""));
                    lvi.SubItems.Add(FancyListView.AddSubItem(""));
                    lvi.SubItems.Add(FancyListView.AddSubItem(""));
                    lvi.SubItems.Add(FancyListView.AddSubItem(""));
                    lvi.SubItems.Add(FancyListView.AddSubItem(i.IPAddress));
                    lvi.SubItems.Add(FancyListView.AddSubItem(index.ToString()));

                    // New rows start with the offline icon and disabled text until the first
                    // status result arrives.
                    lvi.ImageIndex = (int)ListIcon.Offline;

                    index++;

                    InternalComputerInfo entry = new InternalComputerInfo();

                    // store web service info
                    entry.ComputerName = i.ComputerName;
                    entry.Description = i.Description;
                    entry.IPAddress = i.IPAddress;
                    entry.OSMajorNumber = i.OSMajorNumber;
                    entry.OSMinorNumber = i.OSMinorNumber;

                    entry.bResident = false;
                    entry.dwProduct = 0;
                    entry.sProduct = "";
                    entry.iExpiration = 0;
                    // A client's initial online state comes from the server's list; the status
                    // worker later confirms or clears it.
                    entry.IsOnline = i.IsOnline;
                    entry.wszGuid = "";
                    entry.wszVersion = "";
                    entry.wszVpsDate = "";
                    entry.wszVpsVersion = "";
                    entry.bServer = false;
                    entry.bOldVPS = false;
                    entry.bLogGetStatusError = true;

                    // add new entry
                    lock (m_ComputerList)
                    {
                        m_ComputerList.Add(entry);
                    }

                    lock (m_ListViewLock)
                    {
                        lvi.ForeColor = CommonSettings.FancyListViewDisabledItemTextColor;

                        // add to list
                        m_ListView.Items.Add(lvi);
                    }
                }
            }

            //////////////////////////////////////////////////////////////////
            // add server info
            //////////////////////////////////////////////////////////////////
            StringBuilder sServerName = new StringBuilder(WHSGlobal.MAX_PATH);
            StringBuilder sServerDescription = new StringBuilder(WHSGlobal.MAX_PATH);
            StringBuilder sServerIPAddress = new StringBuilder(WHSGlobal.MAX_PATH);
            Int32 iServerOSMajor = 0;
            Int32 iServerOSMinor = 0;
            
            // A failure here is only logged. A server row and entry are still added from whatever
            // the buffers hold.
            UInt32 iRet = WHSGlobal.whsGetServerInfo(sServerName, sServerDescription, ref iServerOSMajor, ref iServerOSMinor, sServerIPAddress);
            if (iRet != 0)
            {
                WHSGlobal.LogMessageToFile("Error during communication (whsGetServerInfo) : " + iRet.ToString());
            }

            ListViewItem lvi0 = new ListViewItem(sServerName.ToString());

            lvi0.SubItems.Add(FancyListView.AddSubItem(sServerDescription.ToString()));
            lvi0.SubItems.Add(FancyListView.AddSubItem("Windows Home Server"));
            lvi0.SubItems.Add(FancyListView.AddSubItem(""));
            lvi0.SubItems.Add(FancyListView.AddSubItem(""));
            lvi0.SubItems.Add(FancyListView.AddSubItem(""));
            lvi0.SubItems.Add(FancyListView.AddSubItem(""));
            lvi0.SubItems.Add(FancyListView.AddSubItem(""));
            lvi0.SubItems.Add(FancyListView.AddSubItem(sServerIPAddress.ToString()));
            lvi0.SubItems.Add(FancyListView.AddSubItem(index.ToString()));

            lvi0.ImageIndex = (int)ListIcon.Offline;

            index++;

            // store web service info
            InternalComputerInfo entry0 = new InternalComputerInfo();

            entry0.ComputerName = sServerName.ToString();
            entry0.Description = sServerDescription.ToString();
            entry0.IPAddress = sServerIPAddress.ToString();
            entry0.OSMajorNumber = (UInt32)iServerOSMajor;
            entry0.OSMinorNumber = (UInt32)iServerOSMinor;

            entry0.bResident = false;
            entry0.dwProduct = 0;
            entry0.sProduct = "";
            entry0.iExpiration = 0;
            // The server entry starts offline. bServer lets the status worker mark it online after
            // a successful call, since it has no online flag from the client list.
            entry0.IsOnline = 0;
            entry0.wszGuid = "";
            entry0.wszVersion = "";
            entry0.wszVpsDate = "";
            entry0.wszVpsVersion = "";
            entry0.bServer = true;
            entry0.bOldVPS = false;
            entry0.bLogGetStatusError = true;

            // add new entry
            lock (m_ComputerList)
            {
                m_ComputerList.Add(entry0);
            }

            lock (m_ListViewLock)
            {
                lvi0.ForeColor = CommonSettings.FancyListViewDisabledItemTextColor;

                // add to list
                m_ListView.Items.Add(lvi0);
            }
            
            //////////////////////////////////////////////////////////////////
            // server info done
            //////////////////////////////////////////////////////////////////

            lock (m_ComputerList)
            {
                // Every entry, including the server, gets a status worker, and each worker finds
                // its entry by name.
                foreach (InternalComputerInfo i in m_ComputerList)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(FillInternalInfoWorkThread), i.ComputerName);
                }
            }
        }

        /// <summary>
        /// Builds the panel, toolbar, shared labels, list view, image list, context menu and
        /// columns, all on the calling thread. Any exception is logged, which can leave the tab
        /// partly built.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                m_tabControl = new System.Windows.Forms.Panel();

                // size
                m_tabControl.Width = m_width;
                m_tabControl.Height = m_height;
                m_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
                // The Paint handler performs the deferred start in Control_Paint.
                m_tabControl.Paint += new System.Windows.Forms.PaintEventHandler(Control_Paint);

                // toolbar
                m_topBar = new ConsoleToolBar();
                m_topBar.BackColor = CommonSettings.ConsoleBackgroundColor;
                m_topBar.Dock = System.Windows.Forms.DockStyle.Top;

                // top bar
                String szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_propsButton, "&Properties");
                m_propsButton = new ConsoleToolBarButton(szRes1);
                m_propsButton.Image = Properties.Resources.properties.ToBitmap();
                m_propsButton.Click += new EventHandler(propsButton_Click);
                // Properties and history stay disabled until an online entry is selected.
                m_propsButton.Enabled = false;
                m_topBar.Items.Add(m_propsButton);

                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_historyButton, "Scan &history");
                m_historyButton = new ConsoleToolBarButton(szRes1);
                m_historyButton.Image = Properties.Resources.histor.ToBitmap();
                m_historyButton.Click += new EventHandler(historyButton_Click);
                m_historyButton.Enabled = false;
                m_topBar.Items.Add(m_historyButton);

                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_refreshButton, "&Refresh");
                m_refreshButton = new ConsoleToolBarButton(szRes1);
                m_refreshButton.Image = Properties.Resources.refresh.ToBitmap();
                m_refreshButton.Click += new EventHandler(refreshButton_Click);
                m_refreshButton.Enabled = true;
                m_topBar.Items.Add(m_refreshButton);

                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_scanallButton, "Sca&n all");
                m_scanallButton = new ConsoleToolBarButton(szRes1);
                m_scanallButton.Image = Properties.Resources.scan.ToBitmap();
                m_scanallButton.Click += new EventHandler(scanallButton_Click);
                m_scanallButton.Enabled = true;
                m_topBar.Items.Add(m_scanallButton);

                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_licensingButton, "&Licensing");
                m_licensingButton = new ConsoleToolBarButton(szRes1);
                m_licensingButton.Image = Properties.Resources.licence.ToBitmap();
                m_licensingButton.Click += new EventHandler(licensingButton_Click);
                m_licensingButton.Enabled = true;
                m_topBar.Items.Add(m_licensingButton);

                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_startVelrarenButton, "Start main &avast console");
                m_startAvastButton = new ConsoleToolBarButton(szRes1);
                m_startAvastButton.Image = Properties.Resources.avast.ToBitmap();
                m_startAvastButton.Click += new EventHandler(startAvastButton_Click);
                m_startAvastButton.Enabled = true;
                m_startAvastButton.Alignment = ToolStripItemAlignment.Right;
                m_topBar.Items.Add(m_startAvastButton);

                // context menu labels
                m_strTurnOnShields = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ToolStripMenuItemTurnOnShields, "&Turn on Shields");
                m_strTurnOffShields = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ToolStripMenuItemTurnOffShields, "&Turn off Shields");

                // m_strUnknown is set here, during construction, before any Paint can queue a
                // status worker that compares against it.
                m_strActive = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_StateActive, "Active");
                m_strOff = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_StateOff, "Off");
                m_strUnknown = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_StateUnknown, "unknown");

                ///// main list view /////
                m_ListView = new FancyListView();
                m_ListView.Dock = System.Windows.Forms.DockStyle.Fill;

                // set up listview
                m_ListView.UseCompatibleStateImageBehavior = false;

                // set up view
                m_ListView.View = System.Windows.Forms.View.Details;
                m_ListView.MouseClick += new System.Windows.Forms.MouseEventHandler(listView_MouseClick);
                // Reading Handle creates the window handle now; the BeginInvoke calls on
                // m_ListView need it to exist.
                IntPtr forceCreationOfHandle = m_ListView.Handle;

                //// ICONS
                m_imageList = new ImageList();
                m_imageList.ColorDepth = ColorDepth.Depth32Bit;
                m_imageList.ImageSize = CommonSettings.ListViewImageSize;

                //// ICONS
                m_imageList.Images.Add(Properties.Resources.comp);
                // The order of these seven additions fixes the indexes used by ListIcon and
                // SummaryIcon. The first image is index 0 (Offline), the second is 1, and so on to
                // the seventh at 6 (AtRisk). Inserting an image shifts every later index.
                m_imageList.Images.Add(Properties.Resources.compg);
                m_imageList.Images.Add(Properties.Resources.status_atrisk_32);
                m_imageList.Images.Add(CommonSettings.GreenIcon32);
                m_imageList.Images.Add(CommonSettings.RedIcon32);
                m_imageList.Images.Add(CommonSettings.GrayIcon32);
                m_imageList.Images.Add(Properties.Resources.compr);

                m_ListView.SmallImageList = m_imageList;
                // The image list's handle is also created up front.
                IntPtr forceCreationOfHandle2 = m_imageList.Handle;
                // END OF ICONS

                m_ListView.ContextMenuStrip = new ContextMenuStrip();

                ///// context menu /////
                this.m_contextMenuStrip = new ContextMenuStrip();
                this.m_ToolStripMenuItemUpdateNow = new ToolStripMenuItem();
                this.m_ToolStripMenuItemTurnOnOffShields = new ToolStripMenuItem();
                this.m_ToolStripMenuItemScanNow = new ToolStripMenuItem();
                this.m_ToolStripMenuItemProperties = new ToolStripMenuItem();
                this.m_ToolStripMenuItemViewHistory = new ToolStripMenuItem();
                // This menu is not assigned to the list view. listView_MouseClick shows it, and
                // contextMenuStrip_Opening sets the state of its items each time it opens.
                this.m_contextMenuStrip.Items.AddRange(new ToolStripItem[] { m_ToolStripMenuItemProperties, m_ToolStripMenuItemViewHistory, m_ToolStripMenuItemTurnOnOffShields, m_ToolStripMenuItemUpdateNow, m_ToolStripMenuItemScanNow });
                this.m_contextMenuStrip.Name = "avast! main contextMenuStrip";
                this.m_contextMenuStrip.Size = new System.Drawing.Size(100, 48);
                this.m_contextMenuStrip.Opening += new CancelEventHandler(contextMenuStrip_Opening);
                this.m_contextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip_Click);

                this.m_ToolStripMenuItemProperties.Name = "avast!_main_1";
                this.m_ToolStripMenuItemProperties.Size = new System.Drawing.Size(99, 22);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ToolStripMenuItemScheduleScan, "&Properties");
                this.m_ToolStripMenuItemProperties.Text = szRes1;
                this.m_ToolStripMenuItemProperties.Image = Properties.Resources.properties2.ToBitmap();

                this.m_ToolStripMenuItemViewHistory.Name = "avast!_main_2";
                this.m_ToolStripMenuItemViewHistory.Size = new System.Drawing.Size(99, 22);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ToolStripMenuItemViewHistory, "&View scan history");
                this.m_ToolStripMenuItemViewHistory.Text = szRes1;
                this.m_ToolStripMenuItemViewHistory.Image = Properties.Resources.history.ToBitmap();

                this.m_ToolStripMenuItemUpdateNow.Name = "avast!_main_3";
                this.m_ToolStripMenuItemUpdateNow.Size = new System.Drawing.Size(99, 22);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ToolStripMenuItemUpdateNow, "&Update VPS");
                this.m_ToolStripMenuItemUpdateNow.Text = szRes1;
                // Update VPS starts disabled; the Opening handler enables it for online entries.
                this.m_ToolStripMenuItemUpdateNow.Enabled = false;
                this.m_ToolStripMenuItemUpdateNow.Image = Properties.Resources.update.ToBitmap();

                this.m_ToolStripMenuItemTurnOnOffShields.Name = "avast!_main_4";
                this.m_ToolStripMenuItemTurnOnOffShields.Size = new System.Drawing.Size(99, 22);
                this.m_ToolStripMenuItemTurnOnOffShields.Text = m_strTurnOnShields;
                this.m_ToolStripMenuItemTurnOnOffShields.Image = Properties.Resources.shieldon.ToBitmap();

                this.m_ToolStripMenuItemScanNow.Name = "avast!_main_5";
                this.m_ToolStripMenuItemScanNow.Size = new System.Drawing.Size(99, 22);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ToolStripMenuItemScanNow, "Run a &Scan");
                this.m_ToolStripMenuItemScanNow.Text = szRes1;
                this.m_ToolStripMenuItemScanNow.Image = Properties.Resources.scan2.ToBitmap();

                ///// define columns /////
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_Name, "Name");
                // The seven visible columns map to sub-items 0 to 6. Sub-items 7 to 9 carry the
                // GUID, the IP address and the list index, with no column.
                this.m_ListView.Columns.Add(szRes1, 150);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_Description, "Description");
                this.m_ListView.Columns.Add(szRes1, 190);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_OperatingSystem, "Operating System");
                this.m_ListView.Columns.Add(szRes1, 150);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_velraren_version, "Avast! version");
                this.m_ListView.Columns.Add(szRes1, 130);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_vps_version, "VPS version");
                this.m_ListView.Columns.Add(szRes1, 140);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_Protection, "Protection status");
                this.m_ListView.Columns.Add(szRes1, 100);
                szRes1 = WHSGlobal.GetResourceByID(WHSGlobal.IDS_MainForm_ListView_Column_Expiration, "License Expiration");
                this.m_ListView.Columns.Add(szRes1, 85);

                // Ascending sort reorders rows by name, which is why each row carries its list
                // index in TagNumber.
                m_ListView.Sorting = System.Windows.Forms.SortOrder.Ascending;

                // main view
                this.m_ListView.Name = "ComputerSummaryListView";
                this.m_ListView.TabIndex = 0;

                m_ListView.UseCompatibleStateImageBehavior = false;

                // handle item selection
                m_ListView.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);

                // handle item double click
                m_ListView.DoubleClick += new EventHandler(listView_DoubleClicked);

                // add to controls collections
                m_tabControl.Controls.Add(m_ListView);
                // The Fill list is added before the Top toolbar. WinForms docks later-added
                // controls first, so the toolbar takes its strip and the list fills what remains.
                m_tabControl.Controls.Add(m_topBar);

            }
            catch (System.Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Recomputes m_iCurrentIndex from the selected row's TagNumber. Properties and history are
        /// enabled only for an online entry, and both are disabled when nothing is selected. Any
        /// exception resets the index and disables both buttons.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                m_iCurrentIndex = -1;
                lock (m_ListViewLock)
                {
                    ListView.SelectedListViewItemCollection selectedItems = m_ListView.SelectedItems;

                    // These count-based values are overwritten below once the entry has been
                    // looked up.
                    m_propsButton.Enabled = selectedItems.Count != 0;
                    m_historyButton.Enabled = selectedItems.Count != 0;

                    foreach (ListViewItem item in selectedItems)
                    {
                        m_iCurrentIndex = Convert.ToInt32(item.SubItems[(int)ListItem.TagNumber].Text);
                    }
                }

                lock (m_ComputerList)
                {
                    if (m_iCurrentIndex != -1)
                    {
                        InternalComputerInfo i = (InternalComputerInfo)m_ComputerList[m_iCurrentIndex];
                        m_propsButton.Enabled = i.IsOnline != 0;
                        m_historyButton.Enabled = i.IsOnline != 0;
                    }
                    else
                    {
                        m_propsButton.Enabled = false;
                        m_historyButton.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
                m_iCurrentIndex = -1;
                m_propsButton.Enabled = false;
                m_historyButton.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// Opens the settings dialog for the selected entry when it has both a name and a GUID. The
        /// status worker leaves the GUID empty for offline computers, so double-clicking one of
        /// them only writes a log line.
        /// </summary>
        private void listView_DoubleClicked(object sender, EventArgs e)
        {
            try
            {
                InternalComputerInfo i;
                String szComputerName = "";
                String szGuid = "";
                String szProduct = "";

                if (m_iCurrentIndex == -1)
                {
                    return;
                }
                // Fields are copied under the lock and the dialog opens after the lock is
                // released, so workers are not blocked while it is shown.
                lock (m_ComputerList)
                {
                    i = (InternalComputerInfo)m_ComputerList[m_iCurrentIndex];
                    szComputerName = i.ComputerName;
                    szGuid = i.wszGuid;
                    szProduct = i.sProduct;
                }

                if (szComputerName == "" || szGuid == "")
                {
                    String szError = "Incorrect parameters for ComputerName or Guid:\r\nComputerName: " + szComputerName + "\r\nGUID: " + szGuid;
                    WHSGlobal.LogMessageToFile(szError);
                    return;
                }
                ShowSettingsForm(szComputerName, szGuid, szProduct);
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// A right-click opens the context menu only when an entry is selected. The cursor position
        /// is converted to list coordinates before Show.
        /// </summary>
        private void listView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right && m_iCurrentIndex != -1)
                {
                    // Show the context menu.
                    lock (m_ListViewLock)
                    {
                        System.Drawing.Point controlMousePosition = m_ListView.PointToClient(System.Windows.Forms.Control.MousePosition);
                        m_contextMenuStrip.Show(m_ListView, controlMousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Before the menu opens, the shield item's text and image are chosen from the entry's
        /// resident state, and each item is enabled only when the entry is online.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                InternalComputerInfo i;
                bool bState = false;
                int iOnline = 0;

                if (m_iCurrentIndex != -1)
                {
                    lock (m_ComputerList)
                    {
                        i = (InternalComputerInfo)m_ComputerList[m_iCurrentIndex];
                        bState = i.bResident;
                        iOnline = i.IsOnline;
                    }

                    if (bState == false)
                    {
                        m_ToolStripMenuItemTurnOnOffShields.Text = m_strTurnOnShields;
                        m_ToolStripMenuItemTurnOnOffShields.Image = Properties.Resources.shieldon.ToBitmap();
                    }
                    else
                    {
                        m_ToolStripMenuItemTurnOnOffShields.Text = m_strTurnOffShields;
                        m_ToolStripMenuItemTurnOnOffShields.Image = Properties.Resources.shieldoff.ToBitmap();
                    }

                    m_ToolStripMenuItemProperties.Enabled = iOnline != 0;
                    m_ToolStripMenuItemViewHistory.Enabled = iOnline != 0;
                    m_ToolStripMenuItemUpdateNow.Enabled = iOnline != 0;
                    m_ToolStripMenuItemScanNow.Enabled = iOnline != 0;
                    m_ToolStripMenuItemTurnOnOffShields.Enabled = iOnline != 0;
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Dispatches the clicked menu item for the selected entry, after copying its fields under
        /// the lock.
        /// </summary>
        private void contextMenuStrip_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                InternalComputerInfo i;
                String szComputerName = "";
                String szGuid = "";
                String szProduct = "";
                bool bResident = false;

                if (m_iCurrentIndex == -1)
                {
                    return;
                }

                lock (m_ComputerList)
                {
                    i = (InternalComputerInfo)m_ComputerList[m_iCurrentIndex];
                    szComputerName = i.ComputerName;
                    szGuid = i.wszGuid;
                    szProduct = i.sProduct;
                    bResident = i.bResident;
                }

                // Offline or not yet refreshed entries have an empty GUID, so every menu action,
                // including scan and history, stops here for them.
                if (szComputerName == "" || szGuid == "")
                {
                    String szError = "Incorrect parameters for ComputerName or Guid:\r\nComputerName: " + szComputerName + "\r\nGUID: " + szGuid;
                    WHSGlobal.LogMessageToFile(szError);
                    return;
                }

                if (e.ClickedItem == m_ToolStripMenuItemUpdateNow)
                {
                    // whsUpdate runs synchronously on the UI thread under a wait cursor. Success
                    // queues a status worker so the row picks up the new state.
                    Cursor oldCursor = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    UInt32 iRet = WHSGlobal.whsUpdate(szComputerName, false);
                    Cursor.Current = oldCursor;
                    if (iRet != 0)
                    {
                        WHSGlobal.LogMessageToFile("Error during communication (whsUpdate) with " + szComputerName + " : " + iRet.ToString());
                        String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ErrorCommunication, "Error during communication with");
                        QMessageBox.Show(szRes + " " + szComputerName + "; whsUpdate : " + iRet.ToString(), "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(FillInternalInfoWorkThread), szComputerName);
                    }
                }

                if (e.ClickedItem == m_ToolStripMenuItemTurnOnOffShields)
                {
                    // The request is the opposite of the current state. Example: bResident false
                    // asks whsStartStopResident to start the shields (true); bResident true asks
                    // it to stop them (false).
                    bool bStatus = false;
                    if (bResident == false)
                    {
                        bStatus = true;
                    }

                    Cursor oldCursor = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    UInt32 iRet = WHSGlobal.whsStartStopResident(szComputerName, bStatus);
                    Cursor.Current = oldCursor;

                    if (iRet != 0)
                    {
                        // ERROR_INVALID_PASSWORD is shown to the user as the password-protected case
                        // with its own message. All other non-zero codes get the generic
                        // communication error.
                        if (iRet == WHSGlobal.ERROR_INVALID_PASSWORD)
                        {
                            // wrong password
                            String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_ShieldsPasswordProtected, "The Shields could not be stopped because avast! configuration changes on the machine are password protected.\nPlease stop the Shields locally.");
                            QMessageBox.Show(szRes, "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ErrorCommunication, "Error during communication with");
                            QMessageBox.Show(szRes + " " + szComputerName + "; whsStartStopResident - " + bStatus.ToString() + " : " + iRet.ToString(), "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Each failure is logged with the requested state and the returned code,
                        // after the message box closes.
                        WHSGlobal.LogMessageToFile("Error during communication (whsStartStopResident " + bStatus.ToString() + ") with " + szComputerName + " : " + iRet.ToString());
                    }
                    else
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(FillInternalInfoWorkThread), szComputerName);
                    }
                }

                if (e.ClickedItem == m_ToolStripMenuItemScanNow)
                {
                    String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ScanConfirmation, "This command will schedule a scan for this computer.\nThe scan can take a considerable amount of time.\n\nAre you sure?");
                    DialogResult res = QMessageBox.Show(szRes, "Avast! WHS Edition", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (res == DialogResult.Yes)
                    {
                        // The scan request runs on a worker. The information message appears right
                        // after queuing, before that request has finished.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(ScanWorkThread), szComputerName);
                        szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ScanInfo, "The scan has been scheduled and will start in a few moments.\nMore info can be found in the Scan History window.");
                        QMessageBox.Show(szRes, "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                if (e.ClickedItem == m_ToolStripMenuItemProperties)
                {
                    ShowSettingsForm(szComputerName, szGuid, szProduct);
                }

                if (e.ClickedItem == m_ToolStripMenuItemViewHistory)
                {
                    ShowHistoryForm(szComputerName);
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Uses the same lookup and name-and-GUID check as the double-click handler, and does
        /// nothing when no entry is selected.
        /// </summary>
        private void propsButton_Click(object sender, EventArgs e)
        {
            try
            {
                InternalComputerInfo i;
                String szComputerName = "";
                String szGuid = "";
                String szProduct = "";

                if (m_iCurrentIndex != -1)
                {
                    lock (m_ComputerList)
                    {
                        i = (InternalComputerInfo)m_ComputerList[m_iCurrentIndex];
                        szComputerName = i.ComputerName;
                        szGuid = i.wszGuid;
                        szProduct = i.sProduct;
                    }

                    if (szComputerName == "" || szGuid == "")
                    {
                        String szError = "propsButton_Click:Incorrect parameters for ComputerName or Guid:\r\nComputerName: " + szComputerName + "\r\nGUID: " + szGuid;
                        WHSGlobal.LogMessageToFile(szError);
                        return;
                    }

                    ShowSettingsForm(szComputerName, szGuid, szProduct);
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Refresh runs here on the UI thread, so its server query blocks the UI. The rebuild it
        /// may post through BeginInvoke is queued, not run inline, and happens after this handler
        /// returns.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                Refresh(null);
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Confirms once, then queues one scan worker per entry marked online, including the server
        /// when it is online. Entries are read under the lock, but the remote calls run on the
        /// workers.
        /// </summary>
        private void scanallButton_Click(object sender, EventArgs e)
        {
            try
            {
                String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ScanAllConfirmation, "This command will schedule a scan of all active computers.\n\nAre you sure?");
                DialogResult res = QMessageBox.Show(szRes, "Avast! WHS Edition", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (res == DialogResult.Yes)
                {
                    lock (m_ComputerList)
                    {
                        foreach (InternalComputerInfo i in m_ComputerList)
                        {
                            if (i.IsOnline != 0)
                            {
                                ThreadPool.QueueUserWorkItem(new WaitCallback(ScanWorkThread), i.ComputerName);
                            }
                        }
                    }
                    szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ScanAllInfo, "A scan of all active computers has been scheduled and will start in a few moments.\nMore info can be found in the Scan History window of each of the machines.");
                    QMessageBox.Show(szRes, "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Needs only a non-empty name, unlike Properties, which also needs a GUID.
        /// </summary>
        private void historyButton_Click(object sender, EventArgs e)
        {
            try
            {
                InternalComputerInfo i;
                String szComputerName = "";

                if (m_iCurrentIndex != -1)
                {
                    lock (m_ComputerList)
                    {
                        i= (InternalComputerInfo)m_ComputerList[m_iCurrentIndex];
                        szComputerName = i.ComputerName;
                    }

                    if (szComputerName == "")
                    {
                        String szError = "historyButton_Click:Incorrect parameter for ComputerName\r\nComputerName: " + szComputerName;
                        WHSGlobal.LogMessageToFile(szError);
                        return;
                    }
                    ShowHistoryForm(szComputerName);
                }
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Passes the names of online client computers to the modal licensing dialog; the server
        /// and offline computers are left out.
        /// </summary>
        private void licensingButton_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList al = new ArrayList();

                lock (m_ComputerList)
                {
                    foreach (InternalComputerInfo i in m_ComputerList)
                    {
                        // collect non-server and online computer names
                        if (i.bServer == false && i.IsOnline != 0)
                        {
                            al.Add(i.ComputerName);
                        }
                    }
                }
                
                Form form = new LicenseForm(al);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Builds the console executable's path from the program directory, adding a backslash only
        /// when the directory does not already end with one, then starts it.
        /// </summary>
        private void startAvastButton_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sPath = new StringBuilder(WHSGlobal.MAX_PATH);
                String szCommand = "";

                WHSGlobal.whsGetProgramDirectory(sPath);
                szCommand = sPath.ToString();

                if (szCommand[szCommand.Length - 1] != '\\')
                    szCommand += '\\';

                szCommand += "aswEnhcd.exe";

                System.Diagnostics.Process.Start(szCommand);
            }
            catch (Exception ex)
            {
                WHSGlobal.LogException(ex);
            }
            return;
        }

        /// <summary>
        /// Confirms that the computer answers a status call before opening the modal settings
        /// dialog. On failure it shows the code and queues a status worker, so the row reflects the
        /// failure.
        /// </summary>
        public void ShowSettingsForm(String szComputerName, String szGuid, String szProduct)
        {
            WHSGlobal.WHS_CLIENT_STATUS sStatus = new WHSGlobal.WHS_CLIENT_STATUS();
            UInt32 iRet = WHSGlobal.whsGetStatus(szComputerName, ref sStatus);
            if (iRet != 0)
            {
                String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ErrorCommunication, "Error during communication with");
                QMessageBox.Show(szRes + " " + szComputerName + ": " + iRet.ToString(), "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ThreadPool.QueueUserWorkItem(new WaitCallback(FillInternalInfoWorkThread), szComputerName);
                return;
            }

            Form form = new SettingsForm( szComputerName, szGuid, szProduct );
            form.ShowDialog();
        }

        /// <summary>
        /// Performs the same status check as ShowSettingsForm, then opens the modal history dialog.
        /// </summary>
        public void ShowHistoryForm(String szComputerName)
        {
            // Get status
            WHSGlobal.WHS_CLIENT_STATUS sStatus = new WHSGlobal.WHS_CLIENT_STATUS();
            UInt32 iRet = WHSGlobal.whsGetStatus(szComputerName, ref sStatus);
            if (iRet != 0)
            {
                String szRes = WHSGlobal.GetResourceByID(WHSGlobal.IDS_WHS_ErrorCommunication, "Error during communication with");
                QMessageBox.Show(szRes + " " + szComputerName + ": " + iRet.ToString(), "Avast! WHS Edition", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ThreadPool.QueueUserWorkItem(new WaitCallback(FillInternalInfoWorkThread), szComputerName);
                return;
            }

            Form form = new HistoryForm(szComputerName);
            form.ShowDialog();
        }

        /// <summary>
        /// Maps major and minor version numbers to a name. Major 5 with minor 1 gives Windows XP,
        /// and major 6 gives Windows Vista for any minor. Anything unmatched, such as major 5 with
        /// minor 3, or major 7, gives an empty string.
        /// </summary>
        public static string GetOSNameInternal(UInt32 OSMajorNumber, UInt32 OSMinorNumber)
        {
            String result = "";

            switch (OSMajorNumber)
            {
                case 3:
                    result = "Windows NT 3.51";
                    break;
                case 4:
                    result = "Windows NT 4.0";
                    break;
                case 5:

                    if (OSMinorNumber == 0)
                    {
                        result = "Windows 2000";
                    }
                    else if (OSMinorNumber == 1)
                    {
                        result = "Windows XP";
                    }

                    else if (OSMinorNumber == 2)
                    {
                        result = "Windows Server 2003";
                    }
                    break;
                case 6:
                    result = "Windows Vista";
                    break;
                default:
                    break;
            }

            return result;
        }
    }
}
