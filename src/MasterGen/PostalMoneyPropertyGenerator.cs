/*
 * Builds one insert into the postalMoneyProperty table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class PostalMoneyPropertyGenerator : Generator
    {
        public PostalMoneyPropertyGenerator(string name)
			:base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var moneyType = items[0];
            var postalEffectType = items[1];
            // Only effectResource goes through Util.toString; a row needs three cells.
            var effectResource = Util.toString(items[2]);

            sb.Append($"insert into postalMoneyProperty ( moneyType, postalEffectType, effectResource ) values ( {moneyType},  {postalEffectType},  {effectResource} );");
        }
    }
}
