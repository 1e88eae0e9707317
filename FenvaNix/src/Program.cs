/*
 * Turns on visual styles, then runs the message loop on an FTDIreprogrammer form until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace FenvaNix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FTDIreprogrammer());
        }
    }
}
