/*
 * Turns each row into one insert into disciplineReview, with cells 0, 1 and 2 as restrictionType,
 * restrictionDetail and disciplineDetail.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class DisciplineReviewGenerator : Generator
    {
        public DisciplineReviewGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All three values go in as read, without Util.toString.
    		string restrictionType = items[0];
	    	string restrictionDetail = items[1];
		    string disciplineDetail = items[2];

            sb.Append(string.Format("insert into disciplineReview ( restrictionType, restrictionDetail, disciplineDetail ) values ( {0},  {1},  {2} );", restrictionType, restrictionDetail, disciplineDetail));
        }
    }
}
