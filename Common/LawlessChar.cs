/*
 * Reports which characters from a fixed set appear in the input, each listed once in order of
 * first appearance after "包含非法字符："; null or clean input gives an empty message.
 */
using System;
using System.Text.RegularExpressions;

namespace Common
{
    public class LawlessChar : ICheckFunction
    {
        public LawlessChar()
        { }

        #region ICheckFunction 成员

        public void CheckFunction(string inputValue, out string errorMessage)
        {
            Regex regExpress = new Regex(@"[\\/<>:?*“‘\[\]|@￥%…&×]");
            errorMessage = "";

            if (inputValue == null) return;

            MatchCollection charCollection = regExpress.Matches(inputValue);

            if (charCollection.Count > 0)
            {
                foreach (Match m in charCollection)
                {
                    errorMessage += m.Value + " ";
                }
                errorMessage = errorMessage.TrimEnd(' ');                          //去掉最后的空格
                // Matches are joined by spaces, split back and later duplicates blanked: for
                // "a<b<c*", "< < *" becomes "<", "", "*", and the result is "包含非法字符：< * " with a
                // trailing space.
                string[] tempError = errorMessage.Split(' ');

                for (int i = 0; i < tempError.GetUpperBound(0); i++)
                {
                    for (int j = i + 1; j <= tempError.GetUpperBound(0); j++)
                    {
                        if (tempError[i] == tempError[j] && tempError[i] != "")         //将重复的非法字符替换成空
                            tempError[j] = "";
                    }
                }
                errorMessage = "";
                foreach (string str in tempError)
                {
                    if (str != "")
                        errorMessage = errorMessage + str + " ";
                }
                errorMessage = "包含非法字符：" + errorMessage;
            }
        }

        #endregion
    }
}
