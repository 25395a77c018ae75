/*
 * Builds one insert into the licenseTypeInfo table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class LicenseTypeInfoGenerator : Generator
    {
		public LicenseTypeInfoGenerator(string name)
		: base(name)
        {
        }

		public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Each row needs three cells, in the order licenseType, licenseFunc, value; all go in
            // as raw text.
            var licenseType = items[0];
            var licenseFunc = items[1];
            var value = items[2];

            sb.Append($"insert into licenseTypeInfo ( licenseType, licenseFunc, value ) values ( {licenseType},  {licenseFunc},  {value} );");
        }
    }
}
