// Stands in for Microsoft.Office.Interop.Excel (Excel through COM; there is no Excel here). The
// workbook keeps its cells, merged areas, fonts, alignment, borders and column widths, and
// SaveCopyAs writes them as a real .xls file through NPOI (HSSF). As in the interop assembly,
// Cells[r, c] returns object and get_Range takes two cells as object.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel 应用程序：Cells 指向最近新建工作簿的第一张工作表
    /// </summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }

        internal Worksheet ActiveSheet { get; set; }

        public Range Cells { get { return new Range(ActiveSheet, 1, 1, 65536, 256); } }

        /// <summary>
        /// This stub does nothing here; in Excel interop, Quit closes the Excel application.
        /// </summary>
        public void Quit() { }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// This stub ignores the template and makes a one-sheet workbook; Excel uses the template
        /// or creates its default set of sheets.
        /// </summary>
        public Workbook Add(object template)
        {
            Workbook book = new Workbook();
            application.ActiveSheet = book.Sheet;
            return book;
        }
    }

    /// <summary>
    /// 工作簿（一张工作表）
    /// </summary>
    public class Workbook
    {
        internal Worksheet Sheet = new Worksheet();

        public Sheets Worksheets { get { return new Sheets(Sheet); } }

        public bool Saved { get; set; }

        /// <summary>
        /// 把单元格写成 .xls 文件
        /// </summary>
        public void SaveCopyAs(object filename)
        {
            // This stub always writes the .xls (HSSF) format whatever the file name's extension;
            // Excel's SaveCopyAs writes the workbook's own format.
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            foreach (KeyValuePair<long, CellData> pair in Sheet.Cells)
            {
                int r = (int)(pair.Key >> 16) - 1, c = (int)(pair.Key & 0xFFFF) - 1;
                CellData data = pair.Value;
                IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                ICell cell = row.CreateCell(c);
                object value = data.Value;
                if (value is string) cell.SetCellValue((string)value);
                else if (value is bool) cell.SetCellValue((bool)value);
                else if (value is DateTime) cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd"));
                else if (value is IConvertible && !(value is DBNull)) cell.SetCellValue(Convert.ToDouble(value));
                string key = data.Bold + "|" + data.FontName + "|" + data.HAlign + "|" + data.Border;
                ICellStyle style;
                if (!styles.TryGetValue(key, out style))
                {
                    style = book.CreateCellStyle();
                    IFont font = book.CreateFont();
                    font.IsBold = data.Bold;
                    if (data.FontName != null) font.FontName = data.FontName;
                    style.SetFont(font);
                    if (data.HAlign == (int)XlHAlign.xlHAlignLeft) style.Alignment = HorizontalAlignment.Left;
                    else if (data.HAlign == (int)XlHAlign.xlHAlignCenter) style.Alignment = HorizontalAlignment.Center;
                    else if (data.HAlign == (int)XlHAlign.xlHAlignRight) style.Alignment = HorizontalAlignment.Right;
                    if (data.Border)
                        style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = BorderStyle.Thin;
                    styles[key] = style;
                }
                cell.CellStyle = style;
            }
            foreach (int[] area in Sheet.Merged)
                sheet.AddMergedRegion(new CellRangeAddress(area[0] - 1, area[2] - 1, area[1] - 1, area[3] - 1));
            foreach (KeyValuePair<int, double> width in Sheet.ColumnWidths)
                sheet.SetColumnWidth(width.Key - 1, (int)(width.Value * 256));
            using (FileStream stream = new FileStream(filename.ToString(), FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }
    }

    public class Sheets
    {
        private readonly Worksheet sheet;

        internal Sheets(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// This stub ignores the index and returns the single sheet; Excel returns the sheet for
        /// that index or name and throws for one that does not exist.
        /// </summary>
        public object this[object index] { get { return sheet; } }
    }

    internal class CellData
    {
        public object Value;
        public bool Bold;
        public string FontName;
        public int HAlign;
        public bool Border;
    }

    /// <summary>
    /// 工作表：保存单元格、合并区域和列宽
    /// </summary>
    public class Worksheet
    {
        internal readonly SortedDictionary<long, CellData> Cells = new SortedDictionary<long, CellData>();
        internal readonly List<int[]> Merged = new List<int[]>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();

        internal CellData Cell(int row, int column)
        {
            long key = ((long)row << 16) | (uint)column;
            CellData data;
            if (!Cells.TryGetValue(key, out data))
                Cells[key] = data = new CellData();
            return data;
        }

        /// <summary>
        /// 两个单元格围成的区域
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            Range a = (Range)cell1, b = (Range)(cell2 ?? cell1);
            return new Range(this, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column), Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn));
        }
    }

    /// <summary>
    /// 单元格区域
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }

        /// <summary>
        /// 区域内的一个单元格（行列从 1 起，相对区域左上角）
        /// </summary>
        public object this[object rowIndex, object columnIndex]
        {
            get
            {
                int r = Row + Convert.ToInt32(rowIndex) - 1, c = Column + Convert.ToInt32(columnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
        }

        public Font Font { get { return new Font(this); } }

        public Borders Borders { get { return new Borders(this); } }

        internal void Each(Action<CellData> action)
        {
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                    action(sheet.Cell(r, c));
        }

        /// <summary>
        /// 值：object[,] 从左上角起逐格写入；单个值写入每一格（合并区域只写左上角）
        /// </summary>
        public object Value2
        {
            get
            {
                if (Row == LastRow && Column == LastColumn) return sheet.Cell(Row, Column).Value;
                // This stub returns a zero-based array, while Excel returns a 1-based object[,]
                // for a multi-cell range.
                object[,] values = new object[LastRow - Row + 1, LastColumn - Column + 1];
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        values[r - Row, c - Column] = sheet.Cell(r, c).Value;
                return values;
            }
            set
            {
                object[,] values = value as object[,];
                if (values != null)
                {
                    int lower0 = values.GetLowerBound(0), lower1 = values.GetLowerBound(1);
                    for (int i = 0; i < values.GetLength(0) && Row + i <= LastRow; i++)
                        for (int j = 0; j < values.GetLength(1) && Column + j <= LastColumn; j++)
                            sheet.Cell(Row + i, Column + j).Value = values[lower0 + i, lower1 + j];
                }
                else if (sheet.Merged.Exists(m => m[0] == Row && m[1] == Column))
                    sheet.Cell(Row, Column).Value = value;
                else
                    Each(d => d.Value = value);
            }
        }

        public object MergeCells
        {
            get { return sheet.Merged.Exists(m => m[0] == Row && m[1] == Column && m[2] == LastRow && m[3] == LastColumn); }
            set
            {
                if (Convert.ToBoolean(value) && (Row != LastRow || Column != LastColumn))
                    sheet.Merged.Add(new int[] { Row, Column, LastRow, LastColumn });
            }
        }

        public object HorizontalAlignment
        {
            get { return sheet.Cell(Row, Column).HAlign; }
            set { int align = Convert.ToInt32(value); Each(d => d.HAlign = align); }
        }

        public object ColumnWidth
        {
            get { double width; return sheet.ColumnWidths.TryGetValue(Column, out width) ? width : 8.43; }
            set
            {
                for (int c = Column; c <= LastColumn; c++)
                    sheet.ColumnWidths[c] = Convert.ToDouble(value);
            }
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Bold
        {
            // This stub reports the last cell's setting; Excel returns null when the cells of a
            // range differ.
            get { bool bold = false; range.Each(d => bold = d.Bold); return bold; }
            set { bool bold = Convert.ToBoolean(value); range.Each(d => d.Bold = bold); }
        }

        public object Name
        {
            get { string name = null; range.Each(d => name = d.FontName); return name; }
            set { string name = Convert.ToString(value); range.Each(d => d.FontName = name); }
        }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// 边框线型：xlContinuous（1）为实线，其余视为无边框
        /// </summary>
        public object LineStyle
        {
            // This stub gives null for a range without borders, where Excel gives xlLineStyleNone.
            get { bool border = false; range.Each(d => border = d.Border); return border ? (object)Constants.xlContinuous : null; }
            set { bool border = Convert.ToInt32(value) == (int)Constants.xlContinuous; range.Each(d => d.Border = border); }
        }
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152,
    }

    public enum Constants
    {
        xlContinuous = 1,
    }
}
