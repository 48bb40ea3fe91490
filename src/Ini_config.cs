/*
 * Line-based ini reader and writer. Each call reloads the whole file, Find locates the key inside
 * its section, and Write_ini rewrites the full file as UTF-8. One static lock serialises all
 * instances in this process, so no read sees a half-written file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LANRONOR
{
    /// <summary>
    /// 读写程序目录下的 ini 配置文件；键名和节名不区分大小写（与 Windows 的配置文件函数一致）
    /// </summary>
    public class Ini_config
    {
        private static readonly object locker = new object();
        private string path;

        public Ini_config(string file)
        {
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        /// <summary>
        /// 读取键值，没有时返回空字符串
        /// </summary>
        public string Read_ini(string key, string section)
        {
            lock (locker)
            {
                List<string> lines = Load();
                int index = Find(lines, key, section);
                // Everything after the first '=' is the value, trimmed, so a=b=c reads as b=c. A
                // key that is not found, or a missing file, gives an empty string.
                return index < 0 ? string.Empty : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// 写入键值，节或键不存在时添加
        /// </summary>
        public void Write_ini(string key, string value, string section)
        {
            lock (locker)
            {
                List<string> lines = Load();
                int index = Find(lines, key, section);
                if (index >= 0)
                {
                    // The existing line is replaced whole, so the key takes the caller's casing
                    // and any spacing around '=' is lost.
                    lines[index] = key + "=" + value;
                }
                else
                {
                    int start = lines.FindIndex(l => IsSection(l, section));
                    if (start < 0)
                    {
                        lines.Add("[" + section + "]");
                        start = lines.Count - 1;
                    }
                    // New keys go straight after the first matching header, so they come before
                    // older keys. A missing section is appended at the end of the file.
                    lines.Insert(start + 1, key + "=" + value);
                }
                File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
            }
        }

        private List<string> Load()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static int Find(List<string> lines, string key, string section)
        {
            // Any line starting with '[' opens or closes the current section. Keys before the
            // first header never match, and the first matching key wins.
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = IsSection(line, section);
                }
                else if (inSection && line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
