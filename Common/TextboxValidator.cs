/*
 * Validates a text box when it loses focus: the constructor hooks its Validating event, every
 * check runs on the box's Text in array order, and non-empty messages are joined with "并且". A
 * failure shows the text through the ErrorProvider with the chosen icon alignment and no blinking;
 * a pass clears it. The event is never cancelled, so focus can still move on.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 文本框验证
    /// </summary>
    /// <param name="provider">系统的全局出错设置控件</param>
    /// <param name="textbox">文本框</param>
    /// <param name="checkFuns">文本框的验证方法</param>
    /// <param name="iconAlignment">图片现实的位置</param>
    public class TextboxValidator
    {
        private string ErrorMessage;
        private ErrorProvider _provider;
        private TextBox _textbox;
        private ICheckFunction[] _checkfuns;
        private ErrorIconAlignment iconAlignment;
        public TextboxValidator(ErrorProvider provider, TextBox textbox, ICheckFunction[] checkFuns)
        {
            _provider = provider;
            _textbox = textbox;
            _checkfuns = checkFuns;
            // The three-argument constructor places the icon at MiddleLeft.
            iconAlignment = ErrorIconAlignment.MiddleLeft;
            _textbox.Validating += new System.ComponentModel.CancelEventHandler(FunctionValidator);
        }

        public TextboxValidator(ErrorProvider provider, TextBox textbox, ICheckFunction[] checkFuns, ErrorIconAlignment iconAlignment)
        {
            _provider = provider;
            _textbox = textbox;
            _checkfuns = checkFuns;
            this.iconAlignment = iconAlignment;
            _textbox.Validating += new System.ComponentModel.CancelEventHandler(FunctionValidator);
        }

        /// <summary>
        /// 验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FunctionValidator(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErrorMessage = "";
            string errtemp;
            for (int i = 0; i < _checkfuns.Length; i++)
            {
                errtemp = "";
                _checkfuns[i].CheckFunction(_textbox.Text, out errtemp);
                if (errtemp != "")
                {
                    if (ErrorMessage != "")
                        ErrorMessage = ErrorMessage + "并且" + errtemp;
                    else
                        ErrorMessage += errtemp;
                }
            }

            if (ErrorMessage != null && ErrorMessage != "")
            {
                _provider.SetIconAlignment(_textbox, iconAlignment);
                // Leaves a 2-pixel gap between the text box and the icon.
                _provider.SetIconPadding(_textbox, 2);
                // BlinkStyle belongs to the provider, so this applies to every control it serves.
                _provider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                _provider.SetError(_textbox, ErrorMessage);
            }
            else
                _provider.SetError(_textbox, "");
        }

        ~TextboxValidator()
        {
            if (!(_provider == null || _textbox == null))
            {
                // A new delegate for the same method and instance compares equal, so this removes
                // the handler added in the constructor.
                _textbox.Validating -= new System.ComponentModel.CancelEventHandler(FunctionValidator);
            }
        }
    }
}
