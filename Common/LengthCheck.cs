/*
 * Fails input longer than the length given to the constructor; with 10, an 11-character value
 * gives "不能大于10个字符 ". Null input passes.
 */
using System;

namespace Common
{
    public class LengthCheck : ICheckFunction
    {
        private int charLength;
        public LengthCheck(int length)
        {
            charLength = length;
        }
        public void CheckFunction(string inputValue, out string errorMessage)
        {
            errorMessage = "";

            if (inputValue == null) return;

            if (inputValue.Length > charLength)
                errorMessage = "不能大于" + Convert.ToString(charLength) + "个字符 ";
        }
    }
}
