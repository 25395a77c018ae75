/*
 * Builds one insert into the jumpingMatchingLevel table for each data-block row, from eleven
 * cells.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class JumpingMatchingLevelGenerator : Generator
    {
		public JumpingMatchingLevelGenerator(string name)
			: base(name)
        {
        }

		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Cells are read by position 0 through 10, so a shorter row throws
            // ArgumentOutOfRangeException.
            var id = items[0];
            var tileToHintInt = items[1];
            var hintInt = items[2];
            var quizeToDesInt = items[3];
            var desToFinInt = items[4];
            var nextRoundInt = items[5];
            var showQuizeSec = items[6];
            var gameType = items[7];
            var spawnPaintCount = items[8];
            var paintCount = items[9];
            // Only the last cell, hintLevel, goes through Util.toString.
            var hintLevel = Util.toString(items[10]);

            // The eleven columns and eleven values follow the order of the cell reads above.
            sb.Append($"insert into jumpingMatchingLevel ( id, tileToHintInt, hintInt, quizeToDesInt, desToFinInt, nextRoundInt, showQuizeSec, gameType, spawnPaintCount, paintCount, hintLevel ) values ( {id},  {tileToHintInt},  {hintInt},  {quizeToDesInt},  {desToFinInt},  {nextRoundInt},  {showQuizeSec},  {gameType},  {spawnPaintCount},  {paintCount}, {hintLevel} );");
        }
    }
}
