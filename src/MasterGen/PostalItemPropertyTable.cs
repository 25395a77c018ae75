/*
 * Builds one insert into the postalItemProperty table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class PostalItemPropertyGenerator : Generator
    {
        public PostalItemPropertyGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var itemType = items[0];
            var categoryType = items[1];
            var postalEffectType = items[2];
            // Only the fourth cell, effectResource, goes through Util.toString. The first three go
            // in as raw text, and a row needs four cells.
            var effectResource = Util.toString(items[3]);

            sb.Append($"insert into postalItemProperty ( itemType, categoryType, postalEffectType, effectResource ) values ( {itemType},  {categoryType},  {postalEffectType},  {effectResource} );");
        }
    }
}
