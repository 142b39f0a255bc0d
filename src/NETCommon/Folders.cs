/*
 * Gives the current user's application-data folder through Environment.
 */
using System;

namespace NETCommon.Shell
{
    public static class Folders
    {
        public static string GetAppDataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }
    }
}
