// Stands in for Infragistics.Win (Infragistics NetAdvantage): the appearance object and the
// enumerations the designer files set on the grid. They are kept as plain values only.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// 外观设置（只保存设计器写入的值）
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public string TextHAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
    }

    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised }
    public enum DefaultableBoolean { Default, True, False }
}
