using System.ComponentModel;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 文本框；Number 为 true 时只接受数字。
    /// </summary>
    public class MyTextBox : TextBox
    {
        private readonly TextBoxBorder border = new TextBoxBorder();

        /// <summary>边框样式（设计器写入其 Class）。</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextBoxBorder Border
        {
            get { return border; }
        }

        /// <summary>为 true 时只能输入数字。</summary>
        [DefaultValue(false)]
        public bool Number { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Digits and control keys such as backspace pass; anything else is dropped.
            if (Number && !(e.KeyChar >= '0' && e.KeyChar <= '9') && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 文本框边框样式，只记下样式类名。
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextBoxBorder
    {
        /// <summary>样式类名，如 "TextBoxBorder"。</summary>
        [DefaultValue("")]
        public string Class { get; set; } = "";
    }
}
