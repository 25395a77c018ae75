/*
 * Turns each row into one insert into commerceZoneItem, cells 0 to 5 taken in order as its six
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class CommerceZoneItemGenerator : Generator
    {
        public CommerceZoneItemGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// None of the six cells goes through Util.toString, both prices included.
    		string itemId = items[0];
	    	string arwPrice = items[1];
		    string krwPrice = items[2];
		    string groupType = items[3];
		    string colorType = items[4];
		    string sizeType = items[5];

            sb.Append(string.Format("insert into commerceZoneItem ( itemId, arwPrice, krwPrice, groupType, colorType, sizeType  ) values ( {0},  {1},  {2},  {3},  {4},  {5} );", itemId, arwPrice, krwPrice, groupType, colorType, sizeType));
        }
    }
}
