/*
 * Turns each row into one insert into officeSpaceInfo, cells 0 to 11 taken in order as its twelve
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeSpaceInfoGenerator : Generator
    {
        public OfficeSpaceInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string modeType = items[1];
		    string exposureOrder = items[2];
		    // Cells 3 to 6, spaceName, description, thumbnail and sceneName, pass through
		    // Util.toString.
		    string spaceName = Util.toString(items[3]);
		    string description = Util.toString(items[4]);
		    string thumbnail = Util.toString(items[5]);
		    string sceneName = Util.toString(items[6]);
		    // The capacity cells 7 to 11, like the id and type cells, are written raw.
		    string sitCapacity = items[7];
		    string defaultCapacity = items[8];
		    string minCapacity = items[9];
		    string maxCapacity = items[10];
		    string maxObserver = items[11];

            // A row needs at least twelve cells or the indexer throws.
            sb.Append(string.Format("insert into officeSpaceInfo ( id, modeType, exposureOrder, spaceName, description, thumbnail, sceneName, sitCapacity, defaultCapacity, minCapacity, maxCapacity, maxObserver ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10},  {11} );", id, modeType, exposureOrder, spaceName, description, thumbnail, sceneName, sitCapacity, defaultCapacity, minCapacity, maxCapacity, maxObserver));
        }
    }
}
