/*
 * Runs a new MainForm's message loop until the form closes.
 */
using System.Windows.Forms;

namespace Tekla_Directory_Browsing_Tool
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
