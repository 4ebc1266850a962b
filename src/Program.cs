/*
 * Runs the trader form in a Windows Forms message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace NeoFlyTrader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new NeoFlyTrader());
        }
    }
}
