/*
 * Loads a watch list of call and description pairs from a text file into a shared static list,
 * then answers lookups against that list by call. OpenWatchListFile fills
 * WatchListRecords.WatchlistRecords, and both search methods read that list. DXSpotsListACLog
 * holds a second static list of the same record type.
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

            return false;
        }
    }



    public static class WatchList
    {

        public static void OpenWatchListFile()
        {

            // The folder is the user settings path with its NewEng-QSO-Party-OutOfState segment
            // replaced by ACLog.
            var path = MainWorker.userPathSettings;

            path = path.Replace("NewEng-QSO-Party-OutOfState", "ACLog");

            //just return if this directory does not exist
            if (!ApplicationPath.DirectoryExists(path)) return;

            path = path + @"\WatchList.txt";
           
            try
            {
                // Clearing first makes a reload replace the list rather than append to it, and a
                // missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(path))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(path, true))
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();

                        var data = StringFunctions.ParseCommaDelimitedData(line);

                        // Each line needs at least two comma-separated fields; if any step throws,
                        // the catch shows the message and the list keeps only the records added
                        // before that line.
                        record.Call = data[0];
                        record.Description = data[1];

                        WatchListRecords.WatchlistRecords.Add(record);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        public static string SearchWatchList(string Callsign)
        {
            // The match is exact and case-sensitive, so with duplicate calls the first record
            // loaded wins, and an unknown call returns an empty string.
            VariablesWatchListRecords item = WatchListRecords.WatchlistRecords.Find(record => record.Call == Callsign);
            if (item != null)
            {
                return item.Description;
            }

            return "";
        }


        public static bool SearchWatchListBool(string Callsign)
        {

            try
            {
                // Same lookup as SearchWatchList, reduced to whether a record exists; any
                // exception yields false.
                VariablesWatchListRecords item = WatchListRecords.WatchlistRecords.Find(record => record.Call == Callsign);
                if (item != null)
                {
                    return true;
                }

                return false;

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
        public string Call, Description;
    }

    public class DXSpotsListACLog
    {
        /// <summary>
        /// Reuses the watch-list record type for its entries.
        /// </summary>
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }



}
