/*
 * Turns each row into one insert into functionTable: cell 0 as id, cell 1 as description, cell 2
 * as value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class FunctionTableGenerator : Generator
    {
        public FunctionTableGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	// Only description passes through Util.toString; id and value are written raw.
	    	string description = Util.toString(items[1]);
		    string value = items[2];

            sb.Append(string.Format("insert into functionTable ( id, description, value ) values ( {0},  {1},  {2} );", id, description, value));
        }
    }
}
