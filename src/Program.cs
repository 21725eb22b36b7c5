/*
 * Enables visual styles and GDI text rendering, then runs mainForm as the application's main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace CodeTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}
