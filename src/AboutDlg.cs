using System.Windows.Forms;

namespace HtmlBookReader
{
    //Shows program name and version
    public partial class AboutDlg : Form
    {
        public AboutDlg()
        {
            InitializeComponent();
        }
    }
}
