/*
 * Required-value check: reports "不能为空" when the input is null or empty, otherwise an empty
 * message.
 */
namespace Common
{
    public class IsNullOrEmptyCheck : ICheckFunction
    {
        public IsNullOrEmptyCheck()
        { }

        public void CheckFunction(string inputValue, out  string errorMessage)
        {
            errorMessage = "";
            if (string.IsNullOrEmpty(inputValue))
                errorMessage = "不能为空";
        }
    }
}
