/*
 * Copies each skin folder (the given arguments, or else every subdirectory of the working
 * directory) into a folder of the same name under a skins directory inside Program Files,
 * overwriting existing files.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.IO;

namespace GM2.InstallSkins
{
    class Program
    {
        static string _skinDest;
        static void Main(string[] args)
        {
            string[] skinFolders = null;
            if (args.Length == 0)
            {
                skinFolders = Directory.GetDirectories(Environment.CurrentDirectory);
            }
            else
            {
                skinFolders = args;
            }
            Microsoft.VisualBasic.Devices.Computer computer = new Microsoft.VisualBasic.Devices.Computer();

            foreach (var folder in skinFolders)
            {
                // Trimming the trailing separator first stops a path like "Dark\" from yielding an
                // empty name, so "Dark\" becomes "Dark".
                var name = Path.GetFileName(Path.TrimEndingDirectorySeparator(folder));
                // The true argument overwrites files already present in the destination.
                computer.FileSystem.CopyDirectory(folder, Path.Combine(SkinDestination, name), true);
            }
        }

        /// <summary>
        /// Default: C:\Program Files\GameMaker Studio 2\GUI\skins
        /// </summary>
        private static string SkinDestination
        {
            get
            {
                // The path is built on first use and cached in _skinDest for later calls.
                if (string.IsNullOrEmpty(_skinDest))
                {
                    _skinDest =
                        Path.Combine(
                            Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                            "GameMaker Studio 2", "GUI", "Skins");
                }
                return _skinDest;
            }
        }
    }
}
