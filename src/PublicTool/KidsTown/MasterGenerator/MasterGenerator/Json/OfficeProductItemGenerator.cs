/*
 * Turns each row into one insert into officeProductItem, cells 0 to 3 as productId,
 * officeGradeType, period and name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeProductItemGenerator : Generator
    {
        public OfficeProductItemGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string productId = items[0];
	    	string officeGradeType = items[1];
		    string period = items[2];
		    // Only name passes through Util.toString; the id, grade and period cells are written
		    // raw.
		    string name = Util.toString(items[3]);

            sb.Append(string.Format("insert into officeProductItem ( productId, officeGradeType, period, name ) values ( {0},  {1},  {2},  {3} );", productId, officeGradeType, period, name));
        }
    }
}
