/*
 * Writes one insert into the countryCode table for each data-block row, built from three cells.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class CountryCodeGenerator : Generator
    {
        public CountryCodeGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            // Only nameId goes through Util.toString; id and code go in as raw cell text.
            var nameId = Util.toString(items[1]);
			var code = items[2];

            sb.Append($"insert into countryCode ( id, nameId, code ) values ( {id},  {nameId},  {code} );");
        }
    }
}
