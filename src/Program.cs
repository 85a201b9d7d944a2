/*
 * Shows the name window first, then runs the card window with the letter resource formatted with
 * the two chosen names.
 */
using System;
using System.Windows.Forms;

namespace LoveLetterGenerator
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //先输入TA和WO的称呼
            new LoverForm().ShowDialog();
            // ShowDialog above blocks until the name window closes, so TA and WO are already final
            // when the letter is formatted.
            Application.Run(new CardForm(string.Format(Properties.Resources.LoveLetter, LoverForm.TA, LoverForm.WO)));
        }
    }
}
