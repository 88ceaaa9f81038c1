/*
 * Starts the program on its main menu.
 */
using System;
using System.Windows.Forms;

namespace VelleVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ToolMenuForm());
        }
    }
}
