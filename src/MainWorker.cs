/*
 * Holds the shared settings path, defaulting under roaming application data.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ND-QSO-Party";
    }
}
