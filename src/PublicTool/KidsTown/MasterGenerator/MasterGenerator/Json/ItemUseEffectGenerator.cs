/*
 * Turns each row into one insert into itemUseEffect, cells 0 to 3 as itemId, chat, animationName
 * and partsType.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class ItemUseEffectGenerator : Generator
    {
        public ItemUseEffectGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string itemId = items[0];
	    	// The two text cells, chat and animationName, pass through Util.toString; itemId and
	    	// partsType are written raw.
	    	string chat = Util.toString(items[1]);
		    string animationName = Util.toString(items[2]);
		    string partsType = items[3];

            sb.Append(string.Format("insert into itemUseEffect ( itemId, chat, animationName, partsType ) values ( {0},  {1},  {2},  {3} );", itemId, chat, animationName, partsType));
        }
    }
}
