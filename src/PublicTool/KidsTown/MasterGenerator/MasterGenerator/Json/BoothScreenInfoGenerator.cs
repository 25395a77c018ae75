/*
 * Turns each row into one insert into boothScreenInfo, cells 0 to 6 taken in order as its seven
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class BoothScreenInfoGenerator : Generator
    {
        public BoothScreenInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string spaceType = items[1];
		    string spaceDetailType = items[2];
		    // Only description, cell 3, passes through Util.toString; the other six cells are
		    // written as they stand.
		    string description = Util.toString(items[3]);
		    string width = items[4];
		    string height = items[5];
		    string mediaRollingType = items[6];

            sb.Append(string.Format("insert into boothScreenInfo ( id, spaceType, spaceDetailType, description, width, height, mediaRollingType ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6} );", id, spaceType, spaceDetailType, description, width, height, mediaRollingType));
        }
    }
}
