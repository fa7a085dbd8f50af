/*
 * Drives the view features of the main window: the content panel toggle, the text, background and
 * scheme colour dialogs, and zoom. Each colour or zoom test first opens an RTF book, arms
 * Reader.Answer for a modal dialog before clicking the menu or toolbar item that shows it, then
 * checks the text box and the settings file. Menu items and their toolbar twins are mixed within a
 * test, so both are shown to reach the same action and state.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HtmlBookReader.Tests
{
    public class ViewTests
    {
        [Fact]
        public void MenuItemAndToolbarButtonToggleTheContentPanelTogether()
        {
            using (MainForm f = Reader.Start())
            {
                Panel panel = Reader.Control<Panel>(f, "ContentPanel");
                ToolStripMenuItem menu = (ToolStripMenuItem)Reader.Item(f, "ContentPanelMenuItem");
                ToolStripButton button = (ToolStripButton)Reader.Item(f, "ContentPanelTbb");
                // The panel starts hidden with the default settings that Start saves.
                Assert.False(panel.Visible);

                menu.PerformClick();
                Assert.True(panel.Visible);
                // Clicking either control updates the checked state of both.
                Assert.True(menu.Checked && button.Checked);

                // The button hides the panel again, so menu item and button share one toggle.
                button.PerformClick();
                Assert.False(panel.Visible);
                Assert.False(menu.Checked || button.Checked);
            }
        }

        //Picks a colour cell in Mono's colour dialog and presses OK
        static void ChooseColor(Form dialog, int cell)
        {
            // The colour grid is found by its type name in Mono's dialog, and each of its child
            // controls is one swatch.
            Control colors = dialog.Controls.Cast<Control>().First(c => c.GetType().Name == "BaseColorControl");
            // OnClick is protected, so it is called through reflection on Control; this selects
            // the swatch at index cell without a real mouse event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(colors.Controls[cell], new object[] { System.EventArgs.Empty });
            Reader.Click(dialog, "OK");
        }

        [Fact]
        public void TextAndBackgroundColorDialogsColorTheBookAndAreSaved()
        {
            string book = RtfBookTests.RtfBook("story.rtf");
            using (MainForm f = Reader.Start(book))
            {
                Reader.Open(f, book);
                RichTextBox box = Reader.Control<RichTextBox>(f, "richTextBox1");

                // Cell 24 is the swatch the assertions expect as olive, and cell 36 the one they
                // expect as 0, 0, 160.
                Reader.Answer<Form>(d => ChooseColor(d, 24));
                Reader.Item(f, "TextColorMenuItem").PerformClick();
                Reader.Answer<Form>(d => ChooseColor(d, 36));
                Reader.Item(f, "BackColorTbb").PerformClick();

                // ToArgb compares the colour values, since the dialog's colour may be unnamed yet
                // equal to Color.Olive.
                Assert.Equal(Color.Olive.ToArgb(), box.ForeColor.ToArgb());
                Assert.Equal(Color.FromArgb(0, 0, 160).ToArgb(), box.BackColor.ToArgb());
                // Each choice is already in the settings file while the window is still open.
                Assert.Equal(Color.Olive.ToArgb(), Reader.Saved().TextColor.ToArgb());
                Assert.Equal(Color.FromArgb(0, 0, 160).ToArgb(), Reader.Saved().BackColor.ToArgb());
            }
        }

        [Fact]
        public void ColorSchemeOkColorsTheBookAndCancelChangesNothing()
        {
            string book = RtfBookTests.RtfBook("story.rtf");
            using (MainForm f = Reader.Start(book))
            {
                Reader.Open(f, book);
                RichTextBox box = Reader.Control<RichTextBox>(f, "richTextBox1");

                // Index 2 of the scheme list is the entry the assertions expect as white text on
                // black.
                Reader.Answer<ColorSchemaDlg>(d => { d.Controls.OfType<ListBox>().Single().SelectedIndex = 2; Reader.Click(d, "OK"); });
                Reader.Item(f, "ColorSchemeMenuItem").PerformClick();
                Assert.Equal(Color.White.ToArgb(), box.ForeColor.ToArgb());
                Assert.Equal(Color.Black.ToArgb(), box.BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), Reader.Saved().TextColor.ToArgb());
                Assert.Equal(Color.Black.ToArgb(), Reader.Saved().BackColor.ToArgb());

                // Picking another entry and then pressing Cancel must leave the colours on screen
                // and in the file unchanged.
                Reader.Answer<ColorSchemaDlg>(d => { d.Controls.OfType<ListBox>().Single().SelectedIndex = 1; Reader.Click(d, "Cancel"); });
                Reader.Item(f, "ColorSchemeTbb").PerformClick();
                Assert.Equal(Color.White.ToArgb(), box.ForeColor.ToArgb());
                Assert.Equal(Color.Black.ToArgb(), Reader.Saved().BackColor.ToArgb());
            }
        }

        [Fact]
        public void ZoomMovesInStepsOfFiveBetweenFiftyAndTwoHundred()
        {
            string book = RtfBookTests.RtfBook("story.rtf");
            using (MainForm f = Reader.Start(book))
            {
                Reader.Open(f, book);
                RichTextBox box = Reader.Control<RichTextBox>(f, "richTextBox1");
                ToolStripItem label = Reader.Item(f, "ZoomLabel");

                // Zoom starts at 100%, so one step in gives 105% and a ZoomFactor of 1.05.
                Reader.Item(f, "ZoomInMenuItem").PerformClick();
                Assert.Equal("105%", label.Text);
                // The third argument is the number of decimal places, since ZoomFactor is a float.
                Assert.Equal(1.05f, box.ZoomFactor, 3);

                // Twenty-five more steps would reach 105 + 125 = 230%, but zoom stops at 200%.
                for (int i = 0; i < 25; i++)
                    Reader.Item(f, "ZoomInTbb").PerformClick();
                Assert.Equal("200%", label.Text);
                Assert.Equal(2f, box.ZoomFactor, 3);

                // Thirty-five steps down from 200% would reach 25%, but zoom stops at 50%.
                for (int i = 0; i < 35; i++)
                    Reader.Item(f, "ZoomOutMenuItem").PerformClick();
                Assert.Equal("50%", label.Text);
                Assert.Equal(0.5f, box.ZoomFactor, 3);
            }
        }
    }
}
