using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 面板；ShowBorder 为 true 时画 1 像素边框。
    /// </summary>
    public class MyPanel : Panel
    {
        private bool showBorder;

        public MyPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>是否画边框。</summary>
        [DefaultValue(false)]
        public bool ShowBorder
        {
            get { return showBorder; }
            set { showBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showBorder)
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
