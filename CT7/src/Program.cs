/*
 * Starts the program: keeps the command-line arguments for GetArgs, then runs a Console form as
 * the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CT7
{
    static class Program
    {
        private static string[] m_Args = new string[0];

        // The command-line arguments that Console reads.
        public static string[] GetArgs()
        {
            return m_Args;
        }

        [STAThread]
        static void Main(string[] args)
        {
            m_Args = args;
            Application.EnableVisualStyles();
            Application.Run(new Console());
        }
    }
}
