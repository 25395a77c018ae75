/*
 * Base class for table generators. The constructor loads a named data block, and Generate asks the
 * subclass for SQL text for each row, then writes each non-empty result as a line.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MasterGen
{
	internal abstract class Generator
    {
        DataBlock datablock;

        public abstract void BuildQuery(StringBuilder sb, int index, List<string> items);

        public Generator(string name)
        {
            // A null lookup throws DataBlockNotFoundException, so a generator never exists without
            // its data.
            datablock = TelveVik.ExcelApp.GetDataBlock(name);
            if (datablock == null)
            {
                throw new DataBlockNotFoundException(name);
            }
        }

        public virtual void PostBuildQuery(StringBuilder sb)
        {

        }

        public void Generate(StreamWriter _out)
        {
            int index = 0;
            foreach (var items in datablock.Items)
            {
                var sb = new StringBuilder();
                // The pre-increment makes the first row's index 1.
                BuildQuery(sb, ++index, items);
                var query = sb.ToString();
                // An empty result is skipped, so a subclass can drop a row by appending nothing.
                if (query != "")
                {
                    _out.WriteLine(query);
                }
            }
            {
                // This runs once after all the rows. The default appends nothing, so nothing extra
                // is written.
                var sb = new StringBuilder();
                PostBuildQuery(sb);
                var query = sb.ToString();
                if (query != "")
                {
                    _out.WriteLine(query);
                }
            }
        }
    }
}
