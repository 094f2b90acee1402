/*
 * Handles key=value lines grouped under [Section] headers by loading the whole file into a list
 * and locating the key with findKey; every write rewrites the whole file. Section and key names
 * match exactly, case included, after trimming.
 */
using System.Collections.Generic;
using System.IO;

namespace TaobaoTools
{
    /// <summary>
    /// INI配置文件读写
    /// </summary>
    public class MyIni
    {
        public string path;

        public MyIni(string INIPath)
        {
            path = INIPath;
        }

        //配置文件是否存在
        public bool ExistINIFile()
        {
            return File.Exists(path);
        }

        //写入键值：替换节中已有的键，没有则添加（节不存在时一并添加）
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path));
            }
            int idx = findKey(lines, Section, Key);
            if (idx >= 0)
            {
                // An existing key is overwritten in place, which drops any spacing the old line
                // had around '='.
                lines[idx] = Key + "=" + Value;
            }
            else
            {
                // A new key goes at the end of its section. With "[a]", "x=1", "[b]", adding y to
                // a scans from index 1 and stops at "[b]", so y is inserted at index 2.
                int start = lines.FindIndex(l => l.Trim() == "[" + Section + "]");
                if (start < 0)
                {
                    lines.Add("[" + Section + "]");
                    start = lines.Count - 1;
                }
                int end = start + 1;
                while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                {
                    end++;
                }
                lines.Insert(end, Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        //读取键值，没有时返回空串
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int idx = findKey(lines, Section, Key);
            if (idx < 0)
            {
                return "";
            }
            // The value is everything after the first '=', so a value may itself contain '='.
            return lines[idx].Substring(lines[idx].IndexOf('=') + 1).Trim();
        }

        //查找节中键所在的行
        private int findKey(List<string> lines, string Section, string Key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // Each header switches inSection on or off, so repeated headers of one section
                    // are all searched and the first matching key in file order wins.
                    inSection = line == "[" + Section + "]";
                }
                else if (inSection && line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == Key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
