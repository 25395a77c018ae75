using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Globalization;

namespace TelveVik
{
    partial class ExcelApp
    {
        // Rows from startRow down to the first row whose cell in minCol is empty,
        // each row the cells minCol..maxCol (1-based) as strings, "" for an empty cell.
        private List<List<string>> Get(string sheetName, string title, int startRow, int minCol, int maxCol)
        {
            SheetInfo info;
            if (!_dicSheet.TryGetValue(sheetName, out info))
            {
                Range range = ((Worksheet)_workbook.Worksheets[sheetName]).UsedRange;
                info = new SheetInfo();
                info.Values = (object[,])range.Value2;
                info.Rows = range.Rows.Count;
                info.Cols = range.Columns.Count;
                _dicSheet[sheetName] = info;
            }

            List<List<string>> items = new List<List<string>>();
            for (int row = startRow; row <= info.Rows && GetCell(info, row, minCol) != ""; row++)
            {
                List<string> item = new List<string>();
                for (int col = minCol; col <= maxCol; col++)
                {
                    item.Add(GetCell(info, row, col));
                }
                items.Add(item);
            }
            return items;
        }

        private static string GetCell(SheetInfo info, int row, int col)
        {
            if (col > info.Cols)
            {
                return "";
            }
            return string.Format(CultureInfo.InvariantCulture, "{0}", info.Values[row, col]);
        }
    }
}
