/*
 * Turns each row into one insert into officeSeatInfo, cells 0, 1 and 2 as spaceId, num and
 * seatName.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeSeatInfoGenerator : Generator
    {
        public OfficeSeatInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string spaceId = items[0];
	    	string num = items[1];
		    // Only seatName passes through Util.toString; the others are written raw.
		    string seatName = Util.toString(items[2]);

            sb.Append(string.Format("insert into officeSeatInfo ( spaceId, num, seatName ) values ( {0},  {1},  {2} );", spaceId, num, seatName));
        }
    }
}
