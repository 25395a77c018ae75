/*
 * Builds one SQL insert into interiorSize from a three-value row, appending it to the shared
 * builder.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	class interiorSizeGenerator : Generator
	{
		public interiorSizeGenerator(string name) : base(name) { }

		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
		{
			var itemId = items[0];
			var x = items[1];
			var y = items[2];
			// The values go in unquoted, so each item must already be a valid SQL literal.
			sb.Append(string.Format("insert into interiorSize ( itemId, xSize, ySize ) values ( {0},  {1},  {2} );", itemId, x, y));
		}
	}
}
