/*
 * Turns each row into one insert into screenInfo, cells 0 to 8 taken in order as its nine columns;
 * the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class ScreenInfoGenerator : Generator
    {
        public ScreenInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string spaceType = items[1];
		    string spaceDetailType = items[2];
		    // description and positionImage, cells 3 and 4, pass through Util.toString; the ids,
		    // types and sizes are written raw.
		    string description = Util.toString(items[3]);
		    string positionImage = Util.toString(items[4]);
		    string width = items[5];
		    string height = items[6];
		    string mediaRollingType = items[7];
		    string mediaExposureType = items[8];

            // Placeholders follow the column list by position.
            sb.Append(string.Format("insert into screenInfo ( id, spaceType, spaceDetailType, description, positionImage, width, height, mediaRollingType, mediaExposureType ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8} );", id, spaceType, spaceDetailType, description, positionImage, width, height, mediaRollingType, mediaExposureType));
        }
    }
}
