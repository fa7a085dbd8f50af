using System.Linq;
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
    }
}
