using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 加载动画：在内外半径之间画 NumberSpoke 根辐条，Active 时颜色渐变依次转动。
    /// </summary>
    public class LoadingCircle : Control
    {
        /// <summary>预设样式。</summary>
        public enum StylePresets
        {
            Custom,
            MacOSX
        }

        private readonly Timer timer = new Timer();
        private Color color = Color.DarkGray;
        private int numberSpoke = 12;
        private int innerCircleRadius = 5;
        private int outerCircleRadius = 11;
        private int spokeThickness = 2;
        private StylePresets stylePreset = StylePresets.Custom;
        private int head;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.SupportsTransparentBackColor, true);
            timer.Interval = 80;
            timer.Tick += Timer_Tick;
        }

        /// <summary>是否转动。</summary>
        [DefaultValue(false)]
        public bool Active
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        /// <summary>辐条颜色。</summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        /// <summary>辐条数。</summary>
        [DefaultValue(12)]
        public int NumberSpoke
        {
            get { return numberSpoke; }
            set { numberSpoke = value; head = 0; Invalidate(); }
        }

        /// <summary>内圆半径。</summary>
        [DefaultValue(5)]
        public int InnerCircleRadius
        {
            get { return innerCircleRadius; }
            set { innerCircleRadius = value; Invalidate(); }
        }

        /// <summary>外圆半径。</summary>
        [DefaultValue(11)]
        public int OuterCircleRadius
        {
            get { return outerCircleRadius; }
            set { outerCircleRadius = value; Invalidate(); }
        }

        /// <summary>辐条粗细。</summary>
        [DefaultValue(2)]
        public int SpokeThickness
        {
            get { return spokeThickness; }
            set { spokeThickness = value; Invalidate(); }
        }

        /// <summary>转动一格的间隔（毫秒）。</summary>
        [DefaultValue(80)]
        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        /// <summary>预设样式；MacOSX 设置辐条数、半径和粗细。</summary>
        [DefaultValue(StylePresets.Custom)]
        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                if (value == StylePresets.MacOSX)
                {
                    numberSpoke = 12;
                    innerCircleRadius = 5;
                    outerCircleRadius = 11;
                    spokeThickness = 2;
                    head = 0;
                }
                Invalidate();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            head = (head + 1) % numberSpoke;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(Width / 2f, Height / 2f);

            for (int i = 0; i < numberSpoke; i++)
            {
                // The head spoke is the darkest; each one behind it fades a step.
                int behind = (head - i + numberSpoke) % numberSpoke;
                int alpha = 255 - behind * 200 / numberSpoke;
                double angle = 2 * Math.PI * i / numberSpoke - Math.PI / 2;
                float cos = (float)Math.Cos(angle);
                float sin = (float)Math.Sin(angle);
                using (Pen pen = new Pen(Color.FromArgb(alpha * color.A / 255, color), spokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    g.DrawLine(pen,
                               center.X + innerCircleRadius * cos, center.Y + innerCircleRadius * sin,
                               center.X + outerCircleRadius * cos, center.Y + outerCircleRadius * sin);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
