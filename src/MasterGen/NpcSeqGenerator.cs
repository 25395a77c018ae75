/*
 * Appends one npcSeq insert that links an id to a text id and an animation name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// NPC会話のテキストIDとポーズアニメ情報
namespace MasterGen
{
  class NpcSeqGenerator : Generator
  {
    public NpcSeqGenerator(string name) : base(name) { }

    public override void BuildQuery(StringBuilder sb, int index, List<string> items)
    {
      // Excelデータ受け渡し用変数
      var id = items[0];
      var textId = items[1];
      // Only the animation name goes through Util.toString; id and textId are used as written.
      var aniName = Util.toString(items[2]);

      //Append文
      sb.Append(String.Format(
        "insert into npcSeq ( id, textId, aniName) values ( {0},  {1},  {2} );",
        id,
        textId,
        aniName
      ));
    }
  }
}
