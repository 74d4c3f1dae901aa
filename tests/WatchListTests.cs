/*
 * xUnit tests that write watch list files into temporary folders and check the lookups. Each
 * test's Load points the static MainWorker.userPathSettings at a new folder and then calls
 * WatchList.OpenWatchListFile, so the tests share that static state.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        // Points the settings path at a new temp folder and writes ACLog/WatchList.txt beside it
        // (no ACLog folder for null, no file for ""), then loads the list.
        private static void Load(string contents)
        {
            // A new GUID-named folder on each call keeps files from earlier loads out of the way.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(root);
            MainWorker.userPathSettings = Path.Combine(root, "NewEng-QSO-Party-OutOfState");

            if (contents != null)
            {
                Directory.CreateDirectory(Path.Combine(root, "ACLog"));
                if (contents != "")
                {
                    File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), contents);
                }
            }

            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsAndLooksUpCalls()
        {
            // The data has a quoted description holding a comma, a blank line and a call listed
            // twice.
            Load("W1AW,\"Hiram, Newington\"\n\nK1ABC,first\nK1ABC,second\n");

            Assert.Equal("Hiram, Newington", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            // K1ABC is listed twice, and the first line's description is expected.
            Assert.Equal("first", WatchList.SearchWatchList("K1ABC"));
            // Lookups are expected to match case exactly.
            Assert.False(WatchList.SearchWatchListBool("w1aw"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFolderKeepsRecordsAndMissingFileEmptiesThem()
        {
            Load("W1AW,club\n");
            Load(null);
            Assert.True(WatchList.SearchWatchListBool("W1AW"));

            // An ACLog folder without the file is expected to clear the earlier records, unlike
            // the missing folder above.
            Load("");
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
        }

        [Fact]
        public void LoTWListHoldsNoCall()
        {
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }
    }
}
