using System.Text.RegularExpressions;


namespace Common
{
    public class PlusNumber : ICheckFunction
    {
        public PlusNumber()
        { }

        #region ICheckFunction 成员

        /// <summary>
        /// 检查正整数
        /// </summary>
        /// <param name="inputValue">输入值</param>
        /// <param name="errorMessage">错误值</param>
        public void CheckFunction(string inputValue, out string errorMessage)
        {
            errorMessage = "";
            // Empty input passes; pair with IsNullOrEmptyCheck to make the field required.
            if (string.IsNullOrEmpty(inputValue)) return;

            Regex pattern = new Regex(@"^\d+$");
            if (pattern.IsMatch(inputValue))
            {
                long value;
                // Digit strings above int.MaxValue fail, e.g. 2147483648, as do overlong ones that
                // overflow long. "0" fails, since it is not positive.
                if (!long.TryParse(inputValue, out value) || value < 1 || value > int.MaxValue)
                    errorMessage = "必须是正整数";
            }
            else
                errorMessage = "必须是正整数";

        }

        #endregion
    }
}
