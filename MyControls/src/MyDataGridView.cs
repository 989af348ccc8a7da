using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 表格；Numno 为 true 时在行头画从 1 开始的行号。
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        private bool numno;

        public MyDataGridView()
        {
            DoubleBuffered = true;
        }

        /// <summary>是否在行头显示行号。</summary>
        [DefaultValue(false)]
        public bool Numno
        {
            get { return numno; }
            set { numno = value; Invalidate(); }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (numno && RowHeadersVisible)
            {
                Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
                DataGridViewCellStyle style = RowHeadersDefaultCellStyle;
                Font font = style.Font ?? Font;
                Color color = style.ForeColor.IsEmpty ? ForeColor : style.ForeColor;
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), font, header, color,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
