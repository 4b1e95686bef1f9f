/*
 * Runs the login form first; once it closes, a form stored in Program.form, if any, runs as the
 * next main window.
 */
using System;
using System.Windows.Forms;

namespace EnterpriseManageWELTERIX
{
    static class Program
    {
         public static Form form = null;   

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmLogin());
                if (form != null)
                    Application.Run(form);
        }
    }
}
