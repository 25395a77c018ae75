/*
 * Turns each row into one insert into npcList, cells 0 to 4 as id, npcType, npcLookType, name and
 * prefab.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class NpcListGenerator : Generator
    {
        public NpcListGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string npcType = items[1];
		    string npcLookType = items[2];
		    // name and prefab pass through Util.toString; the id and type cells are written raw.
		    string name = Util.toString(items[3]);
		    string prefab = Util.toString(items[4]);

            sb.Append(string.Format("insert into npcList ( id, npcType, npcLookType, name, prefab ) values ( {0},  {1},  {2},  {3},  {4} );", id, npcType, npcLookType, name, prefab));
        }
    }
}
