using System.Drawing;
using System.Windows.Forms;

namespace HtmlBookReader
{
    //Lets the reader choose a text/background color pair
    public partial class ColorSchemaDlg : Form
    {
        //Text and background colors of the schemes, in the order of SchemeList items
        static readonly Color[] TextColors = { Color.Black, Color.Black, Color.White, Color.Navy };
        static readonly Color[] BackColors = { Color.White, Color.Ivory, Color.Black, Color.LightYellow };

        public ColorSchemaDlg()
        {
            InitializeComponent();
            SchemeList.SelectedIndex = 0;
        }

        public Color ChoosenTextColor
        {
            get { return TextColors[SchemeList.SelectedIndex]; }
        }

        public Color ChoosenBackColor
        {
            get { return BackColors[SchemeList.SelectedIndex]; }
        }
    }
}
