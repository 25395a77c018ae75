/*
 * Builds one insert into the mannequinPurchaseState table for each data-block row.
 */
using System.Collections.Generic;
using System.Text;

namespace MasterGen
{
	internal class MannequinPurchaseStateGenerator : Generator
    {
        public MannequinPurchaseStateGenerator(string name)
			: base(name)
        {
        }

        public override void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // Each row needs two cells, modelType then stateType, both inserted as raw text.
            var modelType = items[0];
            var stateType = items[1];

            sb.Append($"insert into mannequinPurchaseState ( modelType, stateType ) values ( {modelType},  {stateType} );");
        }
    }
}
