/*
 * Lets an operator pick a user in the grid and edit which module operations that user may perform,
 * using a checkbox tree. On load the grid is filled with users and the tree is built from the
 * module and operation tables. Selecting a user rebuilds the tree and ticks the operations found
 * in that user's permission rows. Saving walks the tree, adds rows for newly ticked operations and
 * marks rows deleted for unticked ones in a freshly loaded permission table, then passes that
 * table to the business layer. Module nodes keep their code in Name and node type in Tag;
 * operation nodes keep "module|operation" in Name and "Operation" in Tag, which every tree walk
 * relies on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Model;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmSetPurview : frmBaseChild
    {
        BusinessRules.SystemManage buSystemManage = new BusinessRules.SystemManage();
        Common.SysAuthorization mySysAuthorization = new Common.SysAuthorization();

        DataTable tableUserInfo = new DataTable();
        DataTable tableModule = new DataTable();//显示功能树
        DataTable tableOperation = new DataTable();//显示功能操作
        /// <summary>
        /// Replaced on each grid selection change and read only by FillTreeViewChecked; saving
        /// reloads permissions instead of using this table.
        /// </summary>
        DataTable tablePermission = new DataTable();//当用户被选中时存储有权限的功能操作

        public FrmSetPurview()
        {
            InitializeComponent();
        }

        private void FrmSetPurview_Load(object sender, EventArgs e)
        {
            // Users are bound before the module check, so the grid is filled even when no modules
            // exist.
            BindUG();

            tableModule = buSystemManage.ListModule();
            // With no modules the method returns here, skipping operation loading, tree building
            // and the authorization call on btnSave.
            if (tableModule.Rows.Count == 0) return;
            tableOperation = buSystemManage.ListOperation();
            CreateTreeView();

            mySysAuthorization.AuthorizationControl("FrmSetPurview", btnSave);
            
        }

        public void BindUG()
        {
            tableUserInfo.Clear();
            DataSet myds = new DataSet();
            string strSql = "select OID, UserCode, UserName, UserSex, Department, UserType from S_UserInfo order by oid";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSql, myds, new string[] { "UserInfo" });
            // The grid binds to a copy of the first filled table, so the DataSet itself is not
            // kept.
            tableUserInfo = myds.Tables[0].Copy();

            UG1.DataSource = tableUserInfo;
            UG1.DataBind();
        }

        private void CreateTreeView()
        {
            treeView1.Nodes.Clear();
            // Roots are module rows whose FatherCode is '0', sorted by Orders; only these roots
            // are expanded after their subtrees are filled.
            DataRow[] rows = tableModule.Select("FatherCode='0'", "Orders", DataViewRowState.CurrentRows);
            foreach (DataRow dr in rows)
            {
                TreeNode child = CreateCatalogNode(dr);
                treeView1.Nodes.Add(child);

                // An Item node gets its operation children before its sub-module children, so
                // operations are listed first under it.
                if (dr["NodeType"].ToString() == "Item")
                {
                    PopulateChildOperationNodes(dr, child);
                }
                PopulateChildNodes(dr, child);
                child.Expand();
            }
        }

        /// <summary>
        /// 填充子目录节点及子树
        /// </summary>
        /// <param name="parentRow">父节点DataRow</param>
        /// <param name="parentNode">父节点TreeNode</param>
        private void PopulateChildNodes(DataRow parentRow, TreeNode parentNode)
        {
            if (parentRow == null || parentNode == null) return;

            string strCode = parentRow["ModuleCode"].ToString();
            // Children of a module are the rows whose FatherCode equals its ModuleCode; each child
            // recurses the same way, so the depth follows the data.
            DataRow[] rows = tableModule.Select("FatherCode='" + strCode + "'", "Orders", DataViewRowState.CurrentRows);
            foreach (DataRow dr in rows)
            {
                TreeNode child = CreateCatalogNode(dr);
                parentNode.Nodes.Add(child);

                if (dr["NodeType"].ToString() == "Item")
                {
                    PopulateChildOperationNodes(dr, child);
                }
                PopulateChildNodes(dr, child);
            }
        }

        /// <summary>
        /// 填充功能操作
        /// </summary>
        /// <param name="itemRow">父节点-Item</param>
        /// <param name="itemNode">父TreeNode-Item</param>
        private void PopulateChildOperationNodes(DataRow itemRow, TreeNode itemNode)
        {
            DataRow[] rows = tableOperation.Select("ModuleCode='" + itemRow["ModuleCode"] + "'", "Orders", DataViewRowState.CurrentRows);
            foreach (DataRow dr in rows)
            {
                TreeNode child = CreateOperationNode(dr);
                itemNode.Nodes.Add(child);
            }
        }

        private TreeNode CreateCatalogNode(DataRow row)
        {
            if (row==null) return null;
            TreeNode node = new TreeNode();
            node.Name = row["ModuleCode"].ToString();
            node.Text = row["Name"].ToString();
            // Any Tag other than "Operation", such as "Item", makes the check and save walks treat
            // the node as a container and recurse into it.
            node.Tag = row["NodeType"].ToString();
            node.ForeColor = Color.Gray;
            return node;
        }

        private TreeNode CreateOperationNode(DataRow row)
        {
            if (row == null) return null;
            TreeNode node = new TreeNode();
            // For module "M01" and operation "Add" the Name is "M01|Add"; the walks split on '|'
            // and act only when exactly two parts result.
            node.Name = row["ModuleCode"].ToString() + "|" + row["OperationCode"].ToString();
            node.Text = row["Name"].ToString();
            node.Tag = "Operation";
            return node;
        }

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void UG1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Resetting both boxes can fire their handlers against the old tree before it is
            // rebuilt; clearing chkAllExpand expands everything.
            chkAllChecked.Checked = false;
            chkAllExpand.Checked = false;
            // The tree is rebuilt with nothing ticked, even when no row ends up selected.
            CreateTreeView();

            if (UG1.Selected.Rows.Count < 1) return;
            // Only the first selected row decides whose permissions are shown.
            string strUserCode = UG1.Selected.Rows[0].Cells["UserCode"].Value.ToString();
            tablePermission = buSystemManage.ListPermission(strUserCode);

            // Setting Checked on an operation raises AfterCheck, but operation nodes have no
            // children, so only that node changes; module nodes are never ticked here.
            foreach (TreeNode item in treeView1.Nodes)
                FillTreeViewChecked(item);
        }

        private void FillTreeViewChecked(TreeNode node)
        {
            if (node == null) return;
            if (node.Tag.ToString() == "Operation")
            {
                string[] strCodes = node.Name.Split('|');
                if (strCodes.Length == 2)
                {
                    // A single matching permission row for this module and operation is enough to
                    // tick the node.
                    DataView dv = new DataView(tablePermission, "ModuleCode='" + strCodes[0] + "' and OperationCode='" + strCodes[1] + "'", null, DataViewRowState.CurrentRows);
                    if (dv.Count > 0)
                    {
                        node.Checked = true;
                        ExpandNodeParent(node);
                    }
                }
            }
            else
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode item in node.Nodes)
                    {
                        FillTreeViewChecked(item);
                    }
                }
            }
        }

        /// <summary>
        /// 递归展开指定结点的父亲结点至根结点
        /// </summary>
        private void ExpandNodeParent(TreeNode node)
        {
            // Recursion stops at the first ancestor already expanded; ExpandAll also opens every
            // node under that ancestor, not only the path.
            if (node.Parent != null && !node.Parent.IsExpanded)
            {
                node.Parent.ExpandAll();
                ExpandNodeParent(node.Parent);
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Runs for user clicks and for code that sets Checked, so each child set below raises
            // this handler again and re-walks that child's subtree.
            AutoCheckChildsNode(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// 自动选中指定结点下的所有孩子结点
        /// </summary>
        private void AutoCheckChildsNode(TreeNode node, bool isChecked)
        {
            if (node == null) return;          

            foreach (TreeNode item in node.Nodes)
            {
                item.Checked = isChecked;
                if (item.Nodes.Count > 0) AutoCheckChildsNode(item, isChecked);
            }
        }

        /// <summary>
        /// Ticking a root already cascades through AfterCheck, so the explicit AutoCheckChildsNode
        /// call walks each subtree once more.
        /// </summary>
        private void chkAllChecked_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TreeNode item in treeView1.Nodes)
            {
                item.Checked = chkAllChecked.Checked;
                AutoCheckChildsNode(item, chkAllChecked.Checked);
            }
        }

        private void chkAllExpand_CheckedChanged(object sender, EventArgs e)
        {
            TreeNode rootNode;
            // A cleared box expands every root fully; a ticked box collapses every node.
            if (!chkAllExpand.Checked)
            {
                foreach (object obj in treeView1.Nodes)
                {
                    rootNode = (TreeNode)obj;
                    rootNode.ExpandAll();//展开所有
                }
            }
            else
            {
                foreach (object obj in treeView1.Nodes)
                {
                    rootNode = (TreeNode)obj;
                    rootNode.Collapse();
                    // Every descendant is collapsed one by one, so none stays expanded underneath
                    // the collapsed root.
                    AutoCollapseChildsNode(rootNode);
                }
            }
        }

        /// <summary>
        /// 折叠自动子结点
        /// </summary>
        private void AutoCollapseChildsNode(TreeNode node)
        {
            if (node == null) return;

            foreach (TreeNode item in node.Nodes)
            {
                item.Collapse();
                if (item.Nodes.Count > 0) AutoCollapseChildsNode(item);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (UG1.Selected.Rows.Count < 1) return;

            string strUserCode = UG1.Selected.Rows[0].Cells["UserCode"].Value.ToString();
            // Permissions are reloaded so the changes are computed against what is stored now
            // rather than what was loaded at selection time.
            DataTable dataTable = buSystemManage.ListPermission(strUserCode);

            // Only operation nodes are written; the tick state of module nodes is never saved.
            foreach (TreeNode node in treeView1.Nodes)
            {
                UpdateTableFromTreeView(node, dataTable, strUserCode);
            }
            // The table holds new rows and rows marked Deleted, so the save sees both kinds of
            // change through their row states.
            buSystemManage.SavePermission(dataTable,strUserCode);
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);      
        }

        /// <summary>
        /// 采用递归方式获取树结构中所有的结点,并获取当前结点的数据并保存到记录集DataTable中
        /// </summary>
        private void UpdateTableFromTreeView(TreeNode node, DataTable dataTable, string strUserCode)
        {
            if (node == null) return;
            if (node.Tag.ToString() == "Operation")
            {
                string[] strCodes=node.Name.Split('|');
                if (strCodes.Length == 2)
                {
                    // CurrentRows leaves out rows already marked deleted in this table.
                    DataRow[] rows = dataTable.Select("ModuleCode='" + strCodes[0] + "' and OperationCode='" + strCodes[1] + "'", null, DataViewRowState.CurrentRows);
                    // Ticked with no row adds one; unticked with exactly one row marks it deleted.
                    // An unticked operation that has two stored rows is left unchanged.
                    if (node.Checked && rows.Length == 0)
                    {
                        DataRow dr = dataTable.NewRow();
                        dr["UserCode"] = strUserCode;
                        dr["ModuleCode"] = strCodes[0];
                        dr["OperationCode"] = strCodes[1];
                        dataTable.Rows.Add(dr);
                    }
                    else if (!node.Checked && rows.Length == 1)
                    {
                        rows[0].Delete();
                    }
                }
            }
            else
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode item in node.Nodes)
                    {
                        UpdateTableFromTreeView(item, dataTable, strUserCode);
                    }
                }
            }

        }

    }
}
