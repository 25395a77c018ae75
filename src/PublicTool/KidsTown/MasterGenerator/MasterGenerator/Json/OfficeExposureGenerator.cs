/*
 * Turns each row into one insert into officeExposure, cell 0 as exposureType and cell 1 as
 * modeType, both written raw; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeExposureGenerator : Generator
    {
        public OfficeExposureGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string exposureType = items[0];
	    	string modeType = items[1];

            sb.Append(string.Format("insert into officeExposure ( exposureType, modeType ) values ( {0},  {1} );", exposureType, modeType));
        }
    }
}
