/*
 * Builds one insert into the solbetoSpecialItem table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class SolbetoSpecialItemGenerator : Generator
    {
        public SolbetoSpecialItemGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
			// Each row needs two cells, costumeId then partsId, both inserted as raw text.
			var costumeId = items[0];
            var partsId = items[1];

            sb.Append($"insert into solbetoSpecialItem ( costumeId, partsId ) values ( {costumeId},  {partsId} );");
        }
    }
}
