/*
 * Holds the database choice and the static helpers the generators use to turn cell text into SQL
 * pieces: numbers, quoted strings, y/n and 0/1 flags, timestamps and column-letter indexes. How
 * toString quotes depends on the configured database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace MasterGen
{
    enum Database
    {
        MSSQL = 1, SQLITE = 2, JSON = 3
    }
    class Util
    {
        public static bool isNumber(string str)
        {
            int num;
            return int.TryParse(str, out num);
        }

        public static int toNumber(string str)
        {
            // int.Parse throws on empty or non-numeric text; isNumber checks the same text without
            // throwing.
            return int.Parse(str);
        }
        public static Int64 toNumber64(string str)
        {
            return Int64.Parse(str);
        }

        public static string toValue(string str)
        {
            return str.Trim();
        }
        public static string toValue(int v)
        {
            return v.ToString();
        }
        public static string toValueYn(string str)
        {
            // Any value other than "1" or "0" yields an empty string.
            if (str == "1") return "'y'";
            if (str == "0") return "'n'";

            return "";
        }
        public static string toString(string str)
        {
            // Only spaces are stripped, not tabs or newlines. Single quotes are doubled, so " it's
            // " becomes 'it''s', with an N prefix for MSSQL.
            var trim = new char[] { ' ' };
            var result = str.TrimEnd(trim);
            result = result.TrimStart(trim);
            result = result.Replace("'", "''");
            if(Config.Database == Database.MSSQL)
            {
                return "N'" + result + "'";
            }
            else
            {
                return "'" + result + "'";
            }
        }

        public static string TrimPercent(string str)
        {
            var trim = new char[] { '%' };
            return str.Trim(trim);
        }

        public static int toValueTF(string str)
        {
            // The match is case-sensitive: "true" or any unknown text falls through to 0.
            if(str == "TRUE")
            {
                return 1;
            }
            else if(str == "FALSE")
            {
                return 0;
            }
            return 0;
        }

        public static int toIndex(string column)
        {
            // Letters count from zero at A, so "C" gives 2, and two letters such as "AB" give
            // (0+1)*26 + 1 = 27. Three or more letters return -1.
            if (column.Length == 1)
            {
                return column.ElementAt(0) - 'A';
            }
            else if (column.Length == 2)
            {
                var v1 = (column.ElementAt(0) - 'A' + 1) * 26;
                var v2 = column.ElementAt(1);
                return v1 + (v2 - 'A');
            }
            return -1;
            
        }

        public static bool IsValid(List<string> items)
        {
            if (items.Count == 0)
                return false;

            foreach (var item in items)
            {
                if (item == "")
                    return false;
            }

            return true;
        }

        internal static string toValue(List<string> items, string column)
        {
            // A column of three or more letters gives -1, and the indexing then throws.
            return items[Util.toIndex(column)];
        }

        internal static string toSplit(string str, int index)
        {
            // "a_b_c" with index 1 gives "b"; an index past the last part throws.
            return str.Split('_')[index];
        }

        internal static string toDatetime(string datetime, bool isBegin = false)
        {
            // Empty or "0" maps to fixed defaults, with a different one for a start time than for
            // an end time.
            if (datetime == "" || datetime == "0")
            {
                if (isBegin)
                {
                    return "'2015-08-01 00:00:00'";
                }
                return "'2100-01-01 00:00:00'";
            }

            // Expects at least 14 digits: four for the year, then two each for month, day, hour,
            // minute and second. Shorter text throws.
            return string.Format("'{0}-{1}-{2} {3}:{4}:{5}'", datetime.Substring(0, 4), datetime.Substring(4, 2), datetime.Substring(6, 2), datetime.Substring(8, 2), datetime.Substring(10, 2), datetime.Substring(12, 2));
        }
        internal static string toDate(string date)
        {
            if (date == "" || date == "0")
            {
                return "'2016-03-01 00:00:00'";
            }
            else if (date.Length < 8)
            {
                return "'2016-03-01 00:00:00'";
            }
            return string.Format("'{0}-{1}-{2} 00:00:00'", date.Substring(0, 4), date.Substring(4, 2), date.Substring(6, 2));
        }
    }
}
