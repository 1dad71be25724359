/*
 * File and string helpers for the upload code: reading every line of a file, with an empty array
 * for a missing path, and a blank-text test.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JALBEREX.UZ.Lib
{
    public static class FileHelper
    {
        public static string[] ReadAllLines(string path)
        {
            var result = new List<string>();
            if (File.Exists(path))
            {
                using (var file = new StreamReader(path))
                {
                    while (!file.EndOfStream)
                        result.Add(file.ReadLine());
                }
                return result.ToArray();
            }
            return result.ToArray();
        }

        /// <summary>
        /// Null, empty and whitespace-only strings such as "  " all return true.
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            if (value == null)
                return true;
            return string.IsNullOrEmpty(value.Trim());
        }
    }
}
