using System;
using System.IO;

namespace ArchivalPreservation
{
    /// <summary>
    /// Reads an INI file as Windows' profile functions do: section and key names match without
    /// regard to case, and values are trimmed. The file is read again at each call.
    /// </summary>
    public class IniFile2
    {
        public string path;

        public IniFile2(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// The value of the key in the section; "" where the file, the section or the key is
        /// missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string section = null;
            foreach (string text in File.ReadAllLines(path))
            {
                string line = text.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                }
                else if (equals > 0 && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equals).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(equals + 1).Trim();
                }
            }
            return "";
        }
    }
}
