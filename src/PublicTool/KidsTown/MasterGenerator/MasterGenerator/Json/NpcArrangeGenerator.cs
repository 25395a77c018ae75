/*
 * Turns each row into one insert into npcArrange, cells 0 to 6 taken in order as its seven
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class NpcArrangeGenerator : Generator
    {
        public NpcArrangeGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string npcId = items[0];
	    	string sceneType = items[1];
		    string positionX = items[2];
		    string positionY = items[3];
		    string positionZ = items[4];
		    string rotationY = items[5];
		    // Only animation, the last cell, passes through Util.toString; positions and rotation
		    // go in as read.
		    string animation = Util.toString(items[6]);

            sb.Append(string.Format("insert into npcArrange ( npcId, sceneType, positionX, positionY, positionZ, rotationY, animation ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6} );", npcId, sceneType, positionX, positionY, positionZ, rotationY, animation));
        }
    }
}
