/*
 * Builds one insert into the avatarPreset table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class AvatarPresetGenerator : Generator
    {
        public AvatarPresetGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Cells are read by position, so a row with fewer than three cells throws
            // ArgumentOutOfRangeException and ends generation.
            var presetType = items[0];
            var partsType = items[1];
            var itemId = items[2];

            sb.Append($"insert into avatarPreset ( presetType, partsType, itemId ) values ( {presetType},  {partsType},  {itemId} );");
        }
    }
}
