/*
 * Builds one insert into the osType table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class OsTypeGenerator : Generator
    {
        public OsTypeGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var type = items[0];
            // The name and storeUrl cells go through Util.toString; type goes in as raw text.
            var name = Util.toString(items[1]);
			var storeUrl = Util.toString(items[2]);

            sb.Append($"insert into osType ( type, name, storeUrl) values ( {type},  {name},  {storeUrl} );");
        }
    }
}
