/*
 * Builds one insert into the faq table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class FAQGenerator : Generator
    {
        public FAQGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            // Question and answer go through Util.toString, while id goes in as raw cell text.
            var question = Util.toString(items[1]);
            var answer = Util.toString(items[2]);

            sb.Append($"insert into faq ( id, question, answer) values ( {id},  {question},  {answer} );");
        }
    }
}
