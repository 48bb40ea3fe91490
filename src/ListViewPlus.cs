/*
 * Owner-drawn file list whose rows carry an ItemInfomation in Tag. The constructor creates eight
 * header columns, and AddFile fills them in a fixed order. Column 6 holds an "N%" string that is
 * drawn as a bar, and column 7 is empty text drawn as buttons chosen from the row's Status. Worker
 * threads update progress through SetStausPV, which hands off to the UI thread, and clicks are
 * hit-tested with the drawing geometry and raised as events carrying the row index.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ListControls
{
    /// <summary>
    /// 文件转换状态
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// Every new ItemInfomation starts Ready; only Finished changes a row's buttons and counts
        /// towards IsAllFinished.
        /// </summary>
        Ready,
        Finished
    }

    /// <summary>
    /// 列表中一个文件的信息（行的 Tag）
    /// </summary>
    public class ItemInfomation
    {
        public ItemInfomation(string fileFullPath)
        {
            this.FileFullPath = fileFullPath;
            this.Status = StatusType.Ready;
        }

        /// <summary>
        /// Set once by the constructor; AddFile shows only its file-name part.
        /// </summary>
        public string FileFullPath { get; private set; }

        /// <summary>
        /// 转换后的文件
        /// </summary>
        public string FileFullConvertPath { get; set; }

        public StatusType Status { get; set; }

        /// <summary>
        /// 时长
        /// </summary>
        public string CompressSize { get; set; }

        /// <summary>
        /// 分辨率
        /// </summary>
        public string CompressionRatio { get; set; }

        public string FileSize { get; set; }

        public string FileFormat { get; set; }
    }

    /// <summary>
    /// 文件列表：编号、文件名、格式、大小、时长、分辨率、进度条、操作按钮
    /// </summary>
    public class ListViewPlus : ListView
    {
        /// <summary>
        /// Each delegate receives the row's zero-based index at click time; indices shift after
        /// RemoveFile.
        /// </summary>
        public delegate void StatusChangedDelegate(int index, StatusType status);
        public delegate void OpenFileDelegate(int index);
        public delegate void OpenDirectoryDelegate(int index);
        public delegate void DeleteButtonDelegate(int index);

        public event StatusChangedDelegate OnStatusButtonClicked;
        public event OpenFileDelegate OnOpenFileButtonClicked;
        public event OpenDirectoryDelegate OnOpenDirectoryButtonClicked;
        public event DeleteButtonDelegate OnDeleteButtonClicked;

        /// <summary>
        /// These must match the subitem order built in AddFile: number, name, FileFormat, FileSize,
        /// CompressSize, CompressionRatio, progress, buttons.
        /// </summary>
        private const int ProgressColumn = 6;
        private const int ButtonColumn = 7;

        /// <summary>
        /// Kept so the Text/Width properties can address headers by position. All eight are added
        /// in the constructor, so those properties work before any rows exist.
        /// </summary>
        private ColumnHeader[] columns = new ColumnHeader[8];

        public ListViewPlus()
        {
            // OwnerDraw sends all cell painting through the overrides below. Double buffering
            // avoids flicker when frequent progress updates invalidate rows.
            this.OwnerDraw = true;
            this.FullRowSelect = true;
            this.DoubleBuffered = true;
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = new ColumnHeader();
                this.Columns.Add(columns[i]);
            }
        }

        #region 列标题和宽度

        /// <summary>
        /// Each Text/Width pair below reads and writes one header by position, columns[0] to
        /// columns[7].
        /// </summary>
        public string IndexText
        {
            get { return columns[0].Text; }
            set { columns[0].Text = value; }
        }

        public int IndexWidth
        {
            get { return columns[0].Width; }
            set { columns[0].Width = value; }
        }

        public string FileNameText
        {
            get { return columns[1].Text; }
            set { columns[1].Text = value; }
        }

        public int FileNameWidth
        {
            get { return columns[1].Width; }
            set { columns[1].Width = value; }
        }

        public string SizeText
        {
            get { return columns[2].Text; }
            set { columns[2].Text = value; }
        }

        public int SizeWidth
        {
            get { return columns[2].Width; }
            set { columns[2].Width = value; }
        }

        public string SelectPageText
        {
            get { return columns[3].Text; }
            set { columns[3].Text = value; }
        }

        public int SelectPageWidth
        {
            get { return columns[3].Width; }
            set { columns[3].Width = value; }
        }

        public string StatusText
        {
            get { return columns[4].Text; }
            set { columns[4].Text = value; }
        }

        public int StatusWidth
        {
            get { return columns[4].Width; }
            set { columns[4].Width = value; }
        }

        public string OperateText
        {
            get { return columns[5].Text; }
            set { columns[5].Text = value; }
        }

        public int OperateWidth
        {
            get { return columns[5].Width; }
            set { columns[5].Width = value; }
        }

        public string ProgressBarText
        {
            get { return columns[6].Text; }
            set { columns[6].Text = value; }
        }

        public int ProgressBarWidth
        {
            get { return columns[6].Width; }
            set { columns[6].Width = value; }
        }

        public string OperationText
        {
            get { return columns[7].Text; }
            set { columns[7].Text = value; }
        }

        public int OperationWidth
        {
            get { return columns[7].Width; }
            set { columns[7].Width = value; }
        }

        #endregion

        public string ConversionPageDefaultText { get; set; }

        /// <summary>
        /// 行文字的字体
        /// </summary>
        public Font ItemFont { get; set; }

        /// <summary>
        /// “打开文件”按钮的文字
        /// </summary>
        public string OpenButtonText { get; set; }

        /// <summary>
        /// 添加一行，Tag 为文件信息
        /// </summary>
        public void AddFile(ItemInfomation info)
        {
            // Row numbers are one-based and continue from the current count, and null fields show
            // as empty cells. The view is forced to Details because subitem drawing is only raised
            // in that view.
            ListViewItem item = new ListViewItem((this.Items.Count + 1).ToString());
            item.SubItems.Add(Path.GetFileName(info.FileFullPath) ?? "");
            item.SubItems.Add(info.FileFormat ?? "");
            item.SubItems.Add(info.FileSize ?? "");
            item.SubItems.Add(info.CompressSize ?? "");
            item.SubItems.Add(info.CompressionRatio ?? "");
            // Progress starts as the text 0%. The last cell stays empty because its buttons are
            // painted, not stored.
            item.SubItems.Add("0%");
            item.SubItems.Add("");
            item.Tag = info;
            this.View = View.Details;
            this.Items.Add(item);
        }

        /// <summary>
        /// 删除一行并重新编号
        /// </summary>
        public void RemoveFile(int index)
        {
            if (index < 0 || index >= this.Items.Count)
            {
                return;
            }
            this.Items.RemoveAt(index);
            // All rows are renumbered so the first column stays 1..n. Removing index 1 of three
            // rows leaves numbers 1 and 2, and the former index 2 becomes index 1.
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.Items[i].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// 设置转换进度（0-100），可在工作线程中调用
        /// </summary>
        public void SetStausPV(int index, int percent)
        {
            // From a worker thread the call is replayed synchronously on the UI thread. If the
            // list is disposed or its handle destroyed meanwhile, the exception is dropped so a
            // late update cannot crash the worker.
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                try
                {
                    this.Invoke(new Action<int, int>(SetStausPV), index, percent);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
                return;
            }
            if (index < 0 || index >= this.Items.Count)
            {
                return;
            }
            // Clamped, so 150 is stored as 100% and -5 as 0%. Only the text is stored;
            // OnDrawSubItem parses it back when painting.
            percent = Math.Max(0, Math.Min(100, percent));
            ListViewItem item = this.Items[index];
            if (item.SubItems.Count <= ProgressColumn)
            {
                return;
            }
            item.SubItems[ProgressColumn].Text = percent + "%";
            if (this.IsHandleCreated)
            {
                // Only this row is repainted, and only once a window exists; before that, the new
                // text is simply drawn on the first paint.
                this.Invalidate(item.Bounds);
            }
        }

        /// <summary>
        /// 所有行都已转换完成
        /// </summary>
        public bool IsAllFinished
        {
            get
            {
                // An empty list counts as finished, while a row without an ItemInfomation tag
                // counts as unfinished.
                foreach (ListViewItem item in this.Items)
                {
                    ItemInfomation info = item.Tag as ItemInfomation;
                    if (info == null || info.Status != StatusType.Finished)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        #region 绘制

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            // Headers keep the standard look; only rows are custom drawn.
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // Row-level default drawing is off, so each cell, background included, is painted once
            // by OnDrawSubItem.
            e.DrawDefault = false;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            base.OnDrawSubItem(e);
            Graphics g = e.Graphics;
            Rectangle cell = e.Bounds;
            if (e.ColumnIndex == 0)
            {
                // 第0列的 Bounds 是整行
                cell.Width = this.Columns[0].Width;
            }
            Font font = this.ItemFont ?? this.Font;
            bool selected = e.Item.Selected;
            Color textColor = selected ? SystemColors.HighlightText : this.ForeColor;
            // The whole cell is filled first, in the highlight colour when selected, because
            // nothing else clears it with default drawing off.
            using (SolidBrush back = new SolidBrush(selected ? SystemColors.Highlight : this.BackColor))
            {
                g.FillRectangle(back, cell);
            }
            string text = e.SubItem == null ? "" : e.SubItem.Text;

            if (e.ColumnIndex == ProgressColumn)
            {
                int percent;
                // A failed parse leaves percent at 0, so a non-numeric cell draws an empty bar.
                int.TryParse(text.TrimEnd('%'), out percent);
                percent = Math.Max(0, Math.Min(100, percent));
                // The bar is inset 4 px left and 3 px top and narrowed by 9 and 7 px. The fill
                // uses integer arithmetic, so a 91 px frame at 50% fills 45 px.
                Rectangle frame = new Rectangle(cell.X + 4, cell.Y + 3, cell.Width - 9, cell.Height - 7);
                // Cells too small for a visible frame draw only the background.
                if (frame.Width > 2 && frame.Height > 2)
                {
                    using (SolidBrush white = new SolidBrush(Color.White))
                    using (SolidBrush fill = new SolidBrush(Color.FromArgb(40, 172, 254)))
                    using (Pen pen = new Pen(Color.FromArgb(210, 210, 210)))
                    {
                        g.FillRectangle(white, frame);
                        g.FillRectangle(fill, frame.X, frame.Y, frame.Width * percent / 100, frame.Height);
                        g.DrawRectangle(pen, frame);
                    }
                    DrawCellText(g, text, font, Color.Black, frame, StringAlignment.Center);
                }
            }
            else if (e.ColumnIndex == ButtonColumn)
            {
                string[] buttons = GetButtons(e.Item);
                // Buttons are drawn as links: blue normally, and in the highlight text colour on a
                // selected row.
                Color linkColor = selected ? SystemColors.HighlightText : Color.FromArgb(0, 114, 255);
                for (int i = 0; i < buttons.Length; i++)
                {
                    DrawCellText(g, buttons[i], font, linkColor, GetButtonBounds(cell, buttons.Length, i), StringAlignment.Center);
                }
            }
            else
            {
                // Other cells get 3 px of left padding and left-aligned text.
                Rectangle r = new Rectangle(cell.X + 3, cell.Y, cell.Width - 3, cell.Height);
                DrawCellText(g, text, font, textColor, r, StringAlignment.Near);
            }
        }

        private static void DrawCellText(Graphics g, string text, Font font, Color color, Rectangle r, StringAlignment align)
        {
            // Empty text or a zero-width area draws nothing. Text stays on one line, is centred
            // vertically and is cut with an ellipsis when too long.
            if (string.IsNullOrEmpty(text) || r.Width <= 0)
            {
                return;
            }
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                sf.Alignment = align;
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, brush, r, sf);
            }
        }

        #endregion

        #region 操作按钮

        /// <summary>
        /// 操作列的按钮文字：已完成为 打开、目录、删除，否则只有 删除
        /// </summary>
        private string[] GetButtons(ListViewItem item)
        {
            // Delete is always the last button; OnMouseClick relies on that position rather than
            // on the text.
            ItemInfomation info = item.Tag as ItemInfomation;
            if (info != null && info.Status == StatusType.Finished)
            {
                return new string[] { this.OpenButtonText ?? "打开", "目录", "删除" };
            }
            return new string[] { "删除" };
        }

        /// <summary>
        /// 第 i 个按钮的区域：单元格等分，绘制和点击共用
        /// </summary>
        private static Rectangle GetButtonBounds(Rectangle cell, int count, int i)
        {
            // Integer division splits the width evenly. A 100 px cell with three buttons gives 33
            // px slices at offsets 0, 33 and 66, leaving the last pixel in no button. count is
            // never zero because GetButtons returns at least one.
            int w = cell.Width / count;
            return new Rectangle(cell.X + i * w, cell.Y, w, cell.Height);
        }

        /// <summary>
        /// 单元格区域（按列宽累加，与绘制时的 Bounds 一致）
        /// </summary>
        private Rectangle GetCellBounds(ListViewItem item, int column)
        {
            // Widths of earlier columns are summed in index order from the row's left edge, which
            // already follows horizontal scrolling.
            Rectangle row = item.Bounds;
            int x = row.X;
            for (int i = 0; i < column; i++)
            {
                x += this.Columns[i].Width;
            }
            return new Rectangle(x, row.Y, this.Columns[column].Width, row.Height);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            ListViewHitTestInfo hit = this.HitTest(e.Location);
            // Clicks outside a row, or past the last cell, are ignored.
            if (hit.Item == null || hit.SubItem == null)
            {
                return;
            }
            int index = hit.Item.Index;
            int column = hit.Item.SubItems.IndexOf(hit.SubItem);
            if (column == ProgressColumn)
            {
                // A click on the progress cell reports the row's status, or Ready when the row has
                // no ItemInfomation.
                ItemInfomation info = hit.Item.Tag as ItemInfomation;
                if (OnStatusButtonClicked != null)
                {
                    OnStatusButtonClicked(index, info == null ? StatusType.Ready : info.Status);
                }
            }
            else if (column == ButtonColumn)
            {
                string[] buttons = GetButtons(hit.Item);
                Rectangle cell = GetCellBounds(hit.Item, column);
                for (int i = 0; i < buttons.Length; i++)
                {
                    if (!GetButtonBounds(cell, buttons.Length, i).Contains(e.Location))
                    {
                        continue;
                    }
                    // The last-button test comes first. When only Delete is shown (count 1, i =
                    // 0), the click deletes rather than opens; with three buttons, 0 opens the
                    // file, 1 the directory and 2 deletes.
                    if (i == buttons.Length - 1)
                    {
                        if (OnDeleteButtonClicked != null)
                        {
                            OnDeleteButtonClicked(index);
                        }
                    }
                    else if (i == 0)
                    {
                        if (OnOpenFileButtonClicked != null)
                        {
                            OnOpenFileButtonClicked(index);
                        }
                    }
                    else if (OnOpenDirectoryButtonClicked != null)
                    {
                        OnOpenDirectoryButtonClicked(index);
                    }
                    // At most one button handles a click, since the slices do not overlap.
                    break;
                }
            }
        }

        #endregion
    }
}
