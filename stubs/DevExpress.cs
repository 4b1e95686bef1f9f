// Stands in for DevExpress.XtraEditors (DevExpress WinForms): SimpleButton and ButtonEdit with
// only the members the forms set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 按钮：WinForms Button，加上图片位置和外观（皮肤）设置
    /// </summary>
    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>
        /// This stub only stores SkinName and UseDefaultLookAndFeel; in DevExpress they change how
        /// the button is painted.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleLeft:
                        ImageAlign = ContentAlignment.MiddleLeft;
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                    case ImageLocation.TopCenter:
                        ImageAlign = ContentAlignment.TopCenter;
                        TextImageRelation = TextImageRelation.ImageAboveText;
                        break;
                    default:
                        ImageAlign = ContentAlignment.MiddleCenter;
                        TextImageRelation = TextImageRelation.Overlay;
                        break;
                }
            }
        }
    }

    public enum ImageLocation { Default, TopCenter, MiddleLeft, MiddleCenter, MiddleRight, BottomCenter }

    /// <summary>
    /// 外观设置（只保存值）
    /// </summary>
    public class UserLookAndFeel
    {
        public UserLookAndFeel()
        {
            UseDefaultLookAndFeel = true;
        }

        public bool UseDefaultLookAndFeel { get; set; }
        public string SkinName { get; set; }
    }

    /// <summary>
    /// 带按钮的文本框：这里只是文本框，Properties 支持 ISupportInitialize
    /// </summary>
    public class ButtonEdit : TextBox
    {
        /// <summary>
        /// This stub is a plain text box with no editor buttons, unlike the DevExpress ButtonEdit.
        /// </summary>
        public ButtonEdit()
        {
            Properties = new DevExpress.XtraEditors.Controls.RepositoryItemButtonEdit();
        }

        public DevExpress.XtraEditors.Controls.RepositoryItemButtonEdit Properties { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// ButtonEdit 的设置对象（窗体引用此命名空间）
    /// </summary>
    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
