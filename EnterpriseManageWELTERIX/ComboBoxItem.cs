/*
 * Pairs an integer value with display text. ToString returns the text, which list controls such as
 * ComboBox display, while Value carries the number.
 */
namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 下拉框选项：显示文本，带值
    /// </summary>
    public class ComboBoxItem
    {
        private string text;
        private int value;

        public ComboBoxItem(string text, int value)
        {
            this.text = text;
            this.value = value;
        }

        public int Value
        {
            get { return value; }
        }

        public override string ToString()
        {
            return text;
        }
    }
}
