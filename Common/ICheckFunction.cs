/*
 * A check writes an error text; empty text means the input passed.
 */
namespace Common
{
    /// <summary>
    /// 为控件添加验证函数提供公共接口
    /// </summary>
    public interface ICheckFunction
    {
        void CheckFunction(string inputValue, out string errorMessage);
    }
}
