/*
 * Starts the WinForms application with one form, kept in a static field so GameLogic can reach the
 * board and the status label.
 */
using System;

using System.Windows.Forms;

namespace tictactoe
{
    static class Program
    {
        public static MainForm MainForm = null;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new MainForm();
            Application.Run(MainForm);
        }
    }
}
