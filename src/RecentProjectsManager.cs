/*
 * Keeps a list of recent project paths, up to ten, in a text file under the user's roaming AppData
 * SigmaTicker folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SigmaTicker
{
    public static class RecentProjectsManager
    {
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SigmaTicker");

        private static readonly string FileName = Path.Combine(Folder, "RecentProjects.txt");

        public const int MaxItems = 10;

        public static List<string> Load()
        {
            if(!File.Exists(FileName))
            {
                return new List<string>();
            }

            // Paths that no longer exist are dropped, and repeats are removed with the first kept.
            // Distinct compares paths case-sensitively, so entries that differ only in case both
            // stay.
            return File.ReadAllLines(FileName).Where(File.Exists).Distinct().Take(MaxItems).ToList();
        }

        public static void Save(List<string> projects)
        {
            Directory.CreateDirectory(Folder);

            // Applies the same existence, de-duplication and ten-item filtering as Load before
            // writing, so the file never holds more than MaxItems lines.
            var cleaned = projects.Where(File.Exists).Distinct().Take(MaxItems);

            File.WriteAllLines(FileName, cleaned);
        }
    }
}
