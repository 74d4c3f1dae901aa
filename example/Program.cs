using System;

namespace ZalleDor
{
    public static class Program
    {
        // Loads the watch list from the default settings path, then looks up each call given.
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();

            foreach (string call in args)
            {
                Console.WriteLine("{0}: listed {1}, description \"{2}\", LoTW {3}", call,
                    WatchList.SearchWatchListBool(call), WatchList.SearchWatchList(call),
                    LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
