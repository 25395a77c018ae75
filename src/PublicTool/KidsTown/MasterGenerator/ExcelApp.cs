/*
 * Opens a workbook through Excel interop, loads sheet ranges into named DataBlocks and keeps them
 * in a static dictionary that generators look up by name. Open must come before Load, and Close
 * shuts the workbook and quits Excel. PathUtil joins the folder and file name, and StringUtil
 * turns column letters into zero-based indexes used across the tool.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace TelveVik
{
    partial class ExcelApp
    {
        /// <summary>
        /// Static, so blocks loaded by any ExcelApp stay visible to every lookup for the life of
        /// the process.
        /// </summary>
        static Dictionary<string, MasterGen.DataBlock> dic = new Dictionary<string, MasterGen.DataBlock>();
        private Application _app;
        private Workbook _workbook;
        private string _sourcePath = "";
        private string _sourceFile = "";

        class SheetInfo
        {
            public object[,] Values;
            public int Rows;
            public int Cols;
        }

        Dictionary<string, SheetInfo> _dicSheet = new Dictionary<string, SheetInfo>();

        private ExcelApp()
        {

        }

        /// <summary>
        /// Returns null for a name never loaded; JsonGenerator turns that into
        /// DataBlockNotFoundException.
        /// </summary>
        public static MasterGen.DataBlock GetDataBlock(string name)
        {
            if(dic.ContainsKey(name) )
            {
                return dic[name];
            }
            return null;
        }

        public static ExcelApp Open(string sourcePath, string sourceFile)
        {
            ExcelApp app = new ExcelApp();
            app._sourcePath = sourcePath;
            app._sourceFile = sourceFile;
            app.OpenExcel();
            return app;
        }


        internal void Close()
        {
            object misValue = Type.Missing;

            ((_Workbook)_workbook).Close(misValue, misValue, misValue);

            _app.Quit();
        }

        private void OpenExcel()
        {
            string path = PathUtil.combinePath(_sourcePath, _sourceFile);

            _app = new Application();
            // The third argument opens the workbook read-only.
            _workbook = _app.Workbooks.Open(
                path,
                0, true, 5, "", "", false, XlPlatform.xlWindows, "", 
                false, false, 0, false, false, false);
        }

        public void Load(string sheetName, string title, string name, string MinColumn, string MaxColumn, int startRow = 6)
        {
            MasterGen.DataBlock block = new MasterGen.DataBlock();
            // Column letters become zero-based indexes, then +1 for Excel's one-based columns: "A"
            // to "C" gives 1 to 3.
            block.Items = Get(sheetName, title, startRow, StringUtil.toIndex(MinColumn) + 1, StringUtil.toIndex(MaxColumn) + 1 );

            block.SheetName = sheetName;
            block.Title = title;
            block.Name = name;
            // Loading the same name again replaces the earlier block.
            dic[name] = block;

            Console.WriteLine("{0} {1} loaded..", sheetName, title);
        }

        /// <summary>
        /// Returns the shared dictionary itself, not a copy.
        /// </summary>
        public Dictionary<string, MasterGen.DataBlock> GetDataBlock()
        {
            return dic;
        }
    }



    class PathUtil
    {
        public static string combinePath(string path1, string path2)
        {
            // Trims spaces and trailing separators; a leading separator on the first part stays,
            // so a rooted path keeps its root. Example on Windows: " C:\data\ " and "\book.xlsx"
            // give "C:\data\book.xlsx".
            string p1 = path1.TrimEnd(new char[] { ' ', Path.DirectorySeparatorChar }).TrimStart(new char[] { ' ' });
            string p2 = path2.TrimEnd(new char[] { ' ', Path.DirectorySeparatorChar });

            p2 = p2.TrimStart(new char[] { ' ', Path.DirectorySeparatorChar });
            return p1 + Path.DirectorySeparatorChar + p2;
        }
    }

    class StringUtil
    {
        public static int toIndex( string column)
        {
            // Example: "C" gives 2 and "AB" gives 1*26 + 1 = 27; any other length gives -1.
            if (column.Length == 1)
                return column.ElementAt(0) - 'A';
            else if (column.Length == 2)
            {
                int f = (column.ElementAt(0) - 'A' + 1) * 26;
                char s = column.ElementAt(1);
                return f + (s - 'A');
            }
            return -1;
        }
    }

}
