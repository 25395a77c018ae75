/*
 * Turns each row into one insert into solbetoNftToken, cells 0, 1 and 2 as costumeId, tokenId and
 * ratingType.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class SolbetoNftTokenGenerator : Generator
    {
        public SolbetoNftTokenGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string costumeId = items[0];
	    	// tokenId passes through Util.toString while the other two cells are written raw.
	    	string tokenId = Util.toString(items[1]);
		    string ratingType = items[2];

            sb.Append(string.Format("insert into solbetoNftToken ( costumeId, tokenId, ratingType ) values ( {0},  {1},  {2} );", costumeId, tokenId, ratingType));
        }
    }
}
