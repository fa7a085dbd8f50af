/*
 * Starts the reader by running MainForm as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace HtmlBookReader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
