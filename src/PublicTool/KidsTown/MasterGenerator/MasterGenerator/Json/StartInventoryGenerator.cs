/*
 * Turns each row into one insert into startInventory, cell 0 as itemId and cell 1 as count, both
 * written raw; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class StartInventoryGenerator : Generator
    {
        public StartInventoryGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string itemId = items[0];
	    	string count = items[1];

            sb.Append(string.Format("insert into startInventory ( itemId, count ) values ( {0},  {1} );", itemId, count));
        }
    }
}
