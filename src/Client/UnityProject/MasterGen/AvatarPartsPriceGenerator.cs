/*
 * Turns one row of column strings into an avatarPartsPrice insert statement and appends it to a
 * shared builder.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	class AvatarPartsPriceGenerator : Generator
	{

		public AvatarPartsPriceGenerator(string name) : base(name) {}

		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
		{
			// Needs at least three entries; values enter the SQL unquoted, exactly as given.
			string partsId = items[0];
			string arwPrice = items[1];
			string krwPrice = items[2];

			sb.Append(string.Format("insert into avatarPartsPrice ( partsId, arwPrice, krwPrice ) values ( {0},  {1},  {2} );",
				partsId, arwPrice, krwPrice));
		}
	}
}
