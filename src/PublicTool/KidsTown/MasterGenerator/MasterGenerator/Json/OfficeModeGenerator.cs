/*
 * Turns each row into one insert into officeMode, cells 0 to 9 taken in order as its ten columns;
 * the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeModeGenerator : Generator
    {
        public OfficeModeGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string modeType = items[0];
	    	string privateYn = items[1];
		    string passwordYn = items[2];
		    // Cells 3 to 6, icon, modeDesc, roomName and roomDesc, pass through Util.toString; the
		    // type, flag and timing cells are written raw.
		    string icon = Util.toString(items[3]);
		    string modeDesc = Util.toString(items[4]);
		    string roomName = Util.toString(items[5]);
		    string roomDesc = Util.toString(items[6]);
		    string startMin = items[7];
		    string minGap = items[8];
		    string timeCount = items[9];

            sb.Append(string.Format("insert into officeMode ( modeType, privateYn, passwordYn, icon, modeDesc, roomName, roomDesc, startMin, minGap, timeCount ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9} );", modeType, privateYn, passwordYn, icon, modeDesc, roomName, roomDesc, startMin, minGap, timeCount));
        }
    }
}
