/*
 * Turns each row into one insert into avatarResetInfo: cell 0 as partsType and cell 1 as itemId,
 * both written as they stand, with the row index unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class AvatarResetInfoGenerator : Generator
    {
        public AvatarResetInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string partsType = items[0];
	    	string itemId = items[1];

            sb.Append(string.Format("insert into avatarResetInfo ( partsType, itemId ) values ( {0},  {1} );", partsType, itemId));
        }
    }
}
