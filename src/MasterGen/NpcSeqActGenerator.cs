/*
 * Appends one SQL insert into npcSeqAct for a spreadsheet row that describes an NPC conversation
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// NPCの会話パターン情報
namespace MasterGen
{
  class NpcSeqActGenerator : Generator
  {
    public NpcSeqActGenerator(string name) : base(name) { }

    /// <summary>
    /// All seven cells, indices 0 to 6, are inserted exactly as read with no conversion, so each
    /// must already be a valid SQL value.
    /// </summary>
    public override void BuildQuery(StringBuilder sb, int index, List<string> items)
    {
      // Excelデータ受け渡し用変数
      var seqId = items[0];
      var seqIdAct1 = items[1];
      var seqIdAct2 = items[2];
      var seqIdAct3 = items[3];
      var seqIdText1 = items[4];
      var seqIdText2 = items[5];
      var seqIdText3 = items[6];

      //Append文
      sb.Append(String.Format(
        "insert into npcSeqAct ( seqId, seqIdAct1, seqIdAct2, seqIdAct3, seqIdText1, seqIdText2, seqIdText3 ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6} );",
        seqId,
        seqIdAct1,
        seqIdAct2,
        seqIdAct3,
        seqIdText1,
        seqIdText2,
        seqIdText3
        ));
    }
  }
}
