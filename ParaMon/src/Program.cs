using System;
using System.Windows.Forms;

namespace ParaMon
{
    internal static class Program
    {
        /// <summary>
        /// 프로그램 시작점: 메인 창을 연다.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Both calls must run before the first window is created; the second throws once one
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
