/*
 * Writes one insert into the forbiddenWords table for each row, from two cells: id and text.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class FobiddenWordsGenerator : Generator
    {
		public FobiddenWordsGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            // Only text goes through Util.toString.
            var text = Util.toString(items[1]);

            sb.Append($"insert into forbiddenWords ( id, text) values ( {id},  {text} );");
        }
    }
}
