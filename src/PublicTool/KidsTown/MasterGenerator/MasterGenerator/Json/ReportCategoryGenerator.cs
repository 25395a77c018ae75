/*
 * Turns each row into one insert into reportCategory, cell 0 as reportType and cell 1 as
 * reasonType, both written raw; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class ReportCategoryGenerator : Generator
    {
        public ReportCategoryGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string reportType = items[0];
	    	string reasonType = items[1];

            sb.Append(string.Format("insert into reportCategory ( reportType, reasonType ) values ( {0},  {1} );", reportType, reasonType));
        }
    }
}
