/*
 * Holds one named block of spreadsheet data: its sheet name, title, name and rows. Each row is a
 * list of cell strings in column order.
 */
using System.Collections.Generic;

namespace MasterGen
{
	public class DataBlock
    {
        private string sheetName = "";
        private string title = "";
        private string name = "";
        /// <summary>
        /// A block starts with no rows, so generating from it writes only post-build output.
        /// </summary>
        List<List<string>> items = new List<List<string>>();
        
        public List<List<string>> Items { get { return items; } set { items = value; } }
        public string SheetName { get { return sheetName; } set { sheetName = value; } }
        public string Title { get { return title; } set { title = value; } }
        public string Name { get { return name; } set { name = value; } }
    }
}
