/*
 * Builds one insert into the postalTypeProperty table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class PostalTypePropertyGenerator : Generator
    {
        public PostalTypePropertyGenerator(string name)
			:base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Each row needs two cells, postalType then period, both inserted as raw text.
            var postalType = items[0];
            var period = items[1];

            sb.Append($"insert into postalTypeProperty ( postalType, period ) values ( {postalType},  {period} );");
        }
    }
}
