/*
 * Builds one insert into the quizQuestionAnswer table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class QuizQuestionAnswerGenerator : Generator
    {
        public QuizQuestionAnswerGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            // Unlike id and answerType, questionId goes through Util.toString before insertion.
            var questionId = Util.toString(items[1]);
            var answerType = items[2];
            
            sb.Append($"insert into quizQuestionAnswer ( id, questionId, answerType ) values ( {id},  {questionId},  {answerType} );");
        }
    }
}
