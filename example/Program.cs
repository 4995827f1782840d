/*
 * Takes a settings folder as the first argument, loads the watch list, then prints one
 * tab-separated line of lookup results per remaining call.
 */
using System;
using System.Linq;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] Args)
        {
            // Args[0] must exist; with no arguments this indexing throws before anything loads.
            MainWorker.userPathSettings = Args[0];
            WatchList.OpenWatchListFile();
            foreach (string Call in Args.Skip(1))
            {
                Console.WriteLine("{0}\t{1}\t{2}\t{3}", Call, WatchList.SearchWatchListBool(Call), WatchList.SearchWatchList(Call), LoTWUsers.CheckIfInList(Call));
            }
        }
    }
}
