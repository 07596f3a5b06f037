/*
 * Turns on visual styles and GDI text rendering for controls, then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace Posted_Picture_Make
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
