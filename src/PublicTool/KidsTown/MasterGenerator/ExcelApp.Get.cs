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
            // Each sheet is read from the workbook once and cached by name, so later calls see the
            // values read the first time.
            if (!_dicSheet.TryGetValue(sheetName, out info))
            {
                Range range = ((Worksheet)_workbook.Worksheets[sheetName]).UsedRange;
                object value = range.Value2;
                info = new SheetInfo();
                // Indexed by the sheet's own row and column: the used range need not start at A1.
                info.Values = (object[,])System.Array.CreateInstance(typeof(object), new[] { range.Rows.Count, range.Columns.Count }, new[] { range.Row, range.Column });
                // Value2 gives a single value instead of an array when the used range is one cell.
                if (value is object[,])
                {
                    // Array.Copy walks both arrays in flat order, so differing lower bounds don't
                    // matter while the lengths match.
                    System.Array.Copy((object[,])value, info.Values, info.Values.Length);
                }
                else
                {
                    info.Values[range.Row, range.Column] = value;
                }
                // Last used row, e.g. a range starting at row 3 with 5 rows gives 7.
                info.Rows = range.Row + range.Rows.Count - 1;
                info.Cols = range.Column + range.Columns.Count - 1;
                _dicSheet[sheetName] = info;
            }

            List<List<string>> items = new List<List<string>>();
            // A blank cell in minCol ends the read, so rows after the first gap are never
            // returned.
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
            // Rows below info.Rows aren't checked here, so callers keep row within info.Rows.
            if (row < info.Values.GetLowerBound(0) || col < info.Values.GetLowerBound(1) || col > info.Cols)
            {
                return "";
            }
            // A null cell formats as "", and numbers use the invariant culture, so 1.5 stays
            // "1.5".
            return string.Format(CultureInfo.InvariantCulture, "{0}", info.Values[row, col]);
        }
    }
}
