// The nursing station's helper that reads a value from an .ini file (kernel32's GetPrivateProfileString).
using System.Runtime.InteropServices;
using System.Text;

namespace Com.Obvivio.NursingStation.Common.PrintTemp
{
    public class OtherTool
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public static string ReadValueFromIniFile(string section, string key, string filePath, string defaultValue)
        {
            StringBuilder value = new StringBuilder(1024);
            GetPrivateProfileString(section, key, defaultValue, value, value.Capacity, filePath);
            return value.ToString();
        }
    }
}
