/*
 * Builds one insert into the worldAreaInfo table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class WorldAreaInfoGenerator:Generator
    {
        public WorldAreaInfoGenerator(string name)
			:base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var worldType = items[0];
            var areaType = items[1];

            // Row [1, 3] yields values ( 1,  3 ); both cells go in as raw text.
            sb.Append($"insert into worldAreaInfo ( worldType, areaType ) values ( {worldType},  {areaType} );");
        }
    }
}
