/*
 * Turns each row of a named data block into one SQL insert statement for the adContents table.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class AdContentsGenerator : Generator
    {
        public AdContentsGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            var moneyType = items[1];
            var reward = items[2];

            // Row [1, 2, 100] yields values ( 1,  2,  100 ); the cells go in as raw text.
            sb.Append($"insert into adContents ( id, moneyType, reward ) values ( {id},  {moneyType},  {reward} );");
        }
    }
}
