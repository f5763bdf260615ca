// Stand-in for the maker's framework: makes zip archives of archived files (DotNetZip).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Ionic.Zip;

    public static class ZIPHelper
    {
        private const string FolderSeparator = "@@@";

        /// <summary>
        /// Writes a zip of the files: each key is a file's path, or "folder@@@path" to put the entry
        /// in that folder of the zip; each value is the entry's name.
        /// </summary>
        public static void Compress(List<KeyValuePair<string, string>> files, string zipFilePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(zipFilePath));
            using (ZipFile zip = new ZipFile())
            {
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                foreach (KeyValuePair<string, string> file in files)
                {
                    string folder = string.Empty;
                    string path = file.Key;
                    int separator = path.IndexOf(FolderSeparator, StringComparison.Ordinal);
                    if (separator >= 0)
                    {
                        folder = path.Substring(0, separator);
                        path = path.Substring(separator + FolderSeparator.Length);
                    }
                    string entryName = string.IsNullOrEmpty(folder) ? file.Value : folder.TrimEnd('/', '\\') + "/" + file.Value;
                    zip.AddEntry(entryName, File.ReadAllBytes(path));
                }
                zip.Save(zipFilePath);
            }
        }

        /// <summary>Deletes a zip made by Compress.</summary>
        public static void DeleteZip(string zipFilePath)
        {
            if (File.Exists(zipFilePath))
                File.Delete(zipFilePath);
        }
    }
}
