/*
 * Builds one SQL insert per row for a two-column type table. The first cell is written as-is and
 * the second as a quoted string. For MSSQL, each key and its raw text are also kept in a static
 * per-table map, which GetKeyFromValue reads back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace MasterGen
{
    internal class TypeGenerator : Generator
    {
        bool zero = false;
        string table = "";
        string column1 = "";
        string column2 = "";
        public TypeGenerator(string name) : base(name)
        {
        }
        public TypeGenerator(string name, string column1, string column2, bool zero = false) : base(name)
        {
            this.table = name;
            this.column1 = column1;
            this.column2 = column2;
            this.zero = zero;
        }
        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var value1 = items[0];
            var value2 = Util.toString(items[1]);

            // With zero set, the row at index 1 becomes key 0 with an empty string.
            if (zero && index == 1)
            {
                value1 = "0";
                value2 = Util.toString("");
            }
            if (!dic.ContainsKey(table))
            {
                dic.Add(table, new Dictionary<string, string>());
            }
            if(Config.Database == Database.MSSQL)
            {
                // Add throws on a duplicate key within one table; the raw second cell is stored,
                // not the quoted one, even for the zero row.
                dic[table].Add(value1, items[1]);
            }
            sb.Append(string.Format("insert into {0}({1}, {2}) values({3}, {4});", table, column1, column2, value1, value2));
        }

        static Dictionary<string, Dictionary<string,string>> dic = new Dictionary<string, Dictionary<string, string>>();

        public static string GetKeyFromValue(string table, string value)
        {
            // Throws if this table was never built; otherwise returns the first key whose text
            // matches exactly, or an empty string.
            foreach (var item in dic[table])
            {
                if(item.Value == value)
                {
                    return item.Key;
                }
            }
            return "";
        }
    }
}
