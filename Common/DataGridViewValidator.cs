/*
 * Validates DataGridView cells by hooking two grid events in the constructor. On CellValidating,
 * the first GridColumnParams whose ColumnIndex equals the edited column supplies its checks; each
 * check gets the cell's formatted text, and non-empty messages are joined with "并且" and set as the
 * current cell's error text. On DataError, the exception message is placed on the row or on a cell
 * instead of letting the grid raise it. The grid and the parameter array are kept for the life of
 * the validator.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// DataGridView控件验证,调用此类验证datagridview中数据的合法性
    /// </summary>
    public class DataGridViewValidator
    {
        #region 域名
        DataGridView _gridview;
        /// <summary>
        /// Searched in order on every validation; only the first entry for a column is used,
        /// because the loop breaks after it.
        /// </summary>
        GridColumnParams[] _columnparams;
        string ErrorMessage;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="gridview">将要检查的DataGridView控件名称</param>
        /// <param name="gridcolumnparams">列参数</param>
        public DataGridViewValidator(DataGridView gridview, GridColumnParams[] gridcolumnparams)
        {
            _gridview = gridview;
            _columnparams = gridcolumnparams;
            _gridview.CellValidating += new DataGridViewCellValidatingEventHandler(GridView_Validator);
            _gridview.DataError += new DataGridViewDataErrorEventHandler(GridView_EventDataError);
        }
        #endregion

        #region 方法名
        private void GridView_Validator(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //清空当前的行列错误提示，如果原本有错误的话，如果用户因为原来的错误已修改的话
            _gridview.CurrentRow.ErrorText = string.Empty;
            string errtemp = "";
            ErrorMessage = "";

            //轮询列
            for (int i = 0; i < _columnparams.Length; i++)
            {
                if (_columnparams[i].ColumnIndex == e.ColumnIndex)
                {
                    ICheckFunction[] checkfuns = _columnparams[i].ColumnCheckFunctions;
                    for (int m = 0; m < checkfuns.Length; m++)
                    {
                        ICheckFunction checkfun = checkfuns[m];
                        // Checks run in array order, so their messages appear in that order.
                        checkfun.CheckFunction(e.FormattedValue.ToString(), out errtemp);

                        if (errtemp != "")
                        {
                            if (ErrorMessage != "")
                                ErrorMessage = ErrorMessage + "并且" + errtemp;
                            else
                                ErrorMessage += errtemp;
                        }
                    }
                    break;
                }
            }
            if (ErrorMessage != null && ErrorMessage != "")
                _gridview.CurrentCell.ErrorText = ErrorMessage;
            else
                _gridview.CurrentCell.ErrorText = "";
        }

        /// <summary>
        /// 事件：当datagridview中出现数据错误时触发
        /// </summary>
        private void GridView_EventDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception == null) return;

            string errmsg = e.Exception.Message;

            if (e.Exception is System.FormatException)  //是类型错误
            {
                // A format error is shown on the whole row, prefixed by the grid column's name.
                _gridview.Rows[e.RowIndex].ErrorText = _gridview.Columns[e.ColumnIndex].Name + "列 " + errmsg;
            }
            else if (e.Exception is System.Data.NoNullAllowedException)  //不能为空时出的错误
            {
                // The column name is cut from the text between 列“ and ”; for 列“Name”, startnum
                // points at N and endnum at e. A message without these marks (another language)
                // names no column, and the error goes to the cell that raised it.
                int startnum = errmsg.IndexOf("列“") + 2; //消息框里中文的占两个字符
                int endnum = errmsg.IndexOf("”") - 1; //消息框里中文的占两个字符
                string colname = startnum > 1 && endnum >= startnum ? errmsg.Substring(startnum, endnum - startnum + 1) : _gridview.Columns[e.ColumnIndex].Name;
                // The cell is looked up by grid column Name, here the name taken from the message
                // or that of the raising column.
                _gridview.Rows[e.RowIndex].Cells[colname].ErrorText = errmsg;
                _gridview.EndEdit();
            }
            else
            {
                _gridview.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = errmsg;
                _gridview.EndEdit();
            }
            // ThrowException = false keeps the grid from raising the exception further; the error
            // text set above is what the user sees.
            e.Cancel = true;
            e.ThrowException = false;
        }

        #endregion
    }
}
