using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 复选框，框和勾用 BaseColor 自绘。
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        private Color baseColor = Color.FromArgb(51, 161, 224);

        public MyCheckBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Opaque, false);
        }

        /// <summary>框和勾的颜色。</summary>
        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            const int size = 13;
            Rectangle box = new Rectangle(1, (Height - size) / 2, size, size);

            g.FillRectangle(Brushes.White, box);
            using (Pen pen = new Pen(baseColor))
            {
                g.DrawRectangle(pen, box);
            }

            if (Checked)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(baseColor, 2f))
                {
                    g.DrawLines(pen, new[]
                    {
                        new Point(box.X + 3, box.Y + 6),
                        new Point(box.X + 5, box.Y + 9),
                        new Point(box.X + 10, box.Y + 3)
                    });
                }
                g.SmoothingMode = SmoothingMode.Default;
            }

            Rectangle textRect = new Rectangle(box.Right + 4, 0, Width - box.Right - 4, Height);
            TextRenderer.DrawText(g, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                                  TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
