using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JPGCompress
{
    /// <summary>
    /// Reads and writes key=value lines under [section] headers of one INI file in managed code.
    /// Section and key names match without regard to case, as the Win32 profile calls do.
    /// </summary>
    public class INIHelper
    {
        private string path;

        public INIHelper(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns the stored value, or def when the file, section or key is missing. size is the
        /// caller's buffer size, so at most size - 1 characters come back.
        /// </summary>
        public string IniReadValue(string section, string key, string def, string encoding, int size)
        {
            string value = def;
            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path, Encoding.GetEncoding(encoding));
                int end;
                int i = FindKey(lines, section, key, out end);
                if (i >= 0)
                {
                    value = lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
                }
            }
            return value.Length < size ? value : value.Substring(0, Math.Max(size - 1, 0));
        }

        /// <summary>
        /// Replaces the key's line, or adds it at the end of its section; a missing section is
        /// added at the end of the file and a missing file is created. Other lines stay.
        /// </summary>
        public void IniWriteValue(string section, string key, string value, string encoding)
        {
            Encoding enc = Encoding.GetEncoding(encoding);
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path, enc) : new string[0]);
            int end;
            int i = FindKey(lines, section, key, out end);
            string line = key + "=" + value;
            if (i >= 0)
            {
                lines[i] = line;
            }
            else if (end >= 0)
            {
                lines.Insert(end, line);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(path, lines, enc);
        }

        /// <summary>
        /// Returns the index of the key's line in the section, or -1. end gets the index after the
        /// section's last non-blank line, or -1 when the section is missing.
        /// </summary>
        private static int FindKey(IList<string> lines, string section, string key, out int end)
        {
            end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (end >= 0)
                    {
                        break;
                    }
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        end = i + 1;
                    }
                }
                else if (end >= 0 && line.Length > 0)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                    end = i + 1;
                }
            }
            return -1;
        }
    }
}
