/*
 * Answers whether the user may perform operations on a form: the form code is mapped to a module
 * code through SModule, the module's permission rows for the user are loaded through SPermission,
 * and the table's default view is filtered on OperationCode. HasBrowsePermission always reloads
 * both and stores them in the fields; HasPermission and AuthorizationControl load them only while
 * the module code is empty or the table has no columns, so they reuse whatever an earlier call on
 * the instance left, regardless of the fileCode they are given.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DataAccess;

namespace Common
{
    public class SysAuthorization
    {
        #region 成员变量

        /// <summary>
        /// Read from SystemDataCache when the instance is created; later changes to the cache do
        /// not reach this instance.
        /// </summary>
        private string strUserCode = SystemDataCache.UserCode;
        private string strModuleCode = "";
        /// <summary>
        /// A table with no columns marks the permissions as not yet loaded.
        /// </summary>
        private DataTable dtPermission = new DataTable();

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public SysAuthorization()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="userCode">登陆用户编码</param>
        public SysAuthorization(string userCode)
        {
            // Replaces the user taken from SystemDataCache.
            strUserCode = userCode;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 验证是否有浏览权限
        /// </summary>
        /// <param name="fileCode">窗体编码</param>
        /// <returns>有则返回true</returns>
        public bool HasBrowsePermission(string fileCode)
        {
            //取窗体对应的模块编码
            strModuleCode = new SModule().GetModuleCode(fileCode);
            //获取权限表中的信息
            dtPermission = new SPermission().ListPermission(strModuleCode, strUserCode);
            //生成视图
            DataView dvPermission = dtPermission.DefaultView;
            //添加过滤条件
            dvPermission.RowFilter = "OperationCode='Browse'";
            //判断是否有浏览权限
            if (dvPermission.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 验证是否有某一权限
        /// </summary>
        /// <param name="fileCode">窗体编码</param>
        /// <param name="operationCode">操作编码</param>
        /// <returns>有则返回true</returns>
        public bool HasPermission(string fileCode, string operationCode)
        {
            //如果没有获取权限表的模块编码则获取
            if (string.IsNullOrEmpty(strModuleCode))
                strModuleCode = new SModule().GetModuleCode(fileCode);
            //如果权限表中没有数据，则获取
            if (dtPermission.Columns.Count == 0)
                dtPermission = new SPermission().ListPermission(strModuleCode, strUserCode);
            //生成视图
            DataView dvPermission = dtPermission.DefaultView;
            //添加过滤条件
            dvPermission.RowFilter = "OperationCode='" + operationCode + "'";
            //判断是否具有该权限
            if (dvPermission.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 权限控制
        /// </summary>
        /// <param name="fileCode">窗口编码</param>
        /// <param name="controls">窗口上控件</param>
        public void AuthorizationControl(string fileCode, params IButtonControl[] controls)
        {
            // Each control must also be a Control, or the cast throws. Its operation code is its
            // Name with every "btn" removed, so "btnSave" is checked against 'Save' and shown only
            // if a matching row exists. The filter stays on the table's DefaultView after the
            // call.
            string strOperationCode;
            //如果没有获取权限表的模块编码则获取
            if (string.IsNullOrEmpty(strModuleCode))
                strModuleCode = new SModule().GetModuleCode(fileCode);
            //如果权限表中没有数据，则获取
            if (dtPermission.Columns.Count == 0)
                dtPermission = new SPermission().ListPermission(strModuleCode, strUserCode);
            //循环窗体上的控件
            for (int i = 0; i < controls.Length; i++)
            {
                //转换为Control
                Control con = (Control)controls[i];
                //获取操作编码
                strOperationCode = con.Name.Replace("btn", "");
                //生成视图
                DataView dvPermission = dtPermission.DefaultView;
                //添加过滤条件
                dvPermission.RowFilter = "OperationCode='" + strOperationCode + "'";
                //判断是否具有该权限
                if (dvPermission.Count > 0)
                    con.Visible = true;
                else
                    con.Visible = false;
            }
        }

        #endregion
    }
}
