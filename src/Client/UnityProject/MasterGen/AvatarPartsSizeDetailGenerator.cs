/*
 * Turns one row into an avatarPartsSizeDetail insert statement appended to the caller's builder.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	class AvatarPartsSizeDetailGenerator : Generator
	{
		public AvatarPartsSizeDetailGenerator(string name) : base(name) {}

		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
		{
			string id = items[0];
			string sizeType = items[1];
			// Only data passes through Util.toString; id and sizeType are written exactly as read.
			string data = Util.toString(items[2]);

			sb.Append(string.Format("insert into avatarPartsSizeDetail ( id, sizeType, data ) values ( {0},  {1},  {2} );",
				id, sizeType, data));
		}
	}
}
