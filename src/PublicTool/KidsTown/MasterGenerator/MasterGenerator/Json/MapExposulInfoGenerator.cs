/*
 * Turns each row into one insert into mapExposulInfo, cells 0 to 10 taken in order as its eleven
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class MapExposulInfoGenerator : Generator
    {
        public MapExposulInfoGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string landType = items[1];
		    string mapInfoType = items[2];
		    string sort = items[3];
		    // Cells 4 to 6, image, name and description, pass through Util.toString; the ids,
		    // types, sort and position values are written raw.
		    string image = Util.toString(items[4]);
		    string name = Util.toString(items[5]);
		    string description = Util.toString(items[6]);
		    string positionX = items[7];
		    string positionY = items[8];
		    string positionZ = items[9];
		    // A row needs at least eleven cells or the indexer throws.
		    string rotationY = items[10];

            sb.Append(string.Format("insert into mapExposulInfo ( id, landType, mapInfoType, sort, image, name, description, positionX, positionY, positionZ, rotationY ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10} );", id, landType, mapInfoType, sort, image, name, description, positionX, positionY, positionZ, rotationY));
        }
    }
}
