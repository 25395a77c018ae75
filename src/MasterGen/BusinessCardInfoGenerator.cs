/*
 * Turns one six-field row into an SQL insert statement for the businessCardInfo table and appends
 * it to the caller's StringBuilder.
 */
using System;
using System.Collections.Generic;

namespace MasterGen
{
    class BusinessCardInfoGenerator : Generator
    {
        public BusinessCardInfoGenerator(string name) : base(name) { }

        public override void BuildQuery(System.Text.StringBuilder sb, int index, List<string> items)
        {
            // Fields are read by position, so items needs at least six entries or the indexer
            // throws ArgumentOutOfRangeException.
            var id = items[0];
            // Only description passes through Util.toString; the other five values go into the
            // statement exactly as given.
            var description = Util.toString(items[1]);
            var deleteable = items[2];
            var maxHold = items[3];
            var purchaseType = items[4];
            var price = items[5];
            
            sb.Append(String.Format("insert into businessCardInfo " +
                "( id, description, deleteable, maxHold, purchaseType, price ) " +
                "values ( {0},  {1},  {2},  {3},  {4},  {5} );", id, description, deleteable, maxHold, purchaseType, price));
        }
    }
}
