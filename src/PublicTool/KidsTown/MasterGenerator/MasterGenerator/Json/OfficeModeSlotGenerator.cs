/*
 * Turns each row into one insert into officeModeSlot, cell 0 as modeType and cell 1 as
 * permissionType, both written raw; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeModeSlotGenerator : Generator
    {
        public OfficeModeSlotGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string modeType = items[0];
	    	string permissionType = items[1];

            sb.Append(string.Format("insert into officeModeSlot ( modeType, permissionType ) values ( {0},  {1} );", modeType, permissionType));
        }
    }
}
