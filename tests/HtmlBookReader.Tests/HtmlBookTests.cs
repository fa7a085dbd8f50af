/*
 * Opens HTML books through MainForm and checks what follows: the content list built from the
 * headings, the window title, the recent files, a reload in a chosen encoding, and a clicked
 * heading kept as the reading position across another book and a restart.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace HtmlBookReader.Tests
{
    public class HtmlBookTests
    {
        const string Html = "<html><head><title>Tale</title></head><body>\n<h1>Part One</h1>\n<p>text</p>\n<h2>First <b>Chapter</b></h2>\n<p>more</p>\n</body></html>";

        static string[] Contents(MainForm f)
        {
            return Reader.Control<ListView>(f, "ContentList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void OpeningAnHtmlBookListsItsHeadings()
        {
            string book = Reader.Book("tale.html", Encoding.ASCII.GetBytes(Html));
            using (MainForm f = Reader.Start(book))
            {
                Reader.Open(f, book);
                Assert.Equal(new[] { "Part One", "First Chapter" }, Contents(f));
                Assert.Equal("Html BookReader 2.0 - tale.html", f.Text);
                Assert.Equal("tale.html", Reader.RecentFiles(f).Single());
            }
        }

        [Fact]
        public void ChoosingAnEncodingReloadsTheBookInIt()
        {
            Encoding cyrillic = Encoding.GetEncoding("windows-1251");
            string book = Reader.Book("old skazka.html", cyrillic.GetBytes("<html><body><h1>Глава</h1></body></html>"));
            using (MainForm f = Reader.Start(book))
            {
                Reader.Open(f, book);
                ContextMenuStrip menu = (ContextMenuStrip)((ToolStripMenuItem)Reader.Item(f, "EncodingMenuItem")).DropDown;
                // The file names no charset, so before an encoding is chosen its windows-1251
                // bytes are read in another one and the heading does not match.
                Assert.NotEqual("Глава", Contents(f).Single());

                Reader.Items(menu.Items).First(i => i.Text == cyrillic.EncodingName).PerformClick();
                // Loading in the new encoding can finish later, so the test waits for the list to
                // change.
                Reader.WaitFor(() => Contents(f).Single() == "Глава");
                Assert.Equal(cyrillic.EncodingName, Reader.Items(menu.Items).OfType<ToolStripMenuItem>().Single(i => i.Checked).Text);
            }
        }

        [Fact]
        public void ClickedHeadingIsTheReadingPositionAfterAnotherBookAndARestart()
        {
            string book = Reader.Book("tale.html", Encoding.ASCII.GetBytes(Html));
            string other = RtfBookTests.RtfBook("story.rtf");
            using (MainForm f = Reader.Start(book))
            {
                Reader.Open(f, book);
                ListView list = Reader.Control<ListView>(f, "ContentList");
                Rectangle heading = list.Items[1].Bounds;
                // OnMouseDown is protected, so it is called through reflection to press the left
                // button two pixels inside the second heading's bounds.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, heading.X + 2, heading.Y + 2, 0) });
                // Opening another book and then closing the form both happen before the saved
                // state is read.
                Reader.OpenWithDialog(f, "OpenMenuItem", other);
                f.Close();
            }
            // "First Chapter" starts on the fourth line
            Assert.Equal(3, Reader.Saved().FilesHystory.Single(h => h.Name == book).Position);
            using (MainForm f = Reader.Show())
            {
                Reader.Open(f, book);
                Assert.Equal(3, Reader.Control<WebBrowser>(f, "webBrowser1").Document.Body.ScrollTop);
            }
        }
    }
}
