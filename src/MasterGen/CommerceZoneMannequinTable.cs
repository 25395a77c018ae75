/*
 * Builds one insert into the commerceZoneMannequin table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class CommerceZoneGenerator : Generator
    {
        public CommerceZoneGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Four cells are read by position, so the block's column order must be id, modelType,
            // partsType, itemId.
            var id = items[0];
            var modelType = items[1];
            var partsType = items[2];
            var itemId = items[3];

            sb.Append($"insert into commerceZoneMannequin ( id, modelType, partsType, itemId ) values ( {id},  {modelType},  {partsType},  {itemId} );");
        }
    }
}
