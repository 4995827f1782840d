/*
 * Splits one comma-delimited line into fields, treating commas inside double quotes as data.
 */
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string Data)
        {
            List<string> Fields = new List<string>();
            StringBuilder Field = new StringBuilder();
            bool InQuotes = false;
            foreach (char Character in Data)
            {
                if (Character == '"')
                {
                    // Quotes only toggle the state and are dropped, so "a,b" yields a,b and a
                    // doubled quote adds nothing.
                    InQuotes = !InQuotes;
                }
                else if (Character == ',' && !InQuotes)
                {
                    Fields.Add(Field.ToString());
                    Field.Clear();
                }
                else
                {
                    Field.Append(Character);
                }
            }
            // The last field is added after the loop, so an empty string gives one empty field and
            // a trailing comma gives a trailing empty field.
            Fields.Add(Field.ToString());
            return Fields;
        }
    }
}
