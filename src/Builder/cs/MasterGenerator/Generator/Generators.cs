/*
 * Turns rows of string fields into SQL insert statements for four tables, one Generator subclass
 * per table. Each BuildQuery override reads fields by fixed position and appends one insert
 * statement ending in a semicolon to the shared StringBuilder, with no line break, so successive
 * calls write statements back to back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    // Hall of fame
    class HallOfFameGenerator : Generator
    {
        public HallOfFameGenerator(string name) : base(name) {}

        /// <summary>
        /// Needs at least six items in column order; a shorter list makes the List indexer throw
        /// ArgumentOutOfRangeException, and items past index 5 are ignored.
        /// </summary>
        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string Id = items[0];
            string year = items[1];
            string hallOfFameType = items[2];
            string rank = items[3];
            // Only teamName goes through Util.toString; every other field is placed into the
            // statement as given, so it must already be a valid SQL literal.
            string teamName = Util.toString(items[4]);
            string countryCodeId = items[5];

            sb.Append(string.Format("insert into hallOfFame ( id, year, hallOfFameType, rank, teamName, countryCodeId ) values ( {0},  {1},  {2},  {3},  {4},  {5} );", Id, year, hallOfFameType, rank, teamName, countryCodeId));

        }
    }

    // Ticket
    class TicketGenerator : Generator
    {
        public TicketGenerator(string name) : base(name) {}

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string type = items[0];
            // As with teamName, only name goes through Util.toString, while type and price are
            // written unchanged.
            string name = Util.toString(items[1]);
            string price = items[2];

            sb.Append(string.Format("insert into ticket ( type, name, price) values ( {0},  {1},  {2} );", type, name, price));

        }
    }

    // Quest
    class QuestGenerator : Generator
    {
        public QuestGenerator(string name) : base(name) {}

        /// <summary>
        /// Reads items 0 to 10, so each row needs at least eleven fields.
        /// </summary>
        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string id = items[0];
            string questGroupType = items[1];
            string questStepType = items[2];
            string questNameType = items[3];
            string questMissionType = items[4];
            string questConditionType = items[5];
            string conditionMinValue = items[6];
            string conditionMaxValue  = items[7];
            string questOpenType  = items[8];
            string openValue   = items[9];
            string questRewardId  = items[10];

            // Placeholder numbers follow the column list, so a new column needs both a name here
            // and a matching argument.
            sb.Append(string.Format("insert into quest ( id, questGroupType , questStepType, questNameType, questMissionType, questConditionType, conditionMinValue, conditionMaxValue, questOpenType, openValue, questRewardId ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10} );", id, questGroupType, questStepType, questNameType, questMissionType, questConditionType, conditionMinValue, conditionMaxValue, questOpenType, openValue, questRewardId));

        }
    }

    // Quest reward
    class QuestRewardGenerator : Generator
    {
        public QuestRewardGenerator(string name) : base(name) {}

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            string id = items[0];
            string questRewardType = items[1];
            string avatarPartsId = items[2];

            // None of the three values goes through Util.toString.
            sb.Append(string.Format("insert into questReward ( id, questRewardType, avatarPartsId ) values ( {0},  {1},  {2} );", id, questRewardType, avatarPartsId));
        }
    }
}
