/*
 * Reads and writes key=value lines under [section] headers in one text file, rereading the whole
 * file on every call and rewriting it on every write. Lines are trimmed and matched by the prefix
 * Key + "=". A file that does not exist reads as empty values and is created by the first write.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Dictionary
{
    // setting.ini : [section] and key=value lines, read and written in managed code
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            // A missing file starts as an empty list, and File.WriteAllLines creates it.
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int sectionLine = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // The search stops at the next header after the section, so only the first
                    // section with that name is searched for the key.
                    if (sectionLine != -1) break;
                    if (line == "[" + Section + "]") sectionLine = i;
                }
                else if (sectionLine != -1 && line.StartsWith(Key + "="))
                {
                    // The whole line is replaced, which drops any indentation it had.
                    lines[i] = Key + "=" + Value;
                    File.WriteAllLines(path, lines.ToArray());
                    return;
                }
            }
            // A section that is not found is appended as a new header at the end of the file.
            if (sectionLine == -1)
            {
                lines.Add("[" + Section + "]");
                sectionLine = lines.Count - 1;
            }
            // A new key goes directly under the header. For example, writing y=2 into "[A]","x=1"
            // gives "[A]","y=2","x=1".
            lines.Insert(sectionLine + 1, Key + "=" + Value);
            File.WriteAllLines(path, lines.ToArray());
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path)) return "";
            bool inSection = false;
            foreach (string l in File.ReadAllLines(path))
            {
                string line = l.Trim();
                // Every header line resets inSection, so a key is found in any section with a
                // matching name. It returns the text after the first "=", so "Show_SysTime=10"
                // gives "10".
                if (line.StartsWith("[")) inSection = line == "[" + Section + "]";
                else if (inSection && line.StartsWith(Key + "=")) return line.Substring(Key.Length + 1);
            }
            // A missing key or section gives "", which callers treat as unset.
            return "";
        }
    }
}
