/*
 * Builds one insert into the videoScreenInfo table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class VideoScreenInfoGenerator : Generator
    {
        public VideoScreenInfoGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var id = items[0];
            var worldType = items[1];
            var areaType = items[2];
            // Only screenName goes through Util.toString. The other three cells go in as raw text,
            // and a row needs four cells.
            var screenName = Util.toString(items[3]);

            sb.Append($"insert into videoScreenInfo ( id, worldType, areaType, screenName ) values ( {id},  {worldType},  {areaType},  {screenName} );");
        }
    }
}
