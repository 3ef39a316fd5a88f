using System;
using System.Windows.Forms;

namespace StartGroup
{
    static class Program
    {
        // the program starts here, with the StartGroup window as its main window
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new StartGroup());
        }
    }
}
