using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        // This program's settings folder; callers and tests may point it elsewhere.
        public static string userPathSettings = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "NewEng-QSO-Party-OutOfState");
    }
}
