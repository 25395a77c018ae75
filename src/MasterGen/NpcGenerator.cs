/*
 * Builds one SQL insert into the npc table from a spreadsheet row of NPC placement data and
 * appends it to the caller's StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// NPCの生成情報
namespace MasterGen
{
  class NpcGenerator : Generator
  {
    public NpcGenerator(string name) : base(name) { }

    /// <summary>
    /// Cells 0 to 11 are read by position, so the sheet's column order must match the insert's
    /// column list. Only the prefab cell passes through Util.toString; position, rotation and scale
    /// are inserted verbatim.
    /// </summary>
    public override void BuildQuery(StringBuilder sb, int index, List<string> items)
    {
      // Excelデータ受け渡し用変数
      var id = items[0];
      var nameId = items[1];
      var seqId = items[2];
      var mapPosType = items[3];
      var xPos = items[4];
      var yPos = items[5];
      var zPos = items[6];
      var xRot = items[7];
      var yRot = items[8];
      var zRot = items[9];
      var scale = items[10];
      var prefab = Util.toString(items[11]);

      //Append文
      sb.Append(String.Format(
        "insert into npc ( id, nameId, seqId, mapPosType, xPos, yPos, zPos, xRot, yRot, zRot, scale, prefab ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10},  {11} );",
        id,
        nameId,
        seqId,
        mapPosType,
        xPos,
        yPos,
        zPos,
        xRot,
        yRot,
        zRot,
        scale,
        prefab
 ));
    }
  }
}
