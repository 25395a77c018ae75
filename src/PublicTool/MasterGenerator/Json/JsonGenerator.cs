/*
 * Base for generators that write one named JSON array per data block. The constructor looks the
 * block up by name and throws if it was never loaded; Generate feeds each row to BuildQuery with a
 * one-based index and the row count, writes each non-empty result on its own line, closes the
 * array and appends any PostBuildQuery output.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MasterGen
{
    abstract class JsonGenerator
    {
        DataBlock datablock;

        string _title;
        bool _isLast;
        public JsonGenerator(string name, bool isLast = false)
        {
            // The block is captured now, so it must be loaded before construction; a later Load
            // under the same name does not reach this instance.
            datablock = TelveVik.ExcelApp.GetDataBlock(name);
            _title = name;
            _isLast = isLast;

            if (datablock == null)
            {
                throw new DataBlockNotFoundException(name);
            }
        }

        virtual public void PostBuildQuery(StringBuilder sb)
        {
        }

        abstract public void BuildQuery(StringBuilder sb, int index, int end, List<string> items);

        public string GetTitle()
        {
            return _title;
        }

        public void Generate(string title, StreamWriter _out, bool isLast = false)
        {
            int index = 0;

            _out.WriteLine("\t\"" + title + "\": [");

            int end = datablock.Items.Count;
            foreach (List<string> item in datablock.Items)
            {
                StringBuilder sb = new StringBuilder();
                BuildQuery(sb, ++index, end, item);

                string q = sb.ToString();
                if (q != "")
                {
                    _out.WriteLine(q);
                }
            }

            // The constructor's isLast decides the closing: a comma follows the array unless it is
            // the last one.
            if (!_isLast)
            {
                _out.WriteLine("\t],");
            }
            else
            {
                _out.WriteLine("\t]");
            }

            {
                StringBuilder sb = new StringBuilder();
                PostBuildQuery(sb);

                string q = sb.ToString();
                if (q != "")
                {
                    _out.WriteLine(q);
                }
            }
        }


    }
}
