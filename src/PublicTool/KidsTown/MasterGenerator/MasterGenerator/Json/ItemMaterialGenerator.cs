/*
 * Turns each row into one insert into itemMaterial: cell 0 as itemId, cell 1 as num, cell 2 as
 * material.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class ItemMaterialGenerator : Generator
    {
        public ItemMaterialGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string itemId = items[0];
	    	string num = items[1];
		    // Only material passes through Util.toString; the two other cells are written raw.
		    string material = Util.toString(items[2]);

            sb.Append(string.Format("insert into itemMaterial ( itemId, num, material ) values ( {0},  {1},  {2} );", itemId, num, material));
        }
    }
}
