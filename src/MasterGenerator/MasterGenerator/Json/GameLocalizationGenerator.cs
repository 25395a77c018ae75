/*
 * Six generators with the same shape turn a three-cell localization row into one SQL insert
 * statement, each for its own table. Cell 0 is the key and cell 1 the language, both placed in the
 * statement as they stand; cell 2, the text, first goes through Util.toString. The row index
 * passed in is not used, so each statement depends only on its own row, and a row with fewer than
 * three cells makes the list indexer throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class GameLocalizationGenerator : Generator
    {
        public GameLocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            // Only the text cell goes through Util.toString; key and language are written raw, so
            // they must already fit the statement as read.
            string text = Util.toString(items[2]);

            // Columns and values pair by position: key, languageType and text take {0}, {1} and
            // {2}.
            sb.Append(string.Format("insert into GameLocalization ( key, languageType, text ) values ( {0},  {1},  {2} );", key, lang, text));
        }

    }

    /// <summary>
    /// Same row layout as GameLocalizationGenerator; only the table name in the insert differs.
    /// </summary>
    class InfinityCodesLocalizationGenerator : Generator
    {
        public InfinityCodesLocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            string text = Util.toString(items[2]);

            sb.Append(string.Format("insert into InfinityCodesLocalization ( key, languageType, text ) values ( {0},  {1},  {2} );", key, lang, text));
        }

    }

    class AvatarPartsLocalizationGenerator : Generator
    {
        public AvatarPartsLocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            string text = Util.toString(items[2]);

            // The table name here starts lower-case, as written in the format string.
            sb.Append(string.Format("insert into avatarPartsLocalization ( key, languageType, text ) values ( {0},  {1},  {2} );", key, lang, text));
        }

    }


    class NPCLocalizationGenerator : Generator
    {
        public NPCLocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            string text = Util.toString(items[2]);

            sb.Append(string.Format("insert into NPCLocalization ( key, languageType, text ) values ( {0},  {1},  {2} );", key, lang, text));
        }

    }


    class QuestRewardLocalizationGenerator : Generator
    {
        public QuestRewardLocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            string text = Util.toString(items[2]);

            sb.Append(string.Format("insert into QuestRewardLocalization ( key, languageType, text ) values ( {0},  {1},  {2} );", key, lang, text));
        }

    }

    class CodegateLocalizationGenerator : Generator
    {
        public CodegateLocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            string text = Util.toString(items[2]);

            sb.Append(string.Format("insert into codegateLocalization ( key, languageType, text ) values ( {0},  {1},  {2} );", key, lang, text));
        }

    }

}
