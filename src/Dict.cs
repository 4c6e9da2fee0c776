/*
 * Holds three static string-to-int dictionaries shared program-wide; each stays null until
 * assigned.
 */
using System.Collections.Generic;
using System.Windows.Forms;

class Dict
{
    internal static Dictionary<string, int> firstMap;

    internal static Dictionary<string, int> secondMap;
    internal static Dictionary<string, int> thirdMap;
} // Dict
