/*
 * Turns each row into one insert into bannerInfo, taking cells 0 to 8 in order as its nine
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class BannerInfoGenerator : Generator
    {
        public BannerInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string spaceType = items[1];
		    string spaceDetailType = items[2];
		    // Only positionImage, cell 3, passes through Util.toString; every other cell goes into
		    // the statement as it stands.
		    string positionImage = Util.toString(items[3]);
		    string width = items[4];
		    string height = items[5];
		    string mediaRollingType = items[6];
		    string bannerType = items[7];
		    string mediaExposureType = items[8];

            // A row shorter than nine cells throws at the list indexer before anything is
            // appended.
            sb.Append(string.Format("insert into bannerInfo ( id, spaceType, spaceDetailType, positionImage, width, height, mediaRollingType, bannerType, mediaExposureType ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8} );", id, spaceType, spaceDetailType, positionImage, width, height, mediaRollingType, bannerType, mediaExposureType));
        }
    }
}
