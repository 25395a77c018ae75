/*
 * Turns each row into one insert into mapExposulBrand, with cell 0 as mapExposulInfoId and cell 1
 * as brandName.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class MapExposulBrandGenerator : Generator
    {
        public MapExposulBrandGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string mapExposulInfoId = items[0];
	    	// Only brandName passes through Util.toString; the id is written raw.
	    	string brandName = Util.toString(items[1]);

            sb.Append(string.Format("insert into mapExposulBrand ( mapExposulInfoId, brandName ) values ( {0},  {1} );", mapExposulInfoId, brandName));
        }
    }
}
