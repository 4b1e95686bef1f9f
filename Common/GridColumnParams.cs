/*
 * Pairs a grid column index with the checks DataGridViewValidator runs for that column. Both
 * values are set once in the constructor and exposed read-only; the array reference is kept as
 * given, so changes to its elements through the caller's reference show up in validation.
 */
namespace Common
{
    /// <summary>
    /// 列信息
    /// </summary>
    public class GridColumnParams
    {
        #region 域名
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="columnIndex">列索引</param>
        /// <param name="columnCheckFunctions">列验证方法</param>
        public GridColumnParams(int columnIndex, ICheckFunction[] columnCheckFunctions)
        {
            this._columnIndex = columnIndex;
            this._columnCheckFunctions = columnCheckFunctions;
        }
        /// <summary>
        /// 列索引
        /// </summary>
        public int ColumnIndex
        {
            get { return _columnIndex; }
        }

        /// <summary>
        /// 列验证方法
        /// </summary>
        public ICheckFunction[] ColumnCheckFunctions
        {
            get { return _columnCheckFunctions; }
        }

        private int _columnIndex;
        private ICheckFunction[] _columnCheckFunctions;
        #endregion
    }
}
