/*
 * Reads and writes key=value settings in INI files, through static methods that take a path or
 * through an instance holding one absolute path. Writes and key listing go through the Win32
 * private-profile functions, while single-value reads parse the file text directly as GB2312.
 * Relative paths resolve against the current directory at the time of the call.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public class IniFile
    {
        private String _filePath;


        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                // Stores the absolute form, so a later change of the current directory does not
                // move the target file.
                this._filePath = Path.GetFullPath(value);
            }
        }

        public IniFile(String filePath)
        {
            FilePath = Path.GetFullPath(filePath);
        }

        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string value, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, byte[] buffer, int size, string filePath);

        public static void Write(string section, string key, string value, string filePath)
        {
            filePath = Path.GetFullPath(filePath);
            if (!File.Exists(filePath))
            {
                var f = File.Create(filePath);
                f.Close();
            }
            WritePrivateProfileString(section, key, value, filePath);
        }


        public static string Read(string section, string key, string filePath)
        {
            filePath = Path.GetFullPath(filePath);
            // A missing file yields null, the same result as a key that is not found.
            if (!File.Exists(filePath)) return null;
            string currentSection = null;
            return File.ReadAllLines(filePath, Encoding.GetEncoding("GB2312")).FirstOrDefault(s =>
            {
                string line = s.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    return false;
                }
                // Section names match ignoring case and surrounding spaces, but the key must start
                // the untrimmed line and be followed directly by '=', case-sensitively; a null
                // section matches any line, even one before the first header. For the line
                // "Port=80" under "[Net]", Read("net", "Port") returns "80".
                return (section == null || string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)) && s.StartsWith(key + "=");
            })?.Substring(key.Length + 1);
        }

        public static List<string> ReadSingleSection(string Section, string iniFilename)
        {
            List<string> list = new List<string>();
            byte[] buffer = new byte[65536];
            // A null key asks for every key name in the section, each ended by a zero byte; num
            // counts the copied bytes without the final terminator, so "a\0b\0\0" gives 4 and the
            // loop yields "a" and "b".
            int num = GetPrivateProfileString(Section, null, null, buffer, buffer.Length, Path.GetFullPath(iniFilename));
            int num2 = 0;
            for (int i = 0; i < num; i++)
            {
                if (buffer[i] == 0)
                {
                    list.Add(Encoding.Default.GetString(buffer, num2, i - num2));
                    num2 = i + 1;
                }
            }
            return list;
        }

        public void Write(string section, string key, string value)
        {
            Write(section, key, value, this._filePath);
        }

        public string Read(string section, string key)
        {
            return Read(section, key, this._filePath);
        }
        public List<string> ReadSingleSection(string Section)
        {
            return ReadSingleSection(Section, this._filePath);
        }
    }
}
