/*
 * Starts the editor. With the first argument chkVersion, it only writes the version file through
 * GlobalFunction.VersionFileCreate and exits. Otherwise it runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace Editor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length != 0 && args[0] == "chkVersion")
            {
                GlobalFunction.VersionFileCreate();
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
