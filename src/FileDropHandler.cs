/*
 * Two small list helpers: FileDropHandler only turns on AllowDrop for a ListViewPlus, and
 * ScrolView watches a list's window messages to force a repaint after scrolling.
 */
using System.Windows.Forms;
using ListControls;

namespace LANRONOR
{
    /// <summary>
    /// 让列表接收从文件管理器拖入的文件和文件夹（放下后由列表的 DragDrop 事件添加）
    /// </summary>
    public class FileDropHandler
    {
        private ListViewPlus list;

        public FileDropHandler(ListViewPlus list)
        {
            this.list = list;
            list.AllowDrop = true;
        }
    }

    /// <summary>
    /// 列表滚动时重绘，让进度条和按钮跟着行走
    /// </summary>
    public class ScrolView : NativeWindow
    {
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The repaint comes after base processing, so the list has already scrolled. A handle
            // that is not a WinForms control gives null and is ignored.
            if (m.Msg == 0x114 || m.Msg == 0x115 || m.Msg == 0x20A)//WM_HSCROLL, WM_VSCROLL, WM_MOUSEWHEEL
            {
                Control list = Control.FromHandle(Handle);
                if (list != null)
                {
                    list.Invalidate();
                }
            }
        }
    }
}
