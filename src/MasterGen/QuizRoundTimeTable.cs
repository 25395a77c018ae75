/*
 * Builds one insert into the quizRoundTime table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class QuizRoundTimeGenerator : Generator
    {
        public QuizRoundTimeGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Each row needs two cells, round then timeType, both inserted as raw text.
            var round = items[0];
            var timeType = items[1];
            
            sb.Append($"insert into quizRoundTime ( round, timeType ) values ( {round},  {timeType} );");
        }
    }
}
