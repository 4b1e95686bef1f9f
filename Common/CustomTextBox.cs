/*
 * Draws a text box as a single underline: the constructor removes the border and uses the system
 * control color as background, and after the base control handles each WM_PAINT message a black
 * 1.5-pixel line is painted along the bottom edge.
 */
using System.Windows.Forms;

namespace Common
{
    public class CustomTextBox : TextBox
    {
        int WM_PAINT = 0x000F;

        /// <summary>
        /// 构造方法，初始化边框和背景颜色
        /// </summary>
        public CustomTextBox()
            : base()
        {
            this.BorderStyle = BorderStyle.None;
            this.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// 重写WndProc方法，画下划线
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            //调用基类方法
            base.WndProc(ref m);
            //WM_PAINT 是十六进制的 0x000F
            //只绘制编辑框
            if (m.Msg == WM_PAINT)
            {
                //画笔
                using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.5f))
                //画线
                using (System.Drawing.Graphics g = this.CreateGraphics())
                {
                    // The line runs at Height - 1, the last visible pixel row, across the full
                    // width of the control.
                    g.DrawLine(p, new System.Drawing.Point(0, this.Size.Height - 1), new System.Drawing.Point(this.Size.Width, this.Size.Height - 1));
                }
            }
        }

    }

}
