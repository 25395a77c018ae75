/*
 * Turns each row into one insert into spaceInfo, cell 0 as spaceType and cell 1 as
 * spaceDetailType, both written raw; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class SpaceInfoGenerator : Generator
    {
        public SpaceInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string spaceType = items[0];
	    	string spaceDetailType = items[1];

            sb.Append(string.Format("insert into spaceInfo ( spaceType, spaceDetailType ) values ( {0},  {1} );", spaceType, spaceDetailType));
        }
    }
}
