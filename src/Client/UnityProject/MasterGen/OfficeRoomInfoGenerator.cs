/*
 * Maps one nine-column row onto an officeRoomInfo insert statement and appends it to the caller's
 * builder, with no newline between statements.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	class OfficeRoomInfoGenerator : Generator
	{
		public OfficeRoomInfoGenerator(string name) : base(name) {}
		
		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
		{
			string id = items[0];
			string modeType = items[1];
			// Text columns go through Util.toString; the remaining ones are inserted unchanged.
			string description = Util.toString(items[2]);
			string thumbnail = Util.toString(items[3]);
			string sceneName = Util.toString(items[4]);
			string defaultCapacity = items[5];
			string minCapacity = items[6];
			string maxCapacity = items[7];
			string maxObserver = items[8];
			
			// Placeholders follow the column list order, so items must hold at least nine entries.
			sb.Append(string.Format("insert into officeRoomInfo ( id, modeType, description, thumbnail, sceneName, defaultCapacity, minCapacity, maxCapacity, maxObserver ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8} );",
				id, modeType, description, thumbnail, sceneName, defaultCapacity, minCapacity, maxCapacity, maxObserver));
		}
	}
}
