/*
 * Loads a watch list of call signs and descriptions from a comma-delimited text file into one
 * shared static list, then answers lookups against that list. OpenWatchListFile must run first,
 * because it clears and refills WatchListRecords.WatchlistRecords, which both searches read. A
 * lookup returns the first record whose call matches exactly, case included.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            // Every call is reported as not in the list.
            return false;
        }
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string FileToOpen = MainWorker.userPathSettings;
            // The folder comes from swapping ND-QSO-Party in the user path for ACLog; a missing
            // folder returns before clearing, so earlier records stay.
            FileToOpen = FileToOpen.Replace(@"ND-QSO-Party", "ACLog");
            if (!ApplicationPath.DirectoryExists(FileToOpen))
            {
                return;
            }
            FileToOpen += @"\WatchList.txt";
            try
            {
                // Clearing before the file check means a missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(FileToOpen))
                {
                    string[] inputLines = FileFunctions.ReadAsciiFile(FileToOpen, true);
                    foreach (string inputLine in inputLines)
                    {
                        VariablesWatchListRecords VWatchListRecords = new VariablesWatchListRecords();
                        List<string> ParsedData = StringFunctions.ParseCommaDelimitedData(inputLine);
                        // Field one is the call and field two the description; any exception stops
                        // the load, keeping records already added.
                        VWatchListRecords.Call = ParsedData[0];
                        VWatchListRecords.Description = ParsedData[1];
                        WatchListRecords.WatchlistRecords.Add(VWatchListRecords);
                    }
                }
            }
            catch (Exception wE)
            {
                MessageBox.Show(wE.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords work = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (work != null)
            {
                return work.Description;
            }
            // An empty description and no match both return an empty string.
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                return WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) != null;
            }
            catch
            {
                return false;
            }
        }
    }
    
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
