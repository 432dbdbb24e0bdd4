/*
 * Keeps a registration record for the current user under the Software\FreeEditor registry key and
 * writes a DataTable out as comma-separated text. CreateReg makes sure a RegKey and a LicNum value
 * exist, TheRight derives a number from RegKey, and IsRegs counts the user as registered when
 * LicNum equals that derived number. For export, convertToCSV writes a header line and then one
 * line per row, quoting each field that checkSym flags and joining fields with
 * convertArrayToString.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Win32;

namespace XMLViewer
{
    internal class Converters
    {
        #region Services

        /// <summary>
        /// Convert the registry key into key
        /// </summary>
        public static string TheRight()
        {
            try
            {
                RegistryKey LKey = Registry.CurrentUser.CreateSubKey("Software\\FreeEditor");

                char[] delimiterChars = { '-' };
                // The first two characters, the "59" that CreateReg puts in front, are dropped
                // before splitting on '-', so "591234-2000-10000" gives "1234", "2000" and
                // "10000".
                string[] chars = LKey.GetValue("RegKey").ToString().Substring(2).Split(delimiterChars);

                // Each part is divided by 78 as an integer, 37 is added, and the three results are
                // joined as text: 1234/78=15 gives 52, 2000/78=25 gives 62, 10000/78=128 gives
                // 165, so the key is "5262165".
                string Key = (Convert.ToString(Convert.ToInt32(chars[0])/78 + 37)) + (Convert.ToString(Convert.ToInt32(chars[1])/78 + 37)) + (Convert.ToString(Convert.ToInt32(chars[2]) / 78 + 37));
                return Key;
            }
            catch
            {
                // A missing value, fewer than three parts or a part that is not a number all end
                // here.
                return "0";
            }
        }

        /// <summary>
        /// Checks the registry
        /// </summary>
        public static bool IsRegs()
        {
            RegistryKey LKey = Registry.CurrentUser.CreateSubKey("Software\\FreeEditor");

            // An empty LicNum counts as unregistered; otherwise it must match TheRight's string
            // exactly.
            if (LKey.GetValue("LicNum").ToString().Length > 0) 
            {
                if (TheRight() == LKey.GetValue("LicNum").ToString())
                    return true;
                else
                    return false;
            }
            else return false;
        }

        /// <summary>
        /// Creates a new registry key or worck with old
        /// </summary>
        public static void CreateReg()
        {
            RegistryKey LKey = Registry.CurrentUser.CreateSubKey("Software\\FreeEditor");
            if (LKey.GetValue("RegKey") == null)
            {
                Random ex = new Random();
                // Next excludes its upper bound, so the parts fall in 1000–9998, 2000–8998 and
                // 10000–49999.
                string RegKey = "59" + ex.Next(1000, 9999) + "-" + ex.Next(2000, 8999) + "-" + ex.Next(10000, 50000);
                LKey.SetValue("RegKey", RegKey);
                LKey.SetValue("LicNum", 0);
                Registry.CurrentUser.Flush();
            }
            else 
            {
                string value = LKey.GetValue("RegKey").ToString();
                char[] delimiterChars = { '-' };
                // A first part shorter than six characters lacks the "59" prefix, so it is added
                // to match what TheRight strips.
                if (value.Split(delimiterChars)[0].Length < 6)
                {
                    string oldValue = LKey.GetValue("RegKey").ToString();
                    LKey.SetValue("RegKey", "59"+oldValue);
                }
            }
            // Runs in both branches, so LicNum is created even when RegKey was already there.
            if (LKey.GetValue("LicNum") == null) 
            {
                LKey.SetValue("LicNum", 0);
                Registry.CurrentUser.Flush();
            }
        }
        /// <summary>
        /// Check if special symbols encountered
        /// </summary>
        /// <param name="str">cheking string</param>
        /// <returns></returns>
        private static bool checkSym(string str)
        {
            // A space, newline, comma or double quote means the field must be quoted in the CSV
            // output.
            if (str.Contains(" ") ||
                str.Contains("\n") ||
                str.Contains(",") ||
                str.Contains("\""))
                return true;
            return false;
        }
        /// <summary>
        /// Convert array text to string
        /// </summary>
        /// <param name="strArray">Setting array</param>
        /// <param name="separator">Delimited symbol</param>
        private static string convertArrayToString(object[] strArray, char separator)
        {
            string str = "";
            foreach (object item in strArray)
            {
                str += item + separator.ToString();
            }
            // Drops the last separator, so the array must hold at least one item.
            return str.Substring(0, str.Length - 1);
        }
        /// <summary>
        /// Converts data rows to string array
        /// </summary>        
        private static string convertDataTable(System.Data.DataTable dt)
        {
            string str = "";
            foreach (DataRow row in dt.Rows)
            {
                str += convertArrayToString(row.ItemArray, ' ') + ",";
            }
            return str.Substring(0, str.Length - 1);
        }
        /// <summary>
        /// Save datatable as csv file 
        /// </summary>
        /// <param name="dt">datatable with data</param>
        /// <param name="targetPath">saving path</param>
        public static void convertToCSV(DataTable dt, string targetPath)
        {
            using (StreamWriter outFile = new StreamWriter(targetPath))
            {
                string str = "";
                // Every column but the last is followed by a comma; the last is written below
                // without one, so the table needs at least one column.
                for (int i = 0; i < dt.Columns.Count - 1; i++)
                {
                    if (checkSym(dt.Columns[i].ToString()))
                    {
                        // Embedded quotes are doubled inside the surrounding quotes, so a"b is
                        // written as "a""b".
                        str += "\"" + dt.Columns[i].ToString().Replace("\"", "\"\"") + "\",";
                    }
                    else
                    {
                        str += dt.Columns[i] + ",";
                    }
                }
                if (checkSym(dt.Columns[dt.Columns.Count - 1].ToString()))
                {
                    str += "\"" + dt.Columns[dt.Columns.Count - 1].ToString().Replace("\"", "\"\"") + "\"";
                }
                else
                {
                    str += dt.Columns[dt.Columns.Count - 1];
                }
                outFile.WriteLine(str);
                foreach (DataRow row in dt.Rows)
                {
                    // Row values are quoted as the column names are, then joined with commas.
                    object[] values = row.ItemArray;
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (checkSym(values[i].ToString()))
                        {
                            // Fields without special characters are left as they are and written
                            // with their plain ToString text.
                            values[i] = "\"" + values[i].ToString().Replace("\"", "\"\"") + "\"";
                        }
                    }
                    outFile.WriteLine(convertArrayToString(values, ','));
                }
                outFile.Close();
            }
        }   
        #endregion
    }
}
