/*
 * Turns each row into one insert into npcCostume, cells 0, 1 and 2 as npcId, partsType and itemId.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class NpcCostumeGenerator : Generator
    {
        public NpcCostumeGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All three values are written raw, without Util.toString.
    		string npcId = items[0];
	    	string partsType = items[1];
		    string itemId = items[2];

            sb.Append(string.Format("insert into npcCostume ( npcId, partsType, itemId ) values ( {0},  {1},  {2} );", npcId, partsType, itemId));
        }
    }
}
