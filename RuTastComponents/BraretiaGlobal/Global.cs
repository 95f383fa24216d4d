using System;
using System.IO;
using System.Text;

namespace BraretiaGlobal
{
    public static class Global
    {
        /// <summary>
        /// The folder of the executable, ending with a directory separator.
        /// </summary>
        public static string AppExecPathWithSlash()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                path += Path.DirectorySeparatorChar;
            return path;
        }

        /// <summary>
        /// Each character of text as its four-digit hexadecimal code, joined by separator.
        /// </summary>
        public static string StringToUnicode(string text, string separator)
        {
            StringBuilder result = new StringBuilder();
            foreach (char ch in text)
            {
                if (result.Length > 0)
                    result.Append(separator);
                result.AppendFormat("{0:X4}", (int)ch);
            }
            return result.ToString();
        }
    }
}
