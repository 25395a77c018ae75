/*
 * Turns one spreadsheet row of avatar part data into a single SQL insert for the avatarParts table
 * and appends it to the caller's StringBuilder. The row arrives as a list of cell strings in a
 * fixed column order. Id and type columns are pasted into the statement as written, while name and
 * description columns go through Util.toString first. Statements from repeated calls accumulate in
 * the same builder, each ending with a semicolon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// アバターパーツ情報
namespace MasterGen
{
  class AvatarPartsGenerator : Generator
  {
    public AvatarPartsGenerator(string name) : base(name) { }

    /// <summary>
    /// The row must hold at least 18 cells, because indices 0 to 17 are read directly and indexing
    /// a shorter List throws.
    /// </summary>
    public override void BuildQuery(StringBuilder sb, int index, List<string> items)
    {
      // Excelデータ受け渡し用変数
      var id = items[0];
      var itemId = items[1];
      var chatId = items[2];
      var avatarPartsType = items[3];

      var prefabName = Util.toString(items[4]);
      // An empty prefab cell becomes a quoted single space, so the column still gets a string
      // literal; for example, items[4] == "" yields prefabName = ' '.
      if (items[4] == "")
      {
        prefabName = "' '";
      }

      var materialName = Util.toString(items[5]);
      if (items[5] == "")
      { materialName = "' '"; }
      // Unlike the surrounding name columns, thumbnailName has no empty-cell fallback.
      var thumbnailName = Util.toString(items[6]);

      var productThumbnailName = Util.toString(items[7]);
      if (items[7] == "")
       {
               productThumbnailName = "' '";
       }

      var effectName = Util.toString(items[8]);
      if (items[8] == "")
       {
               effectName = "' '";
       }

      var aniName = Util.toString(items[9]);
      if (items[9] == "")
       {
               aniName = "' '";
       }

      var divisionType = items[10];
      var questText = items[11];
      var nameId = items[12];
      var sizeType = items[13];
      var colorType = items[14];
      var groupType = items[15];
      var partsOrder = items[16];
      var description = Util.toString(items[17]);

      //Append文
      sb.Append(String.Format(
        "insert into avatarParts ( id, itemId, chatId, avatarPartsType, prefabName, materialName, thumbnailName, productThumbnailName, effectName, aniName, divisionType, questText, nameId, sizeType, colorType, groupType, partsOrder, description) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10},  {11},  {12},  {13},  {14},  {15},  {16},  {17} );",
        id,
        itemId,
        chatId,
        avatarPartsType,
        prefabName,
        materialName,
        thumbnailName,
        productThumbnailName,
        effectName,
        aniName,
        divisionType,
        questText,
        nameId,
        sizeType,
        colorType,
        groupType,
        partsOrder,
        description
        ));
    }
  }
}
