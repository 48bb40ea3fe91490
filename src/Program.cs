/*
 * Starts the WinForms message loop on a HomeInfo main window, which runs until that window closes.
 */
using System;
using System.Windows.Forms;

namespace LANRONOR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 事件处理中的异常（如只有 Windows 才有的 user32 调用）写到控制台，窗口继续运行，与 Windows 上的默认处理一样可继续
            Application.ThreadException += (sender, e) => Console.Error.WriteLine(e.Exception);
            Application.Run(new HomeInfo());
        }
    }
}
