/*
 * Opens one dialog chosen by the command line, showing Form3 or Form5 when the first argument
 * names it and Form4 otherwise. Before that, a second argument is saved in the settings as both
 * Asin and ItemURL.
 */
using System;
using System.Windows.Forms;

namespace Karitori
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 二番目の引数は商品のASIN
            if (args.Length > 1)
            {
                Karitori.Properties.Settings.Default.Asin = args[1];
                Karitori.Properties.Settings.Default.ItemURL = args[1];
            }

            // 一番目の引数は画面名（なければ全体アラート条件）
            if (args.Length > 0 && args[0] == "Form3")
            {
                new Form3().ShowDialog();
            }
            else if (args.Length > 0 && args[0] == "Form5")
            {
                new Form5().ShowDialog();
            }
            else
            {
                // Also reached with no arguments or an unknown screen name.
                new Form4().ShowDialog();
            }
        }
    }
}
