/*
 * Turns each row into one insert into solbetoSpecialMoney, cells 0, 1 and 2 as ratingType,
 * moneyType and rewardCount.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class SolbetoSpecialMoneyGenerator : Generator
    {
        public SolbetoSpecialMoneyGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All three cells are written raw, without Util.toString.
    		string ratingType = items[0];
	    	string moneyType = items[1];
		    string rewardCount = items[2];

            sb.Append(string.Format("insert into solbetoSpecialMoney ( ratingType, moneyType, rewardCount) values ( {0},  {1},  {2} );", ratingType, moneyType, rewardCount));
        }
    }
}
