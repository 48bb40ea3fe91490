/*
 * Custom-drawn buttons and inputs for the forms. ucPicClearBar paints through PaintContent, which
 * draws the image on the left with DrawButtonImage and hands the remaining rectangle to
 * DrawButtonText. Subclasses override one of these two steps to add a background, a second text
 * line or a selection mark. Every visual property setter calls Invalidate so the change shows on
 * the next paint. ucVIPButton lays out its own price text, and ucDraw.CornerCheck draws the shared
 * corner tick.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LANRONOR
{
    /// <summary>
    /// 左边图片、右边文字的按钮（清空列表），其它按钮都从它派生
    /// </summary>
    public class ucPicClearBar : UserControl
    {
        private Image buttonImage;
        private string buttonText;

        public ucPicClearBar()
        {
            // UserPaint and AllPaintingInWmPaint with double buffering draw everything in OnPaint
            // without flicker, ResizeRedraw repaints the whole surface on resize so centred
            // layouts recompute, and SupportsTransparentBackColor allows a BackColor with alpha.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image ButtonImage
        {
            get { return buttonImage; }
            set
            {
                buttonImage = value;
                this.Invalidate();
            }
        }

        public string ButtonText
        {
            get { return buttonText; }
            set
            {
                buttonText = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintContent(e.Graphics);
            // 先画自己的内容，窗体的 Paint 事件（边框）画在上面
            base.OnPaint(e);
        }

        /// <summary>
        /// 画图片和文字
        /// </summary>
        protected virtual void PaintContent(Graphics g)
        {
            // The image step runs first because it decides how much width is left for the text.
            Rectangle rest = DrawButtonImage(g, this.ClientRectangle);
            DrawButtonText(g, rest);
        }

        /// <summary>
        /// 图片画在左边、垂直居中，高度不超过控件高度；返回剩给文字的区域
        /// </summary>
        protected Rectangle DrawButtonImage(Graphics g, Rectangle r)
        {
            // With no image the full rectangle goes to the text, and DrawButtonText then centres
            // it.
            if (buttonImage == null || r.Height <= 0)
            {
                return r;
            }
            int w = buttonImage.Width;
            int h = buttonImage.Height;
            // Images are only shrunk to fit, never enlarged, and keep their aspect ratio. For
            // example, a 64x32 image in a 24-pixel-high area becomes 48x24, using integer
            // division.
            if (h > r.Height)
            {
                w = w * r.Height / h;
                h = r.Height;
            }
            int x = r.X + 4;
            g.DrawImage(buttonImage, new Rectangle(x, r.Y + (r.Height - h) / 2, w, h));
            // There is a 4-pixel margin before the image and a 4-pixel gap after it. With r.X 0
            // and w 48 the text starts at 56, and its width is clamped at 0 when the image fills
            // the control.
            int left = x + w + 4;
            return new Rectangle(left, r.Y, Math.Max(0, r.Right - left), r.Height);
        }

        /// <summary>
        /// 有图片时文字靠左，没有图片时居中
        /// </summary>
        protected virtual void DrawButtonText(Graphics g, Rectangle r)
        {
            StringAlignment align = buttonImage == null ? StringAlignment.Center : StringAlignment.Near;
            DrawString(g, buttonText, this.Font, this.ForeColor, r, align);
        }

        /// <summary>
        /// 单行文字，垂直居中
        /// </summary>
        protected static void DrawString(Graphics g, string text, Font font, Color color, Rectangle r, StringAlignment align)
        {
            if (string.IsNullOrEmpty(text) || font == null)
            {
                return;
            }
            // NoWrap with EllipsisCharacter keeps the text on one line and cuts it with an
            // ellipsis when it does not fit; the format and brush are disposed after each call.
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                sf.Alignment = align;
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, brush, r, sf);
            }
        }
    }

    /// <summary>
    /// 顶部导航按钮（会员、开通VIP、登录）
    /// </summary>
    public class ucPicNavigationBar : ucPicClearBar
    {
        private int fromType;

        public int FromType
        {
            get { return fromType; }
            set
            {
                fromType = value;
                this.Invalidate();
            }
        }
    }

    /// <summary>
    /// m3u8 转换按钮
    /// </summary>
    public class ucMerge : ucPicClearBar
    {
        /// <summary>
        /// ButtonFont and LableForeColor only alias Font and ForeColor, which the base drawing
        /// already uses.
        /// </summary>
        public Font ButtonFont
        {
            get { return this.Font; }
            set { this.Font = value; }
        }

        public Color LableForeColor
        {
            get { return this.ForeColor; }
            set { this.ForeColor = value; }
        }
    }

    /// <summary>
    /// 左侧功能按钮，Selected 标出当前功能
    /// </summary>
    public class ucPicButton : ucPicClearBar
    {
        private bool bottomLine;
        private bool selected;

        public bool BottomLine
        {
            get { return bottomLine; }
            set
            {
                bottomLine = value;
                this.Invalidate();
            }
        }

        public Font ButtonTextFont
        {
            get { return this.Font; }
            set { this.Font = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                this.Invalidate();
            }
        }

        protected override void PaintContent(Graphics g)
        {
            if (selected)
            {
                // 选中时背景加深
                Color c = this.BackColor;
                // Each channel drops to four fifths, and the alpha is always opaque. For example,
                // a back colour of (40,172,254) gives (32,137,203).
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(c.R * 4 / 5, c.G * 4 / 5, c.B * 4 / 5)))
                {
                    // The fill comes before the base content, so the image and text are drawn over
                    // the darker background.
                    g.FillRectangle(brush, this.ClientRectangle);
                }
            }
            base.PaintContent(g);
            if (bottomLine)
            {
                using (Pen pen = new Pen(Color.FromArgb(225, 225, 225)))
                {
                    // Height - 1 puts the line on the last pixel row that is still inside the
                    // client area.
                    g.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
                }
            }
        }
    }

    /// <summary>
    /// 选择设备窗口的品牌按钮
    /// </summary>
    public class ucChooseButton1 : ucPicButton
    {
    }

    /// <summary>
    /// 选择设备窗口的机型按钮，名称下面是分辨率
    /// </summary>
    public class ucChooseButton2 : ucChooseButton1
    {
        private string resolutionText;

        public string ResolutionText
        {
            get { return resolutionText; }
            set
            {
                resolutionText = value;
                this.Invalidate();
            }
        }

        protected override void DrawButtonText(Graphics g, Rectangle r)
        {
            // Without a resolution the button falls back to the ordinary single centred or
            // left-aligned line.
            if (string.IsNullOrEmpty(resolutionText))
            {
                base.DrawButtonText(g, r);
                return;
            }
            // The text area is split in two halves, and the bottom half takes any odd pixel; a
            // height of 41 gives 20 on top and 21 below.
            int half = r.Height / 2;
            Rectangle top = new Rectangle(r.X, r.Y, r.Width, half);
            Rectangle bottom = new Rectangle(r.X, r.Y + half, r.Width, r.Height - half);
            DrawString(g, this.ButtonText, this.Font, this.ForeColor, top, StringAlignment.Near);
            // The second line uses a font two units smaller in the same unit, never below 1, and
            // creates and disposes it on each paint.
            using (Font small = new Font(this.Font.Name, Math.Max(1f, this.Font.Size - 2), FontStyle.Regular, this.Font.Unit))
            {
                DrawString(g, resolutionText, small, Color.Gray, bottom, StringAlignment.Near);
            }
        }
    }

    /// <summary>
    /// 背景图片按钮（添加文件、添加文件夹、开始转换），文字居中
    /// </summary>
    public class ucPicButtonBar : ucPicClearBar
    {
        public ucPicButtonBar()
        {
            this.BackColor = Color.FromArgb(40, 172, 254);
            this.ForeColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        public Image ButtonBackIMG
        {
            get { return this.BackgroundImage; }
            set
            {
                this.BackgroundImage = value;
                // The layout is set to Stretch again on every assignment, so the image always
                // fills the control.
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.Invalidate();
            }
        }

        protected override void DrawButtonText(Graphics g, Rectangle r)
        {
            Color color = this.Enabled ? this.ForeColor : Color.LightGray;
            // The text is centred over the whole client rectangle rather than the area left after
            // the image, and it turns LightGray while disabled.
            DrawString(g, this.ButtonText, this.Font, color, this.ClientRectangle, StringAlignment.Center);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Repainting on an enabled change updates the text colour chosen in DrawButtonText.
            this.Invalidate();
        }
    }

    /// <summary>
    /// 其它产品按钮
    /// </summary>
    public class ucProductButton : ucPicClearBar
    {
        /// <summary>
        /// SImg and SText forward to the base image and text, so they paint as the base button
        /// does.
        /// </summary>
        public Image SImg
        {
            get { return this.ButtonImage; }
            set { this.ButtonImage = value; }
        }

        public string SText
        {
            get { return this.ButtonText; }
            set { this.ButtonText = value; }
        }

        /// <summary>
        /// 只在颜色变化时重画（Paint 事件里也会设置它）
        /// </summary>
        public Color PriceForeColor
        {
            get { return this.ForeColor; }
            set { this.ForeColor = value; }
        }
    }

    /// <summary>
    /// 支付方式按钮（微信、支付宝）
    /// </summary>
    public class ucPaymentButton : ucProductButton
    {
        private bool gImgVisible;

        /// <summary>
        /// 是否为选中的支付方式
        /// </summary>
        public bool GImgVisible
        {
            get { return gImgVisible; }
            set
            {
                gImgVisible = value;
                this.Invalidate();
            }
        }

        protected override void PaintContent(Graphics g)
        {
            // The tick is drawn after the image and text, so it always sits on top in the
            // bottom-right corner.
            base.PaintContent(g);
            if (gImgVisible)
            {
                ucDraw.CornerCheck(g, this.ClientRectangle, Color.FromArgb(0, 114, 255));
            }
        }
    }

    /// <summary>
    /// 会员套餐按钮：价格、时长、原价说明
    /// </summary>
    public class ucVIPButton : UserControl
    {
        private Image buttonImage;
        private bool gImgVisible;
        private bool lblG;
        private Font originalPriceFont;
        private string originalPriceValue;
        private bool originalPriceVisible;
        private Color priceForeColor = Color.Black;
        private string priceText;
        private string timeText;

        /// <summary>
        /// This control derives from UserControl directly, so none of the image-and-text layout of
        /// ucPicClearBar applies; OnPaint does all of its layout itself.
        /// </summary>
        public ucVIPButton()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 右上角的小标记
        /// </summary>
        public Image ButtonImage
        {
            get { return buttonImage; }
            set
            {
                buttonImage = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 是否为选中的套餐
        /// </summary>
        public bool GImgVisible
        {
            get { return gImgVisible; }
            set
            {
                gImgVisible = value;
                this.Invalidate();
            }
        }

        public bool lblGVisible
        {
            get { return lblG; }
            set
            {
                lblG = value;
                this.Invalidate();
            }
        }

        public Font lblOriginalPriceFont
        {
            get { return originalPriceFont; }
            set
            {
                originalPriceFont = value;
                this.Invalidate();
            }
        }

        public string lblOriginalPriceValue
        {
            get { return originalPriceValue; }
            set
            {
                originalPriceValue = value;
                this.Invalidate();
            }
        }

        public bool lblOriginalPriceVisible
        {
            get { return originalPriceVisible; }
            set
            {
                originalPriceVisible = value;
                this.Invalidate();
            }
        }

        public Color PriceForeColor
        {
            get { return priceForeColor; }
            set
            {
                // An equal value skips Invalidate, so repeatedly setting the same colour causes no
                // repaint.
                if (priceForeColor != value)
                {
                    priceForeColor = value;
                    this.Invalidate();
                }
            }
        }

        public string PriceText
        {
            get { return priceText; }
            set
            {
                priceText = value;
                this.Invalidate();
            }
        }

        public string TimeText
        {
            get { return timeText; }
            set
            {
                timeText = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Without its own font, the original-price line uses the control font.
            Font small = originalPriceFont ?? this.Font;
            bool showOriginal = originalPriceVisible && !string.IsNullOrEmpty(originalPriceValue);
            // The price font is a fixed 20-pixel bold font whatever the control font size is, and
            // it is created and disposed on each paint.
            using (Font big = new Font(this.Font.Name, 20f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (SolidBrush priceBrush = new SolidBrush(priceForeColor))
            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
            {
                SizeF price = g.MeasureString(priceText ?? "", big);
                SizeF time = g.MeasureString(timeText ?? "", this.Font);
                SizeF original = showOriginal ? g.MeasureString(originalPriceValue, small) : SizeF.Empty;
                // The price row and the original-price line are centred as one vertical block. For
                // example, a height of 80 with a 30-pixel price and a 16-pixel original line gives
                // top 17; when the original line is hidden its height is 0 and only the price is
                // centred.
                float top = (this.Height - price.Height - original.Height) / 2;
                // Price and time are centred together as one horizontal group; a width of 150 with
                // a 60-pixel price and a 30-pixel time gives left 30.
                float left = (this.Width - price.Width - time.Width) / 2;
                g.DrawString(priceText ?? "", big, priceBrush, left, top);
                // The smaller time text is aligned to the bottom of the price text, raised by 2
                // pixels.
                g.DrawString(timeText ?? "", this.Font, textBrush, left + price.Width, top + price.Height - time.Height - 2);
                if (showOriginal)
                {
                    // The original price is centred on its own width, independently of the price
                    // row above it.
                    g.DrawString(originalPriceValue, small, Brushes.Gray, (this.Width - original.Width) / 2, top + price.Height);
                }
            }
            if (buttonImage != null)
            {
                int w = buttonImage.Width;
                int h = buttonImage.Height;
                // The badge is capped at half the control height, and at least 1 pixel, and then
                // pinned to the top-right corner. A 40x40 image on a 60-pixel-high control becomes
                // 30x30.
                int max = Math.Max(1, this.Height / 2);
                if (h > max)
                {
                    w = w * max / h;
                    h = max;
                }
                g.DrawImage(buttonImage, new Rectangle(this.Width - w, 0, w, h));
            }
            if (gImgVisible)
            {
                ucDraw.CornerCheck(g, this.ClientRectangle, Color.FromArgb(203, 142, 78));
            }
            // Base painting comes last, so handlers of the Paint event draw over the button
            // content.
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// 输出目录文本框
    /// </summary>
    public class ucAddress : UserControl
    {
        private TextBox txtOut;

        public ucAddress()
        {
            // The docked TextBox fills the control, and both properties forward straight to it.
            txtOut = new TextBox();
            txtOut.BorderStyle = BorderStyle.FixedSingle;
            txtOut.Dock = DockStyle.Fill;
            this.Controls.Add(txtOut);
        }

        public bool IsReadOnly
        {
            get { return txtOut.ReadOnly; }
            set { txtOut.ReadOnly = value; }
        }

        public string OutText
        {
            get { return txtOut.Text; }
            set { txtOut.Text = value; }
        }
    }

    /// <summary>
    /// 选中标记：右下角三角加白色对勾
    /// </summary>
    internal static class ucDraw
    {
        public static void CornerCheck(Graphics g, Rectangle r, Color color)
        {
            // The mark side is at most 18 pixels and no larger than the rectangle; anything under
            // 6 pixels is skipped as too small to draw.
            int s = Math.Min(18, Math.Min(r.Width, r.Height));
            if (s < 6)
            {
                return;
            }
            Point[] corner = new Point[]
            {
                new Point(r.Right, r.Bottom - s),
                new Point(r.Right, r.Bottom),
                new Point(r.Right - s, r.Bottom)
            };
            // Anti-aliasing is turned on only for the mark, and the caller's smoothing mode is
            // restored afterwards.
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(color))
            using (Pen pen = new Pen(Color.White, 1.5f))
            {
                g.FillPolygon(brush, corner);
                // The tick points scale with s. With s = 18 they fall at (Right-8, Bottom-6),
                // (Right-5, Bottom-3) and (Right-2, Bottom-9).
                g.DrawLines(pen, new Point[]
                {
                    new Point(r.Right - s * 4 / 9, r.Bottom - s / 3),
                    new Point(r.Right - s * 5 / 18, r.Bottom - s / 6),
                    new Point(r.Right - s / 9, r.Bottom - s / 2)
                });
            }
            g.SmoothingMode = old;
        }
    }
}
