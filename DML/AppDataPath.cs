/*
 * Builds an application folder path under the user's ApplicationData folder, plus Publicity and
 * JSON subfolders inside it, once when the type initializes.
 */
using System;
using System.IO;

namespace DalsaBex.DML
{
    public static class AppDataPath
    {
        public static string AppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp");
        /// <summary>
        /// Computed from AppData only at type initialization, so assigning AppData later leaves
        /// this path and JSON unchanged.
        /// </summary>
        public static string Publicity = Path.Combine(AppData, "Publicity");
        public static string JSON = Path.Combine(AppData, "JSON");
    }
}
