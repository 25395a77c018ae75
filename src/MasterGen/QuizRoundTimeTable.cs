using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class QuizRoundTimeGenerator : Generator
    {
        public QuizRoundTimeGenerator(string p)
			: base(p)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var round = items[0];
            var timeType = items[1];
            
            sb.Append($"insert into quizRoundTime ( round, timeType ) values ( {round},  {timeType} );");
        }
    }
}
