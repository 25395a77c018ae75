/*
 * Builds one insert into the voteAlterResponse table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class VoteAlterResponseGenerator : Generator
    {
        public VoteAlterResponseGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            var alterResType = items[1];
            // Only name goes through Util.toString; id and alterResType go in as raw text.
            var name = Util.toString(items[2]);

            sb.Append($"insert into voteAlterResponse ( id, alterResType, name ) values ( {id},  {alterResType},  {name} );");
        }
    }
}
