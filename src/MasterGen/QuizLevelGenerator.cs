/*
 * Builds one insert into the quizLevel table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class QuizLevelGenerator : Generator
    {
		public QuizLevelGenerator(string name)
			: base(name)
        {
        }

		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
		{
			// Three cells, level, waitTime and playTime, go in as raw text.
			var level = items[0];
			var waitTime = items[1];
			var playTime = items[2];

			sb.Append($"insert into quizLevel ( level, waitTime, playTime ) values ( {level},  {waitTime},  {playTime} );");
		}
    }
}
