/*
 * Entry point: sets the process-wide rendering options, then runs the message loop of a new main
 * window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace txt2ipod_release_120
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must come before the first window is created, which is why it precedes the startform
            // constructor.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new startform());
        }
    }
}
