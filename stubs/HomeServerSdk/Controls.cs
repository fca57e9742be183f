// Stand-in for the Home Server SDK's Microsoft.HomeServer.Controls: each console control is the
// Windows Forms control it is used as, CommonSettings holds plain colours, fonts and blank icons,
// QMessageBox shows a real message box, and ClientCommunicator writes the URL it is asked to open
// to standard output.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Controls
{
    public class ConsoleToolBar : ToolStrip { }

    public class ConsoleToolBarButton : ToolStripButton
    {
        public ConsoleToolBarButton(string text) : base(text) { }
    }

    public class FancyListView : ListView
    {
        /// <summary>
        /// A sub-item that carries an index into the list's image list, -1 for none.
        /// </summary>
        public class ImageSubItem : ListViewItem.ListViewSubItem
        {
            public int ImageIndex = -1;
        }

        public static ImageSubItem AddSubItem(string text)
        {
            ImageSubItem subItem = new ImageSubItem();
            subItem.Text = text;
            return subItem;
        }
    }

    public class ConsoleSubForm : Form { }
    public class QPanel : Panel { }
    public class QButton : Button { }
    public class QRadioButton : RadioButton { }
    public class QDateTimePicker : DateTimePicker { }
    public class PropertyPageSectionLabel : Label { }
    public class PropertyPageCheckBox : CheckBox { }
    public class PropertyPageEditableTextBoxField : TextBox { }
    public class WizardPageComboBox : ComboBox { }
    public class CustomTabControl : TabControl { }
    public class CustomTabPage : TabPage { }

    public static class CommonSettings
    {
        public enum AdminConsoleMode
        {
            Application,
            ActiveXControl
        }

        public static AdminConsoleMode LaunchMode = AdminConsoleMode.Application;

        public static readonly Color ConsoleBackgroundColor = SystemColors.Control;
        public static readonly Color FancyListViewDisabledItemTextColor = SystemColors.GrayText;
        public static readonly Color WizardBackColor = Color.White;
        public static readonly Color ActiveLinkColor = Color.Blue;
        public static readonly Color DisabledLinkColor = SystemColors.GrayText;
        public static readonly Color VisitedLinkColor = Color.Purple;

        public static readonly Font WizardFieldLabelFont = SystemFonts.DefaultFont;
        public static readonly Font WizardBoldLabelFont = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
        public static readonly Font LinkFont = SystemFonts.DefaultFont;

        public static readonly Size ListViewImageSize = new Size(32, 32);
        public static readonly Bitmap GreenIcon32 = new Bitmap(32, 32);
        public static readonly Bitmap RedIcon32 = new Bitmap(32, 32);
        public static readonly Bitmap GrayIcon32 = new Bitmap(32, 32);
        public static readonly Bitmap HelpIcon = new Bitmap(16, 16);
    }

    /// <summary>
    /// A message box. A test may queue answers: while one is queued, Show returns it without
    /// showing anything. Every text Show is given is kept in ShownTexts.
    /// </summary>
    public static class QMessageBox
    {
        public static readonly Queue<DialogResult> QueuedAnswers = new Queue<DialogResult>();
        public static readonly List<string> ShownTexts = new List<string>();

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            lock (ShownTexts)
            {
                ShownTexts.Add(text);
                if (QueuedAnswers.Count > 0)
                    return QueuedAnswers.Dequeue();
            }
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class ClientCommunicator
    {
        public static void ShowIE(string url)
        {
            Console.WriteLine("ShowIE: " + url);
        }

        public static void ShowIEonServer(string url)
        {
            Console.WriteLine("ShowIEonServer: " + url);
        }
    }
}
