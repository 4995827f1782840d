/*
 * xUnit tests that point the settings path into a fresh temporary folder, prepare an ACLog folder
 * beside it, load the watch list and assert lookup results.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        /// <summary>
        /// A new GUID root per call keeps tests apart; nothing is created here.
        /// </summary>
        private static string NewLoggerFolder()
        {
            string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            MainWorker.userPathSettings = Root + @"\ND-QSO-Party";
            return Path.Combine(Root, "ACLog");
        }

        [Fact]
        public void LoadsTheListAndLooksCallsUp()
        {
            string Logger = Directory.CreateDirectory(NewLoggerFolder()).FullName;
            // Holds a quoted description containing a comma, and a blank line between records.
            File.WriteAllText(Path.Combine(Logger, "WatchList.txt"), "W1AW,\"Hiram, the founder\"\r\n\r\nK1ABC,Club friend\r\n");

            WatchList.OpenWatchListFile();

            Assert.Equal("Hiram, the founder", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            // Lookups are expected to match case exactly.
            Assert.False(WatchList.SearchWatchListBool("k1abc"));
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }

        [Fact]
        public void MissingFileEmptiesTheListAndMissingFolderKeepsIt()
        {
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "K9KEPT", Description = "Kept" });

            // Without the ACLog folder, loading is expected to leave the earlier records alone.
            NewLoggerFolder();
            WatchList.OpenWatchListFile();
            Assert.Equal("Kept", WatchList.SearchWatchList("K9KEPT"));

            // With the folder but no file, loading is expected to clear the list.
            Directory.CreateDirectory(NewLoggerFolder());
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
