/*
 * Turns each row into one insert into officeBookmark, cells 0 to 3 as id, name, thumbnail and url.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeBookmarkGenerator : Generator
    {
        public OfficeBookmarkGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	// Every cell but id passes through Util.toString; id is written raw.
	    	string name = Util.toString(items[1]);
		    string thumbnail = Util.toString(items[2]);
		    string url = Util.toString(items[3]);

            sb.Append(string.Format("insert into officeBookmark ( id, name, thumbnail, url ) values ( {0},  {1},  {2},  {3} );", id, name, thumbnail, url));
        }
    }
}
