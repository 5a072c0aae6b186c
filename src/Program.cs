/*
 * Starts the application's message loop on an STA thread with FormMain.
 */
using System;
using System.Windows.Forms;

namespace Music_Tube_Downloader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
