/*
 * Turns each row into one insert into paymentProductManager, cells 0 to 3 as id, price,
 * purchaseLimit and moneyType; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class PaymentProductManagerGenerator : Generator
    {
        public PaymentProductManagerGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All four cells are written raw, without Util.toString.
    		string id = items[0];
	    	string price = items[1];
		    string purchaseLimit = items[2];
		    string moneyType = items[3];

            sb.Append(string.Format("insert into paymentProductManager ( id, price, purchaseLimit, moneyType ) values ( {0},  {1},  {2},  {3} );", id, price, purchaseLimit, moneyType));
        }
    }
}
