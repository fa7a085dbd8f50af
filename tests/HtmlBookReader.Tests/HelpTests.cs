/*
 * Checks two menu items of MainForm: About opens AboutDlg, whose single label shows the program
 * name and whose OK button closes it, and the home-page item starts whatever iexplore.exe comes
 * first on PATH, passing it the product address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HtmlBookReader.Tests
{
    public class HelpTests
    {
        [Fact]
        public void AboutShowsTheDialogAndOkClosesIt()
        {
            using (MainForm f = Reader.Start())
            {
                string name = null;
                // The answer is registered before the click that opens the dialog; it reads the
                // text of the dialog's only label and then presses OK.
                Reader.Answer<AboutDlg>(d => { name = d.Controls.OfType<Label>().Single().Text; Reader.Click(d, "OK"); });
                Reader.Item(f, "AboutMenuItem").PerformClick();
                Assert.Equal("Html BookReader 2.0", name);
                Assert.Empty(Application.OpenForms.OfType<AboutDlg>());
            }
        }

        [Fact]
        public void VisitHomePageStartsTheBrowserWithTheAddress()
        {
            // A recording iexplore.exe first on PATH
            string bin = Path.Combine(Reader.Folder, "bin");
            string record = Path.Combine(bin, "address.txt");
            Directory.CreateDirectory(bin);
            // Deleting the record first keeps a file left by an earlier run from passing the wait
            // below.
            File.Delete(record);
            // The fake iexplore.exe is a shell script that writes its arguments to address.txt;
            // chmod makes it executable.
            File.WriteAllText(Path.Combine(bin, "iexplore.exe"), "#!/bin/sh\necho \"$@\" > " + record + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "iexplore.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // bin goes ahead of the rest of PATH so this script is found before any real browser;
            // the finally block restores the old PATH.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (MainForm f = Reader.Start())
                {
                    Reader.Item(f, "VisitCompanySiteMenuItem").PerformClick();
                    // The script runs in its own process, so the test waits until it has written a
                    // non-empty record.
                    Reader.WaitFor(() => File.Exists(record) && File.ReadAllText(record) != "");
                    Assert.Equal("http://www.bookreader.example/BookreaderProduct.htm\n", File.ReadAllText(record));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
