/*
 * Joins strings into a pipe-separated record ending in a semicolon, and splits such text back into
 * one flat list of fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML
{
    static public class DTO
    {
        public const char End = ';';
        public const char Pipe = '|';

        /// <summary>
        /// Example: ["A","B"] gives "A|B;", and an empty list gives an empty string.
        /// </summary>
        static public String Box(List<String> data)
        {
            String box = string.Empty;

            for (int x = 0; x < data.Count; x++)
            {
                if (x == data.Count - 1)
                    box += data[x] + End;
                else
                    box += data[x] + Pipe;
            }

            return box;
        }
        
        
        
        static public List<String> UnBox(String data)
        {
            List<String> ll = new List<string>();

            // Example: "A|B;" splits into "A|B" and "" and yields ["A","B",""]. Several records
            // flatten into one list, so record boundaries are not kept.
            String[] lines = data.Split(End);

            foreach (var item in lines)
            {
                var words = item.Split(Pipe);
                ll.AddRange(words.ToList());
            }

            return ll;
        }
    }
}
