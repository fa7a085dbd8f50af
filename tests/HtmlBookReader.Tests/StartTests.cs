using System.Drawing;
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
            p.FilesHystory.Add(new MainForm.HystoryFile { Name = "/books/story.rtf", LastOpened = System.DateTime.Now });
            p.Save();

            using (MainForm f = Reader.Show())
            {
                Assert.Equal(new Point(40, 30), f.Location);
                Assert.Equal(new Size(700, 500), f.Size);
                Assert.True(Reader.Control<Panel>(f, "ContentPanel").Visible);
                Assert.Equal(new[] { "story.rtf" }, Reader.RecentFiles(f));
            }
        }
    }
}
