/*
 * Turns each row into one insert into boothBannerInfo, cells 0 to 6 taken in order as its seven
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class BoothBannerInfoGenerator : Generator
    {
        public BoothBannerInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// No cell goes through Util.toString here, so every value is written exactly as read
    		// from the sheet.
    		string id = items[0];
	    	string spaceType = items[1];
		    string spaceDetailType = items[2];
		    string width = items[3];
		    string height = items[4];
		    string mediaRollingType = items[5];
		    string bannerType = items[6];

            sb.Append(string.Format("insert into boothBannerInfo ( id, spaceType, spaceDetailType, width, height, mediaRollingType, bannerType ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6}  );", id, spaceType, spaceDetailType, width, height, mediaRollingType, bannerType));
        }
    }
}
