/*
 * Starts the Windows Forms application with MainFrm as its main window.
 */
using System;
using System.Windows.Forms;

namespace TVAMS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrm());
        }
    }
}
