/*
 * Reads the whole file as text and treats it as invalid when any <!DOCTYPE ...> declaration
 * appears anywhere in it.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace MELSALIO.Zigbee.Common
{
    public static class ZCommon
    {
        public static bool CheckProjectFileValidity(string filePath)
        {
            string fileContent = File.ReadAllText(filePath);
            Match m = (new Regex("<!DOCTYPE.+?>")).Match(fileContent);
            if (m.Success) return false;
            return true;
        }
    }
}
