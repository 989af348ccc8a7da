using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 普通按钮，调用方只设置 Button 自带的属性。
    /// </summary>
    public class MyButton : Button
    {
    }
}
