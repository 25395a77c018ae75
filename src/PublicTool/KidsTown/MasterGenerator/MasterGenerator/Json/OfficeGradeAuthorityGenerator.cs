/*
 * Turns each row into one insert into officeGradeAuthority, cells 0 to 10 taken in order as its
 * eleven columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeGradeAuthorityGenerator : Generator
    {
        public OfficeGradeAuthorityGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All eleven cells, flags and limits alike, are written raw without Util.toString.
    		string gradeType = items[0];
	    	string isUsePaidRoom = items[1];
		    string capacityLimit = items[2];
		    string reserveLimit = items[3];
		    string isThumbnail = items[4];
		    string isWaitingRoom = items[5];
		    string isAdvertising = items[6];
		    string isObserver = items[7];
		    string isChangeAdmin = items[8];
		    string timeLimit = items[9];
		    string isChangeTime = items[10];

            // Placeholders {0} to {10} follow the column list by position; a row shorter than
            // eleven cells throws at the indexer.
            sb.Append(string.Format("insert into officeGradeAuthority ( gradeType, isUsePaidRoom, capacityLimit, reserveLimit, isThumbnail, isWaitingRoom, isAdvertising, isObserver, isChangeAdmin, timeLimit, isChangeTime ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10} );", gradeType, isUsePaidRoom, capacityLimit, reserveLimit, isThumbnail, isWaitingRoom, isAdvertising, isObserver, isChangeAdmin, timeLimit, isChangeTime));
        }
    }
}
