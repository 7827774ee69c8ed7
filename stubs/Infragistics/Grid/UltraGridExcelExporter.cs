// Stands in for Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter: writes a grid's
// visible columns and rows to an .xls workbook (written by NPOI).
using System;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>
    /// Writes only the grid's visible columns and the rows of its top-level Rows that are not
    /// hidden to an .xls file through NPOI, and returns nothing, unlike Infragistics, whose Export
    /// returns the Workbook and raises export events for each row and cell.
    /// </summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { if (container != null) container.Add(this); }

        /// <summary>Writes a header row of column captions, then one row per grid row not hidden.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(grid.Band0 == null || string.IsNullOrEmpty(grid.Band0.Key) ? "Sheet1" : grid.Band0.Key);
            ICellStyle dateStyle = workbook.CreateCellStyle();
            dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd");
            ICellStyle headerStyle = workbook.CreateCellStyle();
            IFont bold = workbook.CreateFont();
            bold.Boldweight = (short)FontBoldWeight.Bold;
            headerStyle.SetFont(bold);

            var columns = grid.VisibleColumns();
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                ICell cell = header.CreateCell(c);
                cell.SetCellValue(columns[c].Header.Caption);
                cell.CellStyle = headerStyle;
                if (columns[c].Width > 0) sheet.SetColumnWidth(c, Math.Min(255 * 256, columns[c].Width * 40));
            }
            int r = 1;
            foreach (UltraGridRow row in grid.Rows)
            {
                if (row.Hidden) continue;
                IRow line = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = row.Cells[columns[c].Key].Value;
                    ICell cell = line.CreateCell(c);
                    if (value == null || value == DBNull.Value) continue;
                    if (value is DateTime) { cell.SetCellValue((DateTime)value); cell.CellStyle = dateStyle; }
                    else if (value is bool) cell.SetCellValue((bool)value);
                    else if (value is string) cell.SetCellValue((string)value);
                    else if (value is IConvertible && !(value is char)) cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(value.ToString());
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }
    }
}
