/*
 * Turns each row into one insert into officeShowRoomInfo, cells 0 to 4 as id, roomId, roomName,
 * roomDesc and thumbnail.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeShowRoomInfoGenerator : Generator
    {
        public OfficeShowRoomInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string roomId = items[1];
		    // The three text cells, roomName, roomDesc and thumbnail, pass through Util.toString;
		    // the two ids are written raw.
		    string roomName = Util.toString(items[2]);
		    string roomDesc = Util.toString(items[3]);
		    string thumbnail = Util.toString(items[4]);

            sb.Append(string.Format("insert into officeShowRoomInfo ( id, roomId, roomName, roomDesc, thumbnail ) values ( {0},  {1},  {2},  {3},  {4} );", id, roomId, roomName, roomDesc, thumbnail));
        }
    }
}
