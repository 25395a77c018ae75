/*
 * Turns each row into one insert into startMyRoom, cells 0 to 5 as id, itemId, layerType, x, y and
 * rotation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class StartMyRoomGenerator : Generator
    {
        public StartMyRoomGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All six cells, coordinates included, are written raw without Util.toString.
    		string id = items[0];
	    	string itemId = items[1];
		    string layerType = items[2];
		    string x = items[3];
		    string y = items[4];
		    string rotation = items[5];

            sb.Append(string.Format("insert into startMyRoom ( id, itemId, layerType, x, y, rotation ) values ( {0},  {1},  {2},  {3},  {4},  {5} );", id, itemId, layerType, x, y, rotation));
        }
    }
}
