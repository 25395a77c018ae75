/*
 * Writes localization rows as JSON objects inside the array JsonGenerator opens, escaping the
 * text, skipping rows whose text is empty and leaving the comma off the last written object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MasterGen
{    
    class LocalizationJsonGenerator : JsonGenerator
    {
        string table = "";
        // Index, from 1, of the sheet's last row with a text: the array's last entry.
        int last;
        /// <summary>
        /// Shared by all instances: per table, the key and language pairs seen so far;
        /// Dictionary.Add throws on a repeated pair, which stops generation.
        /// </summary>
        static  Dictionary<string,  Dictionary<Tuple<string, string>, string>> dic = new Dictionary<string, Dictionary<Tuple<string, string>, string>>();

        public LocalizationJsonGenerator(string name, bool isLast = false) : base(name, isLast)
        {
            table = name;
            last = TelveVik.ExcelApp.GetDataBlock(name).Items.FindLastIndex(row => row[2] != "") + 1;
        }

        override public void BuildQuery(StringBuilder sb, int index, int end, List<string> items)
        {
            string key = items[0];
            string lang = items[1];

            // Relaxed escaping leaves non-ASCII letters unescaped; key and language are not
            // escaped at all.
            string text = JsonEncodedText.Encode(items[2], JavaScriptEncoder.UnsafeRelaxedJsonEscaping).ToString();

            if(!dic.ContainsKey(table) )
                dic.Add(table,new Dictionary<Tuple<string, string>, string>());

            Tuple<string, string> k = new Tuple<string, string>(key, lang);
            dic[table].Add(k, items[1]);

            string comma = ",";
            // Example: text in rows 1 to 3 and row 4 empty gives last 3, so row 3 gets no comma
            // and row 4 writes nothing.
            if (index == last)
                comma = "";

            if (items[2] != "")
                sb.Append("\t\t{ \"key\" : \"" + key + "\", \"languageType\" : \"" + lang + "\", \"text\" : \"" + text + "\" }" + comma);
        }

    }
}
