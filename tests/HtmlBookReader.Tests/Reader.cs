using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HtmlBookReader.Tests
{
    //Starts the reader with its settings in a temporary folder and drives it through its menus
    static class Reader
    {
        //The test settings (test.runsettings) point ApplicationData here before Mono starts
        public static readonly string Folder = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        public static string ParamsFile { get { return Path.Combine(Folder, "HtmlBookReader", "properties.dat"); } }

        //Writes a book into the temporary folder
        public static string Book(string name, byte[] content)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        //Saves settings with the given recent files (newest last), then shows a new main window
        public static MainForm Start(params string[] recentFiles)
        {
            MainForm.ApplicationParams p = new MainForm.ApplicationParams();
            for (int i = 0; i < recentFiles.Length; i++)
                p.FilesHystory.Add(new MainForm.HystoryFile { Name = recentFiles[i], LastOpened = new DateTime(2026, 1, 1).AddMinutes(i) });
            p.Save();
            return Show();
        }

        public static MainForm Show()
        {
            MainForm f = new MainForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static MainForm.ApplicationParams Saved()
        {
            MainForm.ApplicationParams p = new MainForm.ApplicationParams();
            p.Load();
            return p;
        }

        public static ToolStripItem Item(Form f, string name)
        {
            return Items(f.MainMenuStrip.Items).Concat(Control<ToolStrip>(f, "MainToolBar").Items.Cast<ToolStripItem>()).First(i => i.Name == name);
        }

        //The items and all items of their drop-downs
        public static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                ToolStripDropDownItem d = i as ToolStripDropDownItem;
                if (d != null)
                    foreach (ToolStripItem c in Items(d.DropDownItems))
                        yield return c;
            }
        }

        public static T Control<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).First();
        }

        public static List<string> RecentFiles(Form f)
        {
            return ((ToolStripMenuItem)Item(f, "FileMenuItem")).DropDownItems.Cast<ToolStripItem>()
                .Where(i => i.Tag is string).Select(i => i.Text).ToList();
        }

        public static void ClickRecent(MainForm f, string path)
        {
            ((ToolStripMenuItem)Item(f, "FileMenuItem")).DropDownItems.Cast<ToolStripItem>()
                .First(i => (i.Tag as string) == path).PerformClick();
        }

        //Clicks the recent-files entry of the book and waits until it is shown
        public static void Open(MainForm f, string path)
        {
            ClickRecent(f, path);
            WaitFor(() => f.Text.EndsWith(Path.GetFileName(path)));
        }

        //Opens the book through the Open dialog that the menu or toolbar item shows
        public static void OpenWithDialog(MainForm f, string item, string path)
        {
            Answer<Form>(d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(d, "Open");
            });
            Item(f, item).PerformClick();
            WaitFor(() => f.Text.EndsWith(Path.GetFileName(path)));
        }

        public static void Click(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        //Answers the next modal dialog of type T with the given action, from the dialog's own message loop
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible && d.Modal);
                if (dlg == null) return;
                t.Dispose();
                answer(dlg);
            };
            t.Start();
        }
    }
}
