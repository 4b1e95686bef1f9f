/*
 * Opens child windows by form type after checking browse permission through one shared
 * SysAuthorization instance, showing an error box and returning false when permission is missing.
 * Unless a new window is requested, an open MDI child of the same type is activated and reused.
 * Otherwise the form is built by reflection, and IChildForm forms are registered with the parent's
 * observers, docked into the MDI parent and maximized.
 */
using System;
using System.Windows.Forms;
using Common;
using System.Diagnostics;

namespace EnterpriseManageWELTERIX
{
    public class MdiFunction
    {
        public static void OpenIE(string url)
        {
            System.Diagnostics.Process.Start(url);
        }
        /// <summary>
        /// Static, so every call to either overload uses this one authorization object.
        /// </summary>
        static SysAuthorization mySysAuthorization = new SysAuthorization();
        public static bool OpenChildForm(IMdiForm mdi, Type formType, bool ifOpenNew)
        {
            // Permission is looked up by the type's short Name, without its namespace.
            if (!mySysAuthorization.HasBrowsePermission(formType.Name))
            {

                MessageBox.Show("对不起，您不具有该页面的浏览权限，请与管理员联系！", "访问限制", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                Form childForm;

                // With ifOpenNew false, an existing child of this type is brought forward and true
                // returned, so no second copy is created.
                if (!ifOpenNew)
                {
                    childForm = ActiveChildForm(mdi as Form, formType.ToString());
                    if (childForm != null)
                        return true;
                }

                // CreateInstance by name uses the type's public parameterless constructor.
                childForm = (Form)formType.Assembly.CreateInstance(formType.FullName);

                if (childForm != null && childForm is Form)
                {
                    if (childForm is IChildForm)
                    {
                        IChildForm child = childForm as IChildForm;
                        child.RegisterObserver(mdi.MdiObservers);
                        // The (Form) cast means mdi must itself be a Form for IChildForm children.
                        childForm.MdiParent = (Form)mdi;
                        childForm.Location = new System.Drawing.Point(1, 1);
                        childForm.WindowState = FormWindowState.Maximized;
                        childForm.Show();
                    }
                    else
                    {
                        // Forms that are not IChildForm get no MdiParent, so they open as separate
                        // top-level windows.
                        childForm.Show();
                    }

                }
                else
                    throw new Exception("未知窗体类型!");
                return true;
            }
        }


        public static bool OpenChildForm(IMdiForm mdi, Type formType, bool ifOpenNew, string moduleCode)
        {
            // A null or empty moduleCode skips the permission check entirely.
            if (!string.IsNullOrEmpty(moduleCode))
            {
                if (!mySysAuthorization.HasBrowsePermission(moduleCode))
                {

                    MessageBox.Show("对不起，您不具有该页面的浏览权限，请与管理员联系！", "访问限制", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            Form childForm;

            if (!ifOpenNew)
            {
                childForm = ActiveChildForm(mdi as Form, formType.ToString());
                if (childForm != null)
                    return true;
            }

            childForm = (Form)formType.Assembly.CreateInstance(formType.FullName);

            if (childForm != null && childForm is Form)
            {
                if (childForm is IChildForm)
                {
                    IChildForm child = childForm as IChildForm;
                    child.RegisterObserver(mdi.MdiObservers);
                    childForm.MdiParent = (Form)mdi;
                    childForm.Location = new System.Drawing.Point(1, 1);
                    childForm.WindowState = FormWindowState.Maximized;
                    childForm.Show();
                }
                else
                {
                    childForm.Show();
                }

            }
            else
                throw new Exception("未知窗体类型!");
            return true;
        }
        public static Form ActiveChildForm(Form mdi, string formTypeName)
        {
            // Scans the children in order and activates the first whose full type name matches
            // ignoring case, e.g. "A.FrmX" matches "a.frmx"; returns null when none match.
            for (int i = 0; i < mdi.MdiChildren.Length; i++)
            {
                string childType = mdi.MdiChildren[i].GetType().ToString().ToUpper();

                if (childType == formTypeName.ToUpper())
                {
                    mdi.MdiChildren[i].Activate();
                    return mdi.MdiChildren[i];
                }
            }
            return null;
        }

    }
}
