// Example host: the Home Server Console's part and no more. It loads each
// HomeServerConsoleTab.*.dll beside it, creates the IConsoleTab it holds with the page's width,
// height and the console's services, and shows it on a tab page titled with TabText and showing
// TabImage, with the tab's TabControl when it has one.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;

namespace ConsoleHost
{
    static class Program
    {
        private class ConsoleServices : IConsoleServices { }

        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "Windows Home Server Console";
            form.Size = new System.Drawing.Size(1000, 600);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.ImageList = new ImageList();
            form.Controls.Add(tabs);

            foreach (string szFile in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "HomeServerConsoleTab.*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(szFile).GetExportedTypes())
                {
                    if (!typeof(IConsoleTab).IsAssignableFrom(type) || type.IsAbstract)
                        continue;
                    IConsoleTab tab = (IConsoleTab)Activator.CreateInstance(type, tabs.Width, tabs.Height, new ConsoleServices());
                    TabPage page = new TabPage(tab.TabText);
                    tabs.ImageList.Images.Add(tab.TabImage);
                    page.ImageIndex = tabs.ImageList.Images.Count - 1;
                    if (tab.TabControl != null)
                        page.Controls.Add(tab.TabControl);
                    tabs.TabPages.Add(page);
                }
            }
            Application.Run(form);
        }
    }
}
