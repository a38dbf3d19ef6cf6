/*
 * Checks that DotNetBarcode.dll sits beside the executable and that the runtime major version is
 * at least 2, showing a warning box titled AppData.mTitleApp and exiting if either fails, then
 * runs Form1.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace QRApp
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The library is looked for in the program's own folder, wherever it is started from.
            if (!File.Exists(Path.Combine(Application.StartupPath, "DotNetBarcode.dll")))
            {
                MessageBox.Show(
                    "本プログラムの実行に必要なモジュールが不足しています",
                    AppData.mTitleApp, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!checkRuntimeVer()) {
                MessageBox.Show(
                   "本プログラムの実行には Microsoft .NET Framework Version 2.0 が必要です。",
                    AppData.mTitleApp, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Application.EnableVisualStyles();
            // Must run before any window is created, so it stays ahead of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }



        /// <summary>
        /// Environment.Version is the running runtime's version; a 1.x runtime gives Major 1 and
        /// fails, while any later major version passes.
        /// </summary>
        static bool checkRuntimeVer() {
            int majorVersion = Environment.Version.Major;
            if (majorVersion < 2) {
                return false;
            }
            return true;
        }
    }
}
