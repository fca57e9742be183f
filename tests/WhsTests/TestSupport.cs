using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.HomeServerConsoleTab.AvastTab;
using Xunit;

// The data file is named by one environment variable for the whole process, and the forms share
// one message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhsTests
{
    /// <summary>
    /// A data file in a folder of its own, which is also the log and program directory. It is made
    /// the current one for the native and SDK stand-ins.
    /// </summary>
    internal sealed class DataFile : IDisposable
    {
        public readonly string Dir;
        public readonly string Path;

        public DataFile(string body, string whsKeys = "RefreshInterval=0")
        {
            Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "whs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Path = System.IO.Path.Combine(Dir, "whsdata.ini");
            File.WriteAllText(Path, "[WHS]\nLogDirectory=" + Dir + "\nProgramDirectory=" + AppDomain.CurrentDomain.BaseDirectory
                + "\nHelpFile=" + Dir + "/help.chm\n" + whsKeys + "\n\n" + body);
            Environment.SetEnvironmentVariable("WHS_DATA_FILE", Path);
            QMessageBox.QueuedAnswers.Clear();
            QMessageBox.ShownTexts.Clear();
        }

        public string Text { get { return File.ReadAllText(Path); } }

        public string Log
        {
            get
            {
                string szLog = System.IO.Path.Combine(Dir, "velrarenWHS.log");
                return File.Exists(szLog) ? File.ReadAllText(szLog) : "";
            }
        }

        public void Replace(string oldText, string newText)
        {
            string szText = Text;
            Assert.Contains(oldText, szText);
            File.WriteAllText(Path, szText.Replace(oldText, newText));
        }

        /// <summary>
        /// A client section in the data file, online and protected unless keys say otherwise.
        /// </summary>
        public static string Computer(string name, string keys = "")
        {
            return "[Computer:" + name + "]\nDescription=" + name + " desk\nIPAddress=10.0.0.2\nOSMajor=5\nOSMinor=1\n" + keys
                + "\nOnline=1\nVersion=4.8\nVpsVersion=091214-0\nVpsDate=" + DateTime.Now.ToString("yyyy-MM-dd")
                + "\nResident=1\nProduct=2\nExpiration=" + UnixTime(DateTime.Now.AddDays(365)) + "\nGuid={guid-" + name + "}\n\n";
        }

        public static string Server(string keys = "")
        {
            return "[Server]\nName=SERVER\nDescription=Home server\nIPAddress=10.0.0.1\nOSMajor=5\nOSMinor=2\n" + keys
                + "\nOnline=1\nVersion=4.8\nVpsVersion=091214-0\nVpsDate=" + DateTime.Now.ToString("yyyy-MM-dd")
                + "\nResident=1\nProduct=3\nExpiration=" + UnixTime(DateTime.Now.AddDays(365)) + "\nGuid={guid-server}\n\n";
        }

        public static long UnixTime(DateTime local)
        {
            return (long)(local.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WHS_DATA_FILE", null);
        }
    }

    /// <summary>
    /// Private members of the project's own classes, reached as the program reaches them.
    /// </summary>
    internal static class Priv
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Flags).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Flags).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Flags).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// Runs the message loop until the condition holds or the time is up; answers the condition.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return condition();
        }

        /// <summary>
        /// Runs open, which shows a modal T; once it is up, inspect runs on it and it is closed.
        /// What inspect throws is thrown here after the dialog has gone.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> inspect) where T : Form
        {
            Exception failure = null;
            bool bSeen = false;
            EventHandler onIdle = null;
            onIdle = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        Application.Idle -= onIdle;
                        bSeen = true;
                        try { inspect((T)form); }
                        catch (Exception ex) { failure = ex; }
                        form.Close();
                        return;
                    }
                }
            };
            Application.Idle += onIdle;
            try { open(); }
            finally { Application.Idle -= onIdle; }
            if (failure != null)
                throw failure;
            Assert.True(bSeen, typeof(T).Name + " was not shown");
        }
    }

    /// <summary>
    /// The tab set up as its constructor does after the licence check, on a shown form, with its
    /// first paint raised and the first status of every machine shown.
    /// </summary>
    internal sealed class TabHarness : IDisposable
    {
        public readonly HomeServerTabExtender Tab;
        public readonly FancyListView List;
        private readonly Form m_host = new Form();

        public TabHarness()
        {
            // the constructor's licence check refuses and shows its message
            QMessageBox.QueuedAnswers.Enqueue(DialogResult.OK);
            Tab = new HomeServerTabExtender(800, 400, null);
            QMessageBox.ShownTexts.Clear();

            Priv.Set(Tab, "m_iCurrentIndex", -1);
            Priv.Set(Tab, "m_width", 800);
            Priv.Set(Tab, "m_height", 400);
            Priv.Call(Tab, "InitializeControls");

            m_host.Size = new System.Drawing.Size(900, 500);
            m_host.Controls.Add(Tab.TabControl);
            m_host.Show();
            Tab.TabControl.Refresh();
            List = Priv.Get<FancyListView>(Tab, "m_ListView");
            WaitForStatus();
        }

        /// <summary>
        /// Pumps until every row shows a fetched state.
        /// </summary>
        public void WaitForStatus()
        {
            Assert.True(Ui.PumpUntil(delegate
            {
                if (List.Items.Count == 0)
                    return false;
                foreach (ListViewItem item in List.Items)
                    if (item.SubItems[3].Text == "")
                        return false;
                return true;
            }), "the list did not fill");
        }

        public ListViewItem Row(string name)
        {
            foreach (ListViewItem item in List.Items)
                if (item.Text == name)
                    return item;
            return null;
        }

        public void Select(string name)
        {
            List.SelectedItems.Clear();
            Row(name).Selected = true;
            Application.DoEvents();
        }

        public ToolStripItem Item(string name)
        {
            return Priv.Get<ToolStripItem>(Tab, name);
        }

        /// <summary>
        /// Opens the context menu's state for the selection and clicks one of its items.
        /// </summary>
        public void MenuClick(string name)
        {
            Priv.Call(Tab, "contextMenuStrip_Opening", null, new System.ComponentModel.CancelEventArgs());
            Priv.Call(Tab, "contextMenuStrip_Click", null, new ToolStripItemClickedEventArgs(Item(name)));
        }

        public void Dispose()
        {
            System.Threading.Timer timer = Priv.Get<System.Threading.Timer>(Tab, "m_lTimer");
            if (timer != null)
                timer.Dispose();
            m_host.Close();
            m_host.Dispose();
        }
    }
}
