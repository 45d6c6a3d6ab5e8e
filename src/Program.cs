/*
 * Starts the Windows Forms application and opens the entry form only when PrgA.IlkBaşlama returns
 * true.
 */
using System;
using System.Windows.Forms;

namespace Analiz
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (PrgA.IlkBaşlama(null)) Application.Run(new FrmGiriş());
        }
    }
}
