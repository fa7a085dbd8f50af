/*
 * Builds small RTF books in the temporary settings folder and checks, through the window itself,
 * how the reader opens them, refuses files it can't show, and keeps a book's saved position. Each
 * test shows a main window with Reader.Start or Reader.Show, acts through menu items, toolbar
 * items and dialogs, then checks the caption, the text box, the contents list or the saved
 * settings. Several tests write the same story.rtf in the shared folder, so they depend on the
 * assembly running tests one at a time.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace HtmlBookReader.Tests
{
    public class RtfBookTests
    {
        public static string RtfBook(string name)
        {
            // The document is a minimal RTF group whose only paragraph is the sentence the tests
            // look for in the text box.
            return Reader.Book(name, Encoding.ASCII.GetBytes(@"{\rtf1\ansi Once upon a time.\par}"));
        }

        [Fact]
        public void OpeningAnRtfBookShowsItsText()
        {
            string book = RtfBook("story.rtf");
            using (MainForm f = Reader.Start())
            {
                // OpenFileTbb shows the Open dialog, the path is typed into its combo box, and the
                // helper waits until the caption ends with story.rtf.
                Reader.OpenWithDialog(f, "OpenFileTbb", book);
                RichTextBox box = Reader.Control<RichTextBox>(f, "richTextBox1");
                Assert.True(box.Visible);
                Assert.Contains("Once upon a time.", box.Text);
                Assert.Equal("Html BookReader 2.0 - story.rtf", f.Text);
                // A plain RTF book has no table of contents, so the list holds a single
                // placeholder entry.
                Assert.Equal("No content table available", Reader.Control<ListView>(f, "ContentList").Items.Cast<ListViewItem>().Single().Text);
                // The recent list shows only the file name, and this book is its only entry
                // because Start saved none.
                Assert.Equal("story.rtf", Reader.RecentFiles(f).Single());
            }
        }

        [Fact]
        public void UnsupportedFileTypeShowsAnErrorAndKeepsTheOpenBook()
        {
            // The .doc extension with arbitrary bytes makes this the entry the reader cannot show.
            ClickingTheRecentEntryShowsAnErrorAndKeepsTheOpenBook(Reader.Book("letter.doc", new byte[] { 1, 2, 3 }));
        }

        [Fact]
        public void ARecentBookThatWasDeletedShowsAnErrorAndKeepsTheOpenBook()
        {
            // The book is written and then deleted, so its path can sit in the recent list while
            // the file is gone.
            string gone = RtfBook("gone.rtf");
            File.Delete(gone);
            ClickingTheRecentEntryShowsAnErrorAndKeepsTheOpenBook(gone);
        }

        static void ClickingTheRecentEntryShowsAnErrorAndKeepsTheOpenBook(string other)
        {
            string book = RtfBook("story.rtf");
            // Start saves other first and book last, so book is the newest entry.
            using (MainForm f = Reader.Start(other, book))
            {
                // Opening book first gives a shown book that the failed open must leave in place.
                Reader.Open(f, book);
                string caption = null;
                // Answer is armed before the click because the error box is modal and the click
                // only returns once it is closed; the timer closes it with OK from inside that
                // loop.
                Reader.Answer<Form>(d => { caption = d.Text; Reader.Click(d, "OK"); });
                Reader.ClickRecent(f, other);
                Assert.Equal("Error", caption);
                Assert.Equal("Html BookReader 2.0 - story.rtf", f.Text);
                Assert.Contains("Once upon a time.", Reader.Control<RichTextBox>(f, "richTextBox1").Text);
            }
        }

        [Fact]
        public void RtfReadingPositionSurvivesOpeningAnotherFileAndClosing()
        {
            string book = RtfBook("story.rtf");
            string other = RtfBook("other.rtf");
            MainForm.ApplicationParams p = new MainForm.ApplicationParams();
            p.FilesHystory.Add(new MainForm.HystoryFile { Name = other, LastOpened = new System.DateTime(2026, 1, 1) });
            p.FilesHystory.Add(new MainForm.HystoryFile { Name = book, LastOpened = new System.DateTime(2026, 1, 2), Position = 120 });
            p.Save();
            using (MainForm f = Reader.Show())
            {
                Reader.Open(f, book);
                Reader.Open(f, other);
                f.Close();
            }
            // Saved reloads the settings file after the window has closed.
            Assert.Equal(120, Reader.Saved().FilesHystory.Single(h => h.Name == book).Position);
        }
    }
}
