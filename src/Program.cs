using System;
using System.Windows.Forms;

namespace HP25LP
{
    static class Program
    {
        /// <summary>
        /// Program entry point
        /// </summary>
        [STAThread]
        static void Main()
        {
            Globals.App = new MainForm();
            Application.Run(Globals.App);
        }
    }
}
