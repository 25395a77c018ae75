/*
 * Builds one insert into the interiorInstallInfo table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class InteriorInstallInfoGenerator : Generator
    {
        public InteriorInstallInfoGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            var itemId = items[0];
            // Only prefab goes through Util.toString. The other five cells go in as raw text, and
            // a row needs six cells.
            var prefab = Util.toString(items[1]);
            var layerType = items[2];
            var xSize = items[3];
            var ySize = items[4];
            var removable = items[5];

			sb.Append($"insert into interiorInstallInfo ( itemId, prefab, layerType, xSize, ySize, removable ) values ( {itemId},  {prefab},  {layerType},  {xSize},  {ySize},  {removable} );");
        }
    }
}
