/*
 * Runs MainForm on a single-threaded-apartment UI thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace PlaylistCreator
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
