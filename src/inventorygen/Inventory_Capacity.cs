/*
 * Turns one row's first two fields into a SQL insert for inventoryCapacity, appended to the
 * caller's builder.
 */
namespace MasterGen {
    class InventoryCapacityGenerator : Generator {

        public InventoryCapacityGenerator(string name) : base(name) {
        }

        public override void BuildQuery(System.Text.StringBuilder sb, int index, System.Collections.Generic.List<string> items) {
            var itemType = items[0];
            var capacity = items[1];
            
            // Both fields are inserted unquoted, so each must already be a valid SQL literal.
            sb.Append(string.Format(
                "insert into inventoryCapacity ( itemType, capacity ) values ( {0},  {1} );", itemType, capacity));
        }
    }
}
