/*
 * Turns each row into one insert into localization, cells 0, 1 and 2 as id, kor and eng.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class LocalizationGenerator : Generator
    {
        public LocalizationGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
            // All three cells, id included, pass through Util.toString.
            string id = Util.toString(items[0]);
            string kor = Util.toString(items[1]);
            string eng = Util.toString(items[2]);

            sb.Append(string.Format("insert into localization ( id, kor, eng ) values ( {0},  {1},  {2} );", id, kor, eng));
        }
    }
}
