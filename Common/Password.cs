/*
 * Passes input containing at least six consecutive word characters anywhere, as the pattern is not
 * anchored; "abc123" passes, "ab 1234" fails.
 */
using System.Text.RegularExpressions;

namespace Common
{
    public class Password : ICheckFunction
    {
        public Password()
        { }
        public void CheckFunction(string inputValue, out string errorMessage)
        {
            //错误消息返回空
            errorMessage = "";
            //设置正则表达式
            Regex regExpress = new Regex(@"\w{6,20}");

            //如果不满足正则表达式，就返回错误信息
            if (!regExpress.IsMatch(inputValue))
                errorMessage = "为确保你的登录帐号的安全，密码位数不能少于6位！";
        }
    }
}
