using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Specialized;

namespace IniFiles
{
    /// <summary>
    /// Every read and write goes to EvtetoApp.ini next to the executable, except in the overloads
    /// that take their own file path.
    /// </summary>
    public static class IniFile
    {

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, Byte[] retVal, int size, string filePath);
        /// <summary>
        /// Built once when the class is first used, so it always points at the startup folder's
        /// EvtetoApp.ini.
        /// </summary>
        private static string path = System.Windows.Forms.Application.StartupPath + "\\EvtetoApp.ini";

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <param name="Section">Section name</param>
        /// <param name="Key">Key Name</param>
        /// <param name="Value">Value Name</param>
        public static void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value,path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <param name="Section">Section name</param>
        /// <param name="Key">Key Name</param>
        /// <param name="defValue">Value returned when the key is not found</param>
        public static string IniReadValue(string Section, string Key,string defValue)
        {
            StringBuilder temp = new StringBuilder(255);
            // The empty default makes a return of 0 mean "key missing or value empty", and both
            // cases give defValue. The buffer holds 255 characters including the terminator.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            
            if(i == 0)
                return defValue;
            else
                return temp.ToString();
            
        }

        /// <summary>
        /// Same as the method above, but reads the given file. The parameter hides the static path
        /// field.
        /// </summary>
        public static string IniReadValue(string path, string Section, string Key, string defValue)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);

            if (i == 0)
                return defValue;
            else
                return temp.ToString();

        }

        /// <summary>
        /// Reads a ListDictionary with all key-value pairs met under a certain section:
        /// eg.:
        ///[JUSTUPDATE]
        ///AutoUpdate=True
        ///So here the section name is "JUSTUPDATE", and it will return a ListDictionary with one key-value pair:
        ///Key="AutoUpdate", Value="True".
        /// </summary>
        /// <param name="Section">The name of the section whose key-value pairs you want to take</param>
        /// <returns>ListDictionary with all key-value pairs under a section</returns>
        public static ListDictionary IniReadSection(string Section)
        {
            ListDictionary lst = new ListDictionary();
            StringBuilder sb = new StringBuilder();
            Byte[] buffer = new Byte[64526];//The buffer which will containt all sepatated key-value pairs in a row, separated with a null byte(zero)
            // A null key asks for every key name in the section, each followed by a zero byte. The
            // return is the number of bytes copied, not counting the final terminator.
            int sbsize = GetPrivateProfileString(Section, null, null, buffer, 64526, path);
            for (int i = 0; i < sbsize; i++)
            {
                if (buffer[i] != 0) 
                {
                    // Each byte is widened to one char, so key names come through byte for byte.
                    sb.Append((char)buffer[i]);//Until the zero byte is met, each byte we read will be appended to a string builder
                }
                else 
                {
                    // A zero byte with nothing collected, such as a doubled terminator, adds no
                    // entry.
                    if (sb.Length > 0)
                    {
                        try
                        {
                            string Key = sb.ToString();//When the zero byte is met, we know that the recent key-value pair at the specified Section ready to add. So we save it to its designated string
                            // Each key triggers a second file read for its value, and that value
                            // is limited to the 255-character buffer.
                            string Value = IniReadValue(Section, sb.ToString(), "");//And get its value from the fetched key
                            // ListDictionary.Add throws on a key already present, and the empty
                            // catch drops that entry silently.
                            lst.Add(Key, Value);//Add to the returning list
                        }
                        catch { }
                        sb = new StringBuilder();//Build a new StringBuilder
                    }
                }
            }
            // A missing section or missing file gives an empty list, never null.
            return lst;
        }
        
            /// <summary>
            /// Same as IniReadSection(Section), but reads keys and values from the given file.
            /// </summary>
            public static ListDictionary IniReadSection(string path, string Section)
        {
            ListDictionary lst = new ListDictionary();
            StringBuilder sb = new StringBuilder();
            Byte[] buffer = new Byte[64526];//The buffer which will containt all sepatated key-value pairs in a row, separated with a null byte(zero)
            int sbsize = GetPrivateProfileString(Section, null, null, buffer, 64526, path);
            for (int i = 0; i < sbsize; i++)
            {
                if (buffer[i] != 0) 
                {
                    sb.Append((char)buffer[i]);//Until the zero byte is met, each byte we read will be appended to a string builder
                }
                else 
                {
                    if (sb.Length > 0)
                    {
                        try
                        {
                            string Key = sb.ToString();//When the zero byte is met, we know that the recent key-value pair at the specified Section ready to add. So we save it to its designated string
                            string Value = IniReadValue(path,Section, sb.ToString(), "");//And get its value from the fetched key
                            lst.Add(Key, Value);//Add to the returning list
                        }
                        catch { }
                        sb = new StringBuilder();//Build a new StringBuilder
                    }
                }
            }
            return lst;
        }

    }
}
