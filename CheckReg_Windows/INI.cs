using System;
using System.Collections;
using System.IO;

namespace CheckReg_Windows
{
    /// <summary>
    /// INI reads and writes the user's settings file ([section] lines followed by key=value lines).
    /// Written in managed code: section and key names are matched without regard to case, as the
    /// Windows profile functions do.
    /// </summary>
    public class INI
    {
        private string _sPath;

        public INI(string path)
        {
            _sPath = path;
        }

        //writes the value under the key, adding the section or the key when missing
        public void IniWriteValue(string section, string key, string value)
        {
            ArrayList lines = new ArrayList();
            if (File.Exists(_sPath))
            {
                lines.AddRange(File.ReadAllLines(_sPath));
            }
            int iSection = FindSection(lines, section);
            if (iSection < 0)
            {
                lines.Add("[" + section + "]");
                iSection = lines.Count - 1;
            }
            int i = iSection + 1;
            while (i < lines.Count && !((string)lines[i]).TrimStart().StartsWith("[") && KeyOf((string)lines[i]) != key.ToLower())
            {
                i++;
            }
            if (i < lines.Count && KeyOf((string)lines[i]) == key.ToLower())
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(_sPath, (string[])lines.ToArray(typeof(string)));
        }

        //returns the value of the key, or "" when the file, the section or the key is missing
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(_sPath))
            {
                return "";
            }
            ArrayList lines = new ArrayList(File.ReadAllLines(_sPath));
            int iSection = FindSection(lines, section);
            for (int i = iSection + 1; iSection >= 0 && i < lines.Count && !((string)lines[i]).TrimStart().StartsWith("["); i++)
            {
                if (KeyOf((string)lines[i]) == key.ToLower())
                {
                    string sLine = (string)lines[i];
                    return sLine.Substring(sLine.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        private static int FindSection(ArrayList lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (((string)lines[i]).Trim().ToLower() == "[" + section.ToLower() + "]")
                {
                    return i;
                }
            }
            return -1;
        }

        private static string KeyOf(string line)
        {
            int iEquals = line.IndexOf('=');
            return iEquals < 0 ? null : line.Substring(0, iEquals).Trim().ToLower();
        }
    }
}
