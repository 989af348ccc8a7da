using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 扁平按钮：鼠标经过或按下时画 BaseColor 到 BaseColorEnd 的渐变和 BorderColor 边框，
    /// 图片缩放到 ImageWidth x ImageHeight，文字按 TextImageRelation 排列。
    /// </summary>
    public class MyFlatButton : Button
    {
        private Color baseColor = Color.FromArgb(10, 66, 204, 255);
        private Color baseColorEnd = Color.LightSteelBlue;
        private Color borderColor = Color.FromArgb(119, 162, 199);
        private int imageWidth = 32;
        private int imageHeight = 32;
        private int imageTextSpace = 2;
        private bool hover;
        private bool pressed;

        public MyFlatButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, false);
        }

        /// <summary>渐变起始色。</summary>
        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        /// <summary>渐变结束色。</summary>
        public Color BaseColorEnd
        {
            get { return baseColorEnd; }
            set { baseColorEnd = value; Invalidate(); }
        }

        /// <summary>边框色。</summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>图片绘制宽度。</summary>
        [DefaultValue(32)]
        public int ImageWidth
        {
            get { return imageWidth; }
            set { imageWidth = value; Invalidate(); }
        }

        /// <summary>图片绘制高度。</summary>
        [DefaultValue(32)]
        public int ImageHeight
        {
            get { return imageHeight; }
            set { imageHeight = value; Invalidate(); }
        }

        /// <summary>图片与文字的间距。</summary>
        [DefaultValue(2)]
        public int ImageTextSpace
        {
            get { return imageTextSpace; }
            set { imageTextSpace = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hover = false;
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if ((hover || pressed) && Width > 0 && Height > 0)
            {
                // Pressed turns the gradient upside down.
                Color top = pressed ? baseColorEnd : baseColor;
                Color bottom = pressed ? baseColor : baseColorEnd;
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, top, bottom, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, ClientRectangle);
                }
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }

            Size img = Image == null ? Size.Empty : new Size(imageWidth, imageHeight);
            Size txt = string.IsNullOrEmpty(Text) ? Size.Empty
                : TextRenderer.MeasureText(g, Text, Font, Size.Empty, TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            int space = (img.IsEmpty || txt.IsEmpty) ? 0 : imageTextSpace;

            // The image and text form one block, placed in the padded client area by TextAlign.
            Size block;
            if (TextImageRelation == TextImageRelation.ImageAboveText)
            {
                block = new Size(System.Math.Max(img.Width, txt.Width), img.Height + space + txt.Height);
            }
            else if (TextImageRelation == TextImageRelation.ImageBeforeText)
            {
                block = new Size(img.Width + space + txt.Width, System.Math.Max(img.Height, txt.Height));
            }
            else
            {
                block = new Size(System.Math.Max(img.Width, txt.Width), System.Math.Max(img.Height, txt.Height));
            }

            Rectangle area = new Rectangle(Padding.Left + 2, Padding.Top + 2,
                                           Width - Padding.Horizontal - 4, Height - Padding.Vertical - 4);
            Point p = Place(area, block, TextAlign);

            Rectangle imgRect;
            Rectangle txtRect;
            if (TextImageRelation == TextImageRelation.ImageAboveText)
            {
                imgRect = new Rectangle(p.X + (block.Width - img.Width) / 2, p.Y, img.Width, img.Height);
                txtRect = new Rectangle(p.X, p.Y + img.Height + space, block.Width, txt.Height);
            }
            else if (TextImageRelation == TextImageRelation.ImageBeforeText)
            {
                imgRect = new Rectangle(p.X, p.Y + (block.Height - img.Height) / 2, img.Width, img.Height);
                txtRect = new Rectangle(p.X + img.Width + space, p.Y, txt.Width, block.Height);
            }
            else
            {
                imgRect = new Rectangle(p.X + (block.Width - img.Width) / 2, p.Y + (block.Height - img.Height) / 2, img.Width, img.Height);
                txtRect = new Rectangle(p, block);
            }

            if (Image != null)
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(Image, imgRect);
            }
            if (!txt.IsEmpty)
            {
                TextRenderer.DrawText(g, Text, Font, txtRect, Enabled ? ForeColor : SystemColors.GrayText,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                                      | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            }
        }

        // Top-left corner of a block of the given size aligned inside area.
        private static Point Place(Rectangle area, Size block, ContentAlignment align)
        {
            int x = area.X + (area.Width - block.Width) / 2;
            int y = area.Y + (area.Height - block.Height) / 2;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
            {
                x = area.X;
            }
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                x = area.Right - block.Width;
            }
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
            {
                y = area.Y;
            }
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                y = area.Bottom - block.Height;
            }
            return new Point(x, y);
        }
    }
}
