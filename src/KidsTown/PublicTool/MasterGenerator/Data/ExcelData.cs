/*
 * Base for typed sheet data: Items holds rows of cell strings, read by column letter through
 * StringUtil.toIndex.
 */
using System.Collections.Generic;
using System.Linq;

namespace PacketGen
{
    abstract class ExcelData
    {
        public abstract void Initialize();
        public List<List<string>> Items { get; set; }

        protected int GetInt(List<string> lines, string column)
        {
            string v = lines.ElementAt(TelveVik.StringUtil.toIndex(column));
            // An empty cell reads as 0; other non-numeric text makes int.Parse throw.
            if (v == "")
            {
                return 0;
            }
            return int.Parse(v);
        }

        protected string Get(List<string> lines, string column)
        {
            return lines.ElementAt(TelveVik.StringUtil.toIndex(column));
        }
    }
}
