/*
 * Accepts a file name only when it is 1 to 32 characters long and contains none of * \ / : ? < > |
 * or a double quote; a null name throws.
 */
using System;

using System.Text.RegularExpressions;

using Microsoft.Win32;


namespace MELSALIO.Zigbee.Common
{
    public static class Valiadation
    {
        public static Boolean RegexIsValidFileName(String fileName)
        {
            if ((fileName.Length > 32) || (fileName.Length < 1))
            {
                return false;
            }

            const string pattern = @"[\*\\/:?<>|" + "\"" + "]";
            Regex rex = new Regex(pattern);

            return !rex.IsMatch(fileName);
        }
    }
}
