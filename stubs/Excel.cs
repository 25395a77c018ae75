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

        // From A1 to the last row and column in use, 1-based as Excel gives it.
        public Range UsedRange
        {
            get
            {
                List<IDictionary<string, object>> rows = MiniExcel.Query(_path, false, _name).Cast<IDictionary<string, object>>().ToList();
                int cols = rows.Count == 0 ? 0 : rows.Max(r => r.Count);
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { rows.Count, cols }, new[] { 1, 1 });
                for (int r = 0; r < rows.Count; r++)
                {
                    int c = 0;
                    foreach (object value in rows[r].Values)
                    {
                        values[r + 1, ++c] = value;
                    }
                }
                return new Range(values, rows.Count * cols);
            }
        }
    }

    public class Range
    {
        private object[,] _values;
        private int _count;

        internal Range(object[,] values, int count)
        {
            _values = values;
            _count = count;
        }

        public object Value2 { get { return _values; } }

        public int Count { get { return _count; } }

        public Range Rows { get { return new Range(_values, _values.GetLength(0)); } }

        public Range Columns { get { return new Range(_values, _values.GetLength(1)); } }
    }
}
