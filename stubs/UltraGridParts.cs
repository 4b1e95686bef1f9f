// Stands in for the parts of Infragistics.Win.UltraWinGrid (Infragistics NetAdvantage) that hang
// off UltraGrid: layout, override, band, columns, rows, cells, summaries, scroll regions, the
// event arguments and the enumerations. Appearance and layout settings are kept as plain values;
// hidden, caption, width, order, add row and click action act on the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    #region 布局
    /// <summary>
    /// 表格布局
    /// </summary>
    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private readonly BandsCollection bands;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            bands = new BandsCollection(grid);
            Override = new UltraGridOverride(grid);
            EmptyRowSettings = new EmptyRowSettings();
            GroupByBox = new GroupByBox();
        }

        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public EmptyRowSettings EmptyRowSettings { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; private set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        public BandsCollection Bands { get { return bands; } }

        /// <summary>
        /// 设计器的列设置从这里加入
        /// </summary>
        public BandsCollection BandsSerializer { get { return bands; } }

        public RowsCollection Rows { get { return new RowsCollection(grid); } }

        /// <summary>
        /// 当前行（DataGridView 的当前行）
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get { return grid.RowOf(grid.GridView.CurrentRow); }
            set { if (value != null) value.Activated = true; }
        }

        public RowScrollRegionsCollection RowScrollRegions { get { return new RowScrollRegionsCollection(grid); } }
    }

    public class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    /// <summary>
    /// 表格或带区的行为设置；CellClickAction 与 AllowAddNew 决定能否编辑和新增
    /// </summary>
    public class UltraGridOverride
    {
        private readonly UltraGrid grid;
        private CellClickAction cellClickAction;
        private AllowAddNew allowAddNew;

        internal UltraGridOverride(UltraGrid grid)
        {
            this.grid = grid;
        }

        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance AddRowAppearance { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public int CellPadding { get; set; }
        public Appearance FixedHeaderAppearance { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public SpecialRowSeparator SpecialRowSeparator { get; set; }
        public Appearance SpecialRowSeparatorAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public string TemplateAddRowPrompt { get; set; }

        public CellClickAction CellClickAction
        {
            get { return cellClickAction; }
            set { cellClickAction = value; if (grid != null) grid.ApplyOverride(); }
        }

        public AllowAddNew AllowAddNew
        {
            get { return allowAddNew; }
            set { allowAddNew = value; if (grid != null) grid.ApplyOverride(); }
        }
    }
    #endregion

    #region 带区与列
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly UltraGrid grid;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count { get { return bands.Count; } }

        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && bands.Count == 0)
                    Add(new UltraGridBand("", -1));
                return bands[index];
            }
        }

        public void Add(UltraGridBand band)
        {
            band.Attach(grid);
            bands.Add(band);
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// 带区：列、汇总和带区的行为设置
    /// </summary>
    public class UltraGridBand
    {
        private UltraGrid grid;

        /// <summary>
        /// parentIndex is ignored in this stub, unlike Infragistics, where it links a child band to
        /// its parent band. The grid here only ever reads band 0.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
            // Built without a grid in this stub, so changing this band's AllowAddNew takes effect
            // only at the next DataBind or grid-level override change, and its CellClickAction is
            // never read. Infragistics applies band overrides at once, and they take precedence
            // over the layout's.
            Override = new UltraGridOverride(null);
        }

        public string Key { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public string SummaryFooterCaption { get; set; }

        internal UltraGrid Grid { get { return grid; } }

        /// <summary>
        /// 新增一行（同用户点击新增行）
        /// </summary>
        public UltraGridRow AddNew()
        {
            return grid == null ? null : grid.AddNewRow();
        }

        internal void Attach(UltraGrid owner)
        {
            grid = owner;
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return columns.Count; } }

        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                    throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public void AddRange(object[] items)
        {
            foreach (UltraGridColumn column in items)
                Add(column);
        }

        internal void Add(UltraGridColumn column)
        {
            column.Band = band;
            columns.Add(column);
        }

        internal int IndexOf(UltraGridColumn column)
        {
            return columns.IndexOf(column);
        }

        internal UltraGridColumn Find(string key)
        {
            return columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// 列：Key、标题、宽度、位置、类型；是否隐藏、标题与宽度直接作用于显示的列
    /// </summary>
    public class UltraGridColumn
    {
        private bool hidden;
        private int width = 100;
        private DataGridViewColumn viewColumn;

        public UltraGridColumn(string key, int visiblePosition)
        {
            Key = key;
            DataType = typeof(string);
            Header = new ColumnHeader(this);
            Header.VisiblePosition = visiblePosition;
        }

        /// <summary>
        /// valueList and sortedIndex are ignored in this stub, unlike Infragistics, which uses them
        /// for the column's value list and sort order.
        /// </summary>
        public UltraGridColumn(string key, int visiblePosition, object valueList, int sortedIndex, SortIndicator sortIndicator, bool hidden)
            : this(key, visiblePosition)
        {
            SortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        public string Key { get; private set; }
        public Type DataType { get; set; }
        public ColumnHeader Header { get; private set; }
        public Appearance CellAppearance { get; set; }
        /// <summary>
        /// Only stored in this stub: it neither sorts the rows nor shows an arrow. Infragistics
        /// sorts the band by a column whose SortIndicator is Ascending or Descending.
        /// </summary>
        public SortIndicator SortIndicator { get; set; }
        public UltraGridBand Band { get; internal set; }
        internal bool IsBound { get; set; }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (viewColumn != null) viewColumn.Visible = !value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; if (viewColumn != null) viewColumn.Width = value; }
        }

        internal void CaptionChanged()
        {
            if (viewColumn != null) viewColumn.HeaderText = Header.Caption;
        }

        /// <summary>
        /// 按类型生成显示列：布尔为勾选框，图片为图片列，其余为文本框
        /// </summary>
        internal DataGridViewColumn CreateViewColumn()
        {
            if (DataType == typeof(bool))
                viewColumn = new DataGridViewCheckBoxColumn();
            else if (typeof(Image).IsAssignableFrom(DataType))
                viewColumn = new DataGridViewImageColumn();
            else
                viewColumn = new DataGridViewTextBoxColumn();
            viewColumn.Name = Key;
            viewColumn.DataPropertyName = IsBound ? Key : "";
            viewColumn.ValueType = DataType;
            viewColumn.HeaderText = Header.Caption ?? Key;
            viewColumn.Width = width;
            viewColumn.Visible = !hidden;
            viewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            return viewColumn;
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public Appearance Appearance { get; set; }
        public int VisiblePosition { get; set; }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.CaptionChanged(); }
        }
    }
    #endregion

    #region 汇总
    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly UltraGridBand band;
        private readonly List<SummarySettings> items = new List<SummarySettings>();

        internal SummarySettingsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return items.Count; } }

        public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn, SummaryPosition summaryPosition)
        {
            SummarySettings settings = new SummarySettings("", summaryType, null, sourceColumn.Key, sourceColumn.Header.VisiblePosition, false, "", 0, summaryPosition, null, -1, false);
            settings.Band = band;
            items.Add(settings);
            if (band.Grid != null) band.Grid.RefreshSummaries();
            return settings;
        }

        public void AddRange(SummarySettings[] settings)
        {
            foreach (SummarySettings s in settings)
            {
                s.Band = band;
                items.Add(s);
            }
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<SummarySettings> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// 一项汇总：对来源列求和
    /// </summary>
    public class SummarySettings
    {
        private readonly string sourceColumnKey;

        /// <summary>
        /// Only the key, type, source column key and position are kept in this stub. The custom
        /// calculator, column and band indexes and the position column that Infragistics uses are
        /// ignored.
        /// </summary>
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumnKey,
            int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition summaryPosition,
            string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand)
        {
            Key = key;
            SummaryType = summaryType;
            this.sourceColumnKey = sourceColumnKey;
            SummaryPosition = summaryPosition;
        }

        public string Key { get; private set; }
        public SummaryType SummaryType { get; private set; }
        public SummaryPosition SummaryPosition { get; private set; }
        public Appearance Appearance { get; set; }
        /// <summary>
        /// Stored but never applied in this stub: the footer shows the raw sum, while Infragistics
        /// formats the summary text with DisplayFormat.
        /// </summary>
        public string DisplayFormat { get; set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
        internal UltraGridBand Band { get; set; }

        public UltraGridColumn SourceColumn { get { return Band.Columns[sourceColumnKey]; } }
    }

    public class SummaryValuesCollection : IEnumerable<SummaryValue>
    {
        private readonly List<SummaryValue> values = new List<SummaryValue>();
        private readonly string caption;

        internal SummaryValuesCollection(UltraGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            caption = string.IsNullOrEmpty(band.SummaryFooterCaption) ? "Grand Summaries" : band.SummaryFooterCaption;
            foreach (SummarySettings settings in band.Summaries)
            {
                if (!band.Columns.Exists(settings.SourceColumn.Key)) continue;
                // Every SummaryType is computed as a sum in this stub. Infragistics computes an
                // average, count, minimum, maximum and so on according to SummaryType.
                decimal sum = 0;
                foreach (UltraGridRow row in grid.Rows)
                {
                    object value = row.Cells[settings.SourceColumn.Key].Value;
                    if (value != null && value != DBNull.Value && value.ToString() != "")
                        sum += Convert.ToDecimal(value);
                }
                values.Add(new SummaryValue(settings, sum));
            }
        }

        public int Count { get { return values.Count; } }

        public SummaryValue this[int index] { get { return values[index]; } }

        /// <summary>
        /// 汇总行标题：带区的 SummaryFooterCaption
        /// </summary>
        public string SummaryFooterCaptionResolved { get { return caption; } }

        public IEnumerator<SummaryValue> GetEnumerator() { return values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SummaryValue
    {
        internal SummaryValue(SummarySettings settings, object value)
        {
            SummarySettings = settings;
            Value = value;
        }

        public SummarySettings SummarySettings { get; private set; }
        public object Value { get; private set; }
    }
    #endregion

    #region 行与单元格
    /// <summary>
    /// 表格的行，按显示顺序（即绑定视图的顺序）
    /// </summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count { get { return grid.BoundView == null ? 0 : grid.BoundView.Count; } }

        /// <summary>
        /// Each call wraps a new UltraGridRow in this stub, while Infragistics hands back the same
        /// row object. Compare rows here with Equals, which matches on the underlying DataRow, not
        /// with ==.
        /// </summary>
        public UltraGridRow this[int index] { get { return new UltraGridRow(grid, grid.BoundView[index]); } }

        public SummaryValuesCollection SummaryValues { get { return new SummaryValuesCollection(grid); } }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// 一行：对应数据源中的一个 DataRowView
    /// </summary>
    public class UltraGridRow
    {
        private readonly UltraGrid grid;

        internal UltraGridRow(UltraGrid grid, DataRowView listObject)
        {
            this.grid = grid;
            ListObject = listObject;
        }

        public DataRowView ListObject { get; private set; }

        public int Index { get { return grid.IndexOf(ListObject); } }

        public CellsCollection Cells { get { return new CellsCollection(this, grid); } }

        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }

        /// <summary>
        /// 是否当前行；设为 true 时把当前单元格移到该行
        /// </summary>
        public bool Activated
        {
            get
            {
                DataGridViewRow current = grid.GridView.CurrentRow;
                return current != null && current == grid.ViewRow(ListObject);
            }
            set
            {
                DataGridViewRow viewRow = grid.ViewRow(ListObject);
                if (!value || viewRow == null) return;
                foreach (DataGridViewCell cell in viewRow.Cells)
                {
                    if (cell.Visible)
                    {
                        grid.GridView.CurrentCell = cell;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 是否选中（DataGridView 的行选中）
        /// </summary>
        public bool Selected
        {
            get { DataGridViewRow viewRow = grid.ViewRow(ListObject); return viewRow != null && viewRow.Selected; }
            set { DataGridViewRow viewRow = grid.ViewRow(ListObject); if (viewRow != null) viewRow.Selected = value; }
        }

        public override bool Equals(object obj)
        {
            UltraGridRow other = obj as UltraGridRow;
            return other != null && other.ListObject.Row == ListObject.Row;
        }

        public override int GetHashCode()
        {
            return ListObject.Row.GetHashCode();
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;
        private readonly UltraGrid grid;

        internal CellsCollection(UltraGridRow row, UltraGrid grid)
        {
            this.row = row;
            this.grid = grid;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(grid, row, grid.DisplayLayout.Bands[0].Columns[key]); }
        }
    }

    /// <summary>
    /// 单元格：Value 读写绑定行的字段（非绑定列的值由表格保存）
    /// </summary>
    public class UltraGridCell
    {
        private readonly UltraGrid grid;

        internal UltraGridCell(UltraGrid grid, UltraGridRow row, UltraGridColumn column)
        {
            this.grid = grid;
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }

        public object Value
        {
            get
            {
                if (Column.IsBound)
                    return Row.ListObject[Column.Key];
                return grid.GetUnbound(Row.ListObject.Row, Column.Key);
            }
            set { grid.SetCellValue(this, value); }
        }

        public bool IsActiveCell
        {
            get
            {
                DataGridViewCell current = grid.GridView.CurrentCell;
                return current != null && Row.Activated && grid.GridView.Columns[current.ColumnIndex].Name == Column.Key;
            }
        }
    }

    public class SelectedObjects
    {
        private readonly UltraGrid grid;

        internal SelectedObjects(UltraGrid grid)
        {
            this.grid = grid;
        }

        public SelectedRowsCollection Rows { get { return new SelectedRowsCollection(grid); } }
    }

    /// <summary>
    /// 选中的行（DataGridView 选中的行，按行号排序）
    /// </summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGrid grid)
        {
            List<DataGridViewRow> viewRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow viewRow in grid.GridView.SelectedRows)
                viewRows.Add(viewRow);
            viewRows.Sort((a, b) => a.Index.CompareTo(b.Index));
            foreach (DataGridViewRow viewRow in viewRows)
            {
                UltraGridRow row = grid.RowOf(viewRow);
                if (row != null) rows.Add(row);
            }
        }

        public int Count { get { return rows.Count; } }

        public UltraGridRow this[int index] { get { return rows[index]; } }

        internal UltraGridRow[] ToArray() { return rows.ToArray(); }

        public IEnumerator<UltraGridRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
    #endregion

    #region 滚动区域
    public class RowScrollRegionsCollection
    {
        private readonly UltraGrid grid;

        internal RowScrollRegionsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// Any index gives a region over the whole grid in this stub, unlike Infragistics, where
        /// the index picks one of the row scroll regions.
        /// </summary>
        public RowScrollRegion this[int index] { get { return new RowScrollRegion(grid); } }
    }

    /// <summary>
    /// 行滚动区域：ScrollPosition 是显示的第一行
    /// </summary>
    public class RowScrollRegion
    {
        private readonly UltraGrid grid;

        internal RowScrollRegion(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int ScrollPosition
        {
            get { return Math.Max(0, grid.GridView.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (value >= 0 && value < grid.GridView.Rows.Count)
                    grid.GridView.FirstDisplayedScrollingRowIndex = value;
            }
        }

        public VisibleRowsCollection VisibleRows { get { return new VisibleRowsCollection(this); } }
    }

    public class VisibleRowsCollection
    {
        private readonly RowScrollRegion region;

        internal VisibleRowsCollection(RowScrollRegion region)
        {
            this.region = region;
        }

        /// <summary>
        /// The index is ignored in this stub: each VisibleRow only points back to its region and
        /// carries no row, unlike Infragistics, where the index picks a displayed row.
        /// </summary>
        public VisibleRow this[int index] { get { return new VisibleRow(region); } }
    }

    public class VisibleRow
    {
        internal VisibleRow(RowScrollRegion region)
        {
            RowScrollRegion = region;
        }

        public RowScrollRegion RowScrollRegion { get; private set; }
    }
    #endregion

    #region 事件参数
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
    public delegate void AfterUltraGridPerformActionEventHandler(object sender, AfterUltraGridPerformActionEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg)
        {
            Rows = rows;
            DisplayPromptMsg = displayPromptMsg;
        }

        public UltraGridRow[] Rows { get; private set; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; private set; }
    }

    public class ErrorEventArgs : CancelEventArgs
    {
        public ErrorEventArgs(ErrorType errorType, string errorText)
        {
            ErrorType = errorType;
            ErrorText = errorText;
        }

        public ErrorType ErrorType { get; private set; }
        public string ErrorText { get; set; }
    }

    public class AfterUltraGridPerformActionEventArgs : EventArgs
    {
        public AfterUltraGridPerformActionEventArgs(UltraGridAction action) { UltraGridAction = action; }
        public UltraGridAction UltraGridAction { get; private set; }
    }
    #endregion

    #region 枚举
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum FixedHeaderIndicator { Default, Button, None, InSwapDropDown }
    public enum SpecialRowSeparator { Default, None, FilterRow, TemplateAddRow, FixedRows, SummaryRow, HeadersSeparator, All }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum SummaryType { Average, Formula, Sum, Minimum, Maximum, Count, Custom, External }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    [Flags]
    public enum AllowMultiCellOperation { Default = 0, None = 1, Copy = 2, CopyWithHeaders = 4, Cut = 8, Delete = 16, Paste = 32, Undo = 64, Redo = 128, All = 254 }
    public enum ErrorType { Generic, Data, MultiCellOperation, Printing, Export }
    public enum UltraGridAction { Copy, Paste, Cut, DeleteCells, Undo, Redo }
    #endregion
}
