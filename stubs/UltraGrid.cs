// Stands in for Infragistics.Win.UltraWinGrid.UltraGrid (Infragistics NetAdvantage): a grid that
// shows and edits its DataSource (a DataTable or a DataView) through a WinForms DataGridView
// (GridView). Only the members the forms call are here. A user's actions raise the grid's
// events: a click on the add-row line (AddRow) raises AfterRowInsert, a committed edit AfterCellUpdate,
// a bad value Error, Delete BeforeRowsDeleted, Ctrl+C / Ctrl+V AfterPerformAction, a double
// click DoubleClickCell and DoubleClickRow, a change of selection AfterSelectChange.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// 表格控件：数据显示在内部的 DataGridView（GridView）中
    /// </summary>
    public class UltraGrid : UserControl, ISupportInitialize
    {
        private readonly UltraGridView view;
        private readonly UltraGridLayout layout;
        private readonly Label footer;
        private readonly Button addRow;
        private object dataSource;
        private DataView boundView;
        private bool binding;
        private bool settingValue;
        // 非绑定列的值按数据行保存，排序或重新绑定后仍然保留
        private readonly Dictionary<DataRow, Dictionary<string, object>> unboundValues = new Dictionary<DataRow, Dictionary<string, object>>();

        public UltraGrid()
        {
            layout = new UltraGridLayout(this);
            view = new UltraGridView(this);
            view.Dock = DockStyle.Fill;
            view.AutoGenerateColumns = false;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersWidth = 24;
            view.CellValueChanged += View_CellValueChanged;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.DataError += View_DataError;
            view.CellDoubleClick += View_CellDoubleClick;
            view.SelectionChanged += View_SelectionChanged;
            view.DataBindingComplete += View_DataBindingComplete;
            // 表格失去焦点时提交当前行的编辑，如原表格一样
            view.Leave += (sender, e) => { if (view.DataSource != null) view.BindingContext[view.DataSource].EndCurrentEdit(); };
            footer = new Label();
            footer.Dock = DockStyle.Bottom;
            footer.Height = 18;
            footer.Visible = false;
            // 新增行：点击后在数据源末尾新增一行（Mono 的 DataGridView 自带新增行会一次加两行，故不用它）
            addRow = new Button();
            addRow.Name = "AddRow";
            addRow.Dock = DockStyle.Bottom;
            addRow.Height = 20;
            addRow.FlatStyle = FlatStyle.Flat;
            addRow.TextAlign = ContentAlignment.MiddleLeft;
            addRow.ForeColor = SystemColors.GrayText;
            addRow.Visible = false;
            addRow.Click += (sender, e) => layout.Bands[0].AddNew();
            Controls.Add(view);
            Controls.Add(addRow);
            Controls.Add(footer);
        }

        #region 事件
        public event InitializeLayoutEventHandler InitializeLayout;
        public event RowEventHandler AfterRowInsert;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event ErrorEventHandler Error;
        public event AfterUltraGridPerformActionEventHandler AfterPerformAction;
        #endregion

        #region 属性
        /// <summary>
        /// 显示数据的 DataGridView，用户的操作都在它上面进行
        /// </summary>
        public DataGridView GridView { get { return view; } }

        public UltraGridLayout DisplayLayout { get { return layout; } }

        public RowsCollection Rows { get { return layout.Rows; } }

        public SelectedObjects Selected { get { return new SelectedObjects(this); } }

        /// <summary>
        /// 数据源：DataTable 或 DataView，设置后立即绑定
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataBind(); }
        }

        internal DataView BoundView { get { return boundView; } }
        #endregion

        /// <summary>
        /// Empty in this stub, so setting DataSource binds at once even between BeginInit and
        /// EndInit, whereas the Infragistics grid holds back its initialization until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// 按设计器的列设置（标题、宽度、位置、类型）绑定数据源，再引发 InitializeLayout
        /// </summary>
        public void DataBind()
        {
            binding = true;
            try
            {
                view.DataSource = null;
                view.Columns.Clear();
                boundView = dataSource as DataView;
                if (boundView == null && dataSource is DataTable)
                    boundView = ((DataTable)dataSource).DefaultView;

                UltraGridBand band = layout.Bands[0];
                if (boundView != null)
                {
                    foreach (UltraGridColumn column in band.Columns)
                        column.IsBound = false;
                    foreach (DataColumn dataColumn in boundView.Table.Columns)
                    {
                        UltraGridColumn column = band.Columns.Find(dataColumn.ColumnName);
                        if (column == null)
                        {
                            column = new UltraGridColumn(dataColumn.ColumnName, band.Columns.Count);
                            column.Header.Caption = dataColumn.ColumnName;
                            band.Columns.Add(column);
                        }
                        column.IsBound = true;
                        column.DataType = dataColumn.DataType;
                    }
                }
                List<UltraGridColumn> ordered = new List<UltraGridColumn>(band.Columns);
                ordered.Sort((a, b) => a.Header.VisiblePosition == b.Header.VisiblePosition
                    ? band.Columns.IndexOf(a).CompareTo(band.Columns.IndexOf(b))
                    : a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
                foreach (UltraGridColumn column in ordered)
                    view.Columns.Add(column.CreateViewColumn());
                ApplyOverride();
                if (boundView != null)
                    view.DataSource = boundView;
                FillUnboundCells();
            }
            finally
            {
                binding = false;
            }
            if (InitializeLayout != null)
                InitializeLayout(this, new InitializeLayoutEventArgs(layout));
            ApplyOverride();
            RefreshSummaries();
        }

        #region 用户操作
        /// <summary>
        /// 执行表格动作（复制、粘贴），之后引发 AfterPerformAction
        /// </summary>
        public bool PerformAction(UltraGridAction action)
        {
            // Nothing is copied or pasted in this stub: it only raises AfterPerformAction and
            // returns true. Infragistics' PerformAction carries out the action itself, such as
            // putting the selection on the clipboard.
            if (AfterPerformAction != null)
                AfterPerformAction(this, new AfterUltraGridPerformActionEventArgs(action));
            return true;
        }

        /// <summary>
        /// 删除选中的行：先引发 BeforeRowsDeleted，未取消时（按需提示后）删除
        /// </summary>
        public bool DeleteSelectedRows()
        {
            UltraGridRow[] rows = Selected.Rows.ToArray();
            if (rows.Length == 0) return false;
            BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs(rows, true);
            if (BeforeRowsDeleted != null)
                BeforeRowsDeleted(this, args);
            if (args.Cancel) return false;
            if (args.DisplayPromptMsg && MessageBox.Show("您选择了删除 " + rows.Length + " 行。\n选择“是”删除，选择“否”退出。",
                "删除行", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            foreach (UltraGridRow row in rows)
                row.ListObject.Delete();
            RefreshSummaries();
            return true;
        }
        #endregion

        #region 内部
        internal void ApplyOverride()
        {
            UltraGridOverride ov = layout.Override;
            CellClickAction click = ov.CellClickAction;
            bool readOnly = click == CellClickAction.RowSelect || click == CellClickAction.CellSelect;
            view.ReadOnly = readOnly;
            view.SelectionMode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            AllowAddNew add = layout.Bands[0].Override.AllowAddNew != AllowAddNew.Default ? layout.Bands[0].Override.AllowAddNew : ov.AllowAddNew;
            addRow.Visible = !readOnly && boundView != null && add != AllowAddNew.Default && add != AllowAddNew.No;
            addRow.Text = ov.TemplateAddRowPrompt;
        }

        internal int IndexOf(DataRowView rowView)
        {
            if (boundView == null) return -1;
            for (int i = 0; i < boundView.Count; i++)
                if (boundView[i].Row == rowView.Row) return i;
            return -1;
        }

        internal DataGridViewRow ViewRow(DataRowView rowView)
        {
            int index = IndexOf(rowView);
            return index >= 0 && index < view.Rows.Count ? view.Rows[index] : null;
        }

        internal UltraGridRow RowOf(DataGridViewRow viewRow)
        {
            if (viewRow == null || viewRow.IsNewRow || boundView == null || viewRow.Index >= boundView.Count) return null;
            return new UltraGridRow(this, boundView[viewRow.Index]);
        }

        internal object GetUnbound(DataRow row, string key)
        {
            Dictionary<string, object> values;
            object value;
            if (unboundValues.TryGetValue(row, out values) && values.TryGetValue(key, out value))
                return value;
            return null;
        }

        internal void SetUnbound(DataRow row, string key, object value)
        {
            Dictionary<string, object> values;
            if (!unboundValues.TryGetValue(row, out values))
                unboundValues[row] = values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            values[key] = value;
        }

        /// <summary>
        /// 代码写入单元格：写入数据行（或非绑定列的值），刷新显示并引发 AfterCellUpdate
        /// </summary>
        internal void SetCellValue(UltraGridCell cell, object value)
        {
            DataRowView rowView = cell.Row.ListObject;
            settingValue = true;
            try
            {
                if (cell.Column.IsBound)
                    rowView[cell.Column.Key] = value ?? DBNull.Value;
                else
                {
                    SetUnbound(rowView.Row, cell.Column.Key, value);
                    DataGridViewRow viewRow = ViewRow(rowView);
                    if (viewRow != null)
                        viewRow.Cells[cell.Column.Key].Value = value;
                }
            }
            finally
            {
                settingValue = false;
            }
            view.Invalidate();
            if (AfterCellUpdate != null)
                AfterCellUpdate(this, new CellEventArgs(cell));
            RefreshSummaries();
        }

        private void FillUnboundCells()
        {
            if (boundView == null) return;
            settingValue = true;
            try
            {
                foreach (DataGridViewColumn viewColumn in view.Columns)
                {
                    if (!string.IsNullOrEmpty(viewColumn.DataPropertyName)) continue;
                    for (int i = 0; i < boundView.Count && i < view.Rows.Count; i++)
                    {
                        object value = GetUnbound(boundView[i].Row, viewColumn.Name);
                        view.Rows[i].Cells[viewColumn.Index].Value = value;
                    }
                }
            }
            finally
            {
                settingValue = false;
            }
        }

        /// <summary>
        /// 有汇总时在表格下方显示各汇总值
        /// </summary>
        internal void RefreshSummaries()
        {
            SummaryValuesCollection values = Rows.SummaryValues;
            footer.Visible = values.Count > 0;
            if (values.Count == 0) return;
            string text = values.SummaryFooterCaptionResolved;
            foreach (SummaryValue value in values)
                text += "  " + value.SummarySettings.SourceColumn.Header.Caption + "：" + value.Value;
            footer.Text = text;
        }

        private void View_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            FillUnboundCells();
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 勾选框点一下即提交
            if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || settingValue || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewRow viewRow = view.Rows[e.RowIndex];
            UltraGridRow row = RowOf(viewRow);
            if (row == null) return;
            UltraGridColumn column = layout.Bands[0].Columns[view.Columns[e.ColumnIndex].Name];
            if (!column.IsBound)
                SetUnbound(row.ListObject.Row, column.Key, viewRow.Cells[e.ColumnIndex].Value);
            if (AfterCellUpdate != null)
                AfterCellUpdate(this, new CellEventArgs(row.Cells[column.Key]));
            view.Invalidate();
            RefreshSummaries();
        }

        /// <summary>
        /// 新增一行：数据源 AddNew，引发 AfterRowInsert，再把当前单元格移到新行
        /// </summary>
        internal UltraGridRow AddNewRow()
        {
            if (boundView == null) return null;
            view.EndEdit();
            DataRowView rowView = boundView.AddNew();
            UltraGridRow row = new UltraGridRow(this, rowView);
            if (AfterRowInsert != null)
                AfterRowInsert(this, new RowEventArgs(row));
            // 新行立即提交，之后的输入是对该行的修改
            rowView.EndEdit();
            if (view.Rows.Count != boundView.Count)
                ((CurrencyManager)view.BindingContext[boundView]).Refresh();
            FillUnboundCells();
            row = new UltraGridRow(this, rowView);
            row.Activated = true;
            view.Invalidate();
            return row;
        }

        private void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            ErrorEventArgs args = new ErrorEventArgs(ErrorType.Data, e.Exception == null ? "" : e.Exception.Message);
            if (Error != null)
                Error(this, args);
            if (!args.Cancel)
                MessageBox.Show("无法更新数据值：" + args.ErrorText, "数据错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // 输入的值作废，单元格回到原值
            e.Cancel = false;
            view.CancelEdit();
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            UltraGridRow row = RowOf(view.Rows[e.RowIndex]);
            if (row == null) return;
            if (e.ColumnIndex >= 0 && DoubleClickCell != null)
                DoubleClickCell(this, new DoubleClickCellEventArgs(row.Cells[view.Columns[e.ColumnIndex].Name]));
            if (DoubleClickRow != null)
                DoubleClickRow(this, new DoubleClickRowEventArgs(row));
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (binding || Disposing || IsDisposed) return;
            if (AfterSelectChange != null)
                AfterSelectChange(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }
        #endregion
    }

    /// <summary>
    /// 表格内部的 DataGridView：Delete 删除选中行，Ctrl+C / Ctrl+V 引发复制、粘贴动作
    /// </summary>
    public class UltraGridView : DataGridView
    {
        private readonly UltraGrid grid;

        internal UltraGridView(UltraGrid grid)
        {
            this.grid = grid;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (!IsCurrentCellInEditMode)
            {
                if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.None)
                {
                    grid.DeleteSelectedRows();
                    return true;
                }
                if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
                    return grid.PerformAction(UltraGridAction.Copy);
                if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
                    return grid.PerformAction(UltraGridAction.Paste);
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
