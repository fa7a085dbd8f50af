/*
 * Checks that settings saved in the temporary folder shape a new main window, and that exiting
 * writes the window state back. The first tests save an ApplicationParams, show a MainForm, and
 * compare its location, size, content panel and File menu with what was saved. The last test goes
 * the other way: it changes the window, exits, reads the file with Reader.Saved and shows a second
 * window from it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HtmlBookReader.Tests
{
    public class StartTests
    {
        [Fact]
        public void SavedParametersComeBackWhenTheWindowIsShown()
        {
            MainForm.ApplicationParams p = new MainForm.ApplicationParams();
            p.WindowLocation = new Point(40, 30);
            p.WindowSize = new Size(700, 500);
            p.ContentPanelOpened = true;
            p.TextColor = Color.FromArgb(255, 10, 20, 30);
            p.BackColor = Color.FromArgb(255, 250, 240, 230);
            // A path with folders is saved so the menu can be seen to show only its file name.
            p.FilesHystory.Add(new MainForm.HystoryFile { Name = "/books/story.rtf", LastOpened = System.DateTime.Now });
            p.Save();

            using (MainForm f = Reader.Show())
            {
                // The window takes the saved location and size instead of its defaults.
                Assert.Equal(new Point(40, 30), f.Location);
                Assert.Equal(new Size(700, 500), f.Size);
                Assert.True(Reader.Control<Panel>(f, "ContentPanel").Visible);
                Assert.Equal(new[] { "story.rtf" }, Reader.RecentFiles(f));
            }
        }

        [Fact]
        public void FileMenuListsTheEightNewestFilesAboveExit()
        {
            // Ten paths, book0 to book9; Start gives each a later LastOpened than the one before,
            // so book9 is newest.
            string[] files = Enumerable.Range(0, 10).Select(i => "/books/book" + i + ".rtf").ToArray();
            using (MainForm f = Reader.Start(files))
            {
                // Only eight are listed, book9 down to book2, newest first; book0 and book1 drop
                // out.
                Assert.Equal(Enumerable.Range(2, 8).Reverse().Select(i => "book" + i + ".rtf"), Reader.RecentFiles(f));
                ToolStripItemCollection items = ((ToolStripMenuItem)Reader.Item(f, "FileMenuItem")).DropDownItems;
                // The separator and Exit are the two last items, below the recent entries.
                Assert.IsType<ToolStripSeparator>(items[items.Count - 2]);
                Assert.Equal("ExitMenuItem", items[items.Count - 1].Name);
            }
        }

        [Fact]
        public void ExitSavesTheWindowAndANewWindowComesBackWithIt()
        {
            // No using block here, since Exit itself must close and dispose the form.
            MainForm f = Reader.Start();
            f.Size = new Size(640, 480);
            Reader.Item(f, "ContentPanelTbb").PerformClick();
            Reader.Item(f, "ExitMenuItem").PerformClick();
            Assert.True(f.IsDisposed);

            MainForm.ApplicationParams p = Reader.Saved();
            Assert.Equal(new Size(640, 480), p.WindowSize);
            Assert.True(p.ContentPanelOpened);
            // No colour was chosen, so black text on white is saved; ToArgb compares values
            // whether or not the Color is named.
            Assert.Equal(Color.Black.ToArgb(), p.TextColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), p.BackColor.ToArgb());
            // A second window built from the saved file comes back with the same size and an open
            // panel.
            using (MainForm again = Reader.Show())
            {
                Assert.Equal(new Size(640, 480), again.Size);
                Assert.True(Reader.Control<Panel>(again, "ContentPanel").Visible);
            }
        }
    }
}
