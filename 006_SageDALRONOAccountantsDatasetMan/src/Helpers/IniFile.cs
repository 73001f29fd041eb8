/*
 * Wraps the Win32 private profile calls that write and read string values in the INI file whose
 * path is fixed at construction.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public class IniFile
    {
        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public string Path { get; private set; }

        public IniFile(string INIPath)
        {
            Path = INIPath;
        }  

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, Path);
        }

        public string IniReadValue(string Section, string Key)
        {
            // A value longer than the 255-character buffer comes back truncated, and a missing key
            // or section gives an empty string.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, Path);
            return temp.ToString();

        }        
    }
}
