/*
 * Builds one insert into the item table for each data-block row, mapping sixteen cells by position
 * to sixteen columns.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class ItemGenerator:Generator
    {
        public ItemGenerator(string name)
			:base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Cells 0 through 15 are read, so a row shorter than sixteen cells throws
            // ArgumentOutOfRangeException.
            var id = items[0];
            var itemType = items[1];
            var categoryType = items[2];
            var packageType = items[3];
            // The four cells from name through thumbnail go through Util.toString; the rest go in
            // as raw text.
            var name = Util.toString(items[4]);
            var description = Util.toString(items[5]);
            var prefab = Util.toString(items[6]);
            var thumbnail = Util.toString(items[7]);
            var isNesting = items[8];
            var capacity = items[9];
            var purchaseType = items[10];
            var purchasePrice = items[11];
            var saleType = items[12];
            var salePrice = items[13];
            var gradeType = items[14];
            var buySellType = items[15];

            // The column list and the values list must stay in the same order. Adding a column
            // means editing both lists and shifting the later cell indices.
            sb.Append($"insert into item ( id, itemType, categoryType, packageType, name, description, prefab, thumbnail, isNesting, capacity, purchaseType, purchasePrice, saleType, salePrice, gradeType, buySellType ) values ( {id},  {itemType},  {categoryType},  {packageType},  {name},  {description},  {prefab},  {thumbnail},  {isNesting},  {capacity},  {purchaseType},  {purchasePrice},  {saleType},  {salePrice},  {gradeType},  {buySellType} );");
        }
    }
}
