/*
 * Reads command-line switches case-insensitively into three flags and starts the main form with
 * them. Unknown arguments are ignored, and a repeated switch only sets its flag again.
 */
using System;
using System.Windows.Forms;

namespace TaltaNex
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// /setting : 設定タブを表示し、Setting.csv を読み込む
        /// /batch   : バッチタブを表示する
        /// /chart   : コントラストグラフを表示する
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool setting = false;
            bool batch = false;
            bool chartContrast = false;
            foreach (string arg in args)
            {
                switch (arg.ToLower())
                {
                    case "/setting":
                        setting = true;
                        break;
                    case "/batch":
                        batch = true;
                        break;
                    case "/chart":
                        chartContrast = true;
                        break;
                }
            }

            // Both settings must be made before the first window is created, so they come before
            // Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(setting, batch, chartContrast));
        }
    }
}
