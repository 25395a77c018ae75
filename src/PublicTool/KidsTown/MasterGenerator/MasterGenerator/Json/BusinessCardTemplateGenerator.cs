/*
 * Turns each row into one insert into businessCardTemplate, cells 0 to 11 taken in order as its
 * twelve columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class BusinessCardTemplateGenerator : Generator
    {
        public BusinessCardTemplateGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		string id = items[0];
	    	string purchaseType = items[1];
		    string price = items[2];
		    // The field cells 3 to 10 are written as they stand, without Util.toString.
		    string nameField = items[3];
		    string phoneField = items[4];
		    string emailField = items[5];
		    string addrField = items[6];
		    string faxField = items[7];
		    string jobField = items[8];
		    string positionField = items[9];
		    string introField = items[10];
		    // Only thumbnailName, the last cell, passes through Util.toString; a row needs at
		    // least twelve cells or the indexer throws.
		    string thumbnailName = Util.toString(items[11]);

            sb.Append(string.Format("insert into businessCardTemplate ( id, purchaseType, price, nameField, phoneField, emailField, addrField, faxField, jobField, positionField, introField, thumbnailName ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10},  {11}  );", id, purchaseType, price, nameField, phoneField, emailField, addrField, faxField, jobField, positionField, introField, thumbnailName));
        }
    }
}
