// Stand-in for Microsoft Excel's automation interface (Microsoft.Office.Interop.Excel).
// Excel itself can't run here, so this assembly of the same name holds only the members
// that MasterGen calls, and reads the .xlsx file, read-only, through the MiniExcel package.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using MiniExcelLibs;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Application's constructor starts no Excel process here, and Quit does nothing, while Excel's
    /// Quit closes that application.
    /// </summary>
    public enum XlPlatform
    {
        xlWindows = 2
    }

    public class Application
    {
        private Workbooks _workbooks = new Workbooks();

        public Workbooks Workbooks { get { return _workbooks; } }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        // Only the path is used: the workbook is always opened read-only.
        public Workbook Open(string path, object updateLinks, object readOnly, object format, object password,
            object writePassword, object ignoreReadOnlyNotice, object origin, object delimiter, object editable,
            object notify, object converter, object addToRecent, object local, object corruptLoad)
        {
            // Each call opens the file anew, and nothing in this stub marks the workbook as
            // read-only in the way Excel's Open can.
            return new Workbook(path);
        }
    }

    public interface _Workbook
    {
        void Close(object saveChanges, object fileName, object routeWorkbook);
    }

    public class Workbook : _Workbook
    {
        private Sheets _worksheets;

        internal Workbook(string path)
        {
            _worksheets = new Sheets(path, MiniExcel.GetSheetNames(path));
        }

        public Sheets Worksheets { get { return _worksheets; } }

        /// <summary>
        /// Close ignores saveChanges and the other arguments and does nothing, while Excel's Close
        /// closes the workbook and can save it when asked.
        /// </summary>
        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
        }
    }

    public class Sheets
    {
        private string _path;
        private List<string> _names;

        internal Sheets(string path, List<string> names)
        {
            _path = path;
            _names = names;
        }

        public object this[string name]
        {
            get
            {
                if (!_names.Contains(name))
                {
                    throw new COMException("Invalid index: no sheet named " + name);
                }
                return new Worksheet(_path, name);
            }
        }
    }

    public class Worksheet
    {
        private string _path;
        private string _name;

        internal Worksheet(string path, string name)
        {
            _path = path;
            _name = name;
        }

        // From the first to the last row and column that hold a value, as Excel gives it: A1 on an empty sheet.
        public Range UsedRange
        {
            get
            {
                // Each read of UsedRange reads the sheet from the file again, while Excel gives
                // the range of the workbook it already holds open.
                List<object[]> rows = MiniExcel.Query(_path, false, _name).Cast<IDictionary<string, object>>().Select(r => r.Values.ToArray()).ToList();
                int top = int.MaxValue, left = int.MaxValue, bottom = 0, right = 0;
                for (int r = 0; r < rows.Count; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        if (rows[r][c] != null)
                        {
                            top = Math.Min(top, r);
                            left = Math.Min(left, c);
                            bottom = Math.Max(bottom, r);
                            right = Math.Max(right, c);
                        }
                    }
                }
                if (top == int.MaxValue)
                {
                    top = left = 0;
                }
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { bottom - top + 1, right - left + 1 }, new[] { 1, 1 });
                for (int r = top; r <= bottom && r < rows.Count; r++)
                {
                    for (int c = left; c <= right && c < rows[r].Length; c++)
                    {
                        values[r - top + 1, c - left + 1] = rows[r][c];
                    }
                }
                return new Range(values, values.Length, top + 1, left + 1);
            }
        }
    }

    public class Range
    {
        private object[,] _values;
        private int _count;
        private int _row;
        private int _column;

        internal Range(object[,] values, int count, int row, int column)
        {
            _values = values;
            _count = count;
            _row = row;
            _column = column;
        }

        // One cell gives its value alone, as Excel does; more give the 1-based array.
        public object Value2 { get { return _values.Length == 1 ? _values[1, 1] : _values; } }

        public int Count { get { return _count; } }

        public int Row { get { return _row; } }

        public int Column { get { return _column; } }

        public Range Rows { get { return new Range(_values, _values.GetLength(0), _row, _column); } }

        public Range Columns { get { return new Range(_values, _values.GetLength(1), _row, _column); } }
    }
}
