using System.IO;

namespace NETCommon.Shell
{
    /// <summary>
    /// File helpers; the Safe ones never throw.
    /// </summary>
    public static class FileName
    {
        public static void SafeCreateFolder(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
            }
            catch { }
        }
        public static bool SafeFileExists(string path)
        {
            try
            {
                return File.Exists(path);
            }
            catch { return false; }
        }
        public static void SafeDeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch { }
        }

        /// <summary>
        /// The path itself when no file is there, else the first free "name (n).ext" beside it.
        /// </summary>
        public static string GetUniquePath(string path)
        {
            string folder = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            string extension = Path.GetExtension(path);
            string unique = path;
            for (int i = 1; File.Exists(unique); i++)
            {
                unique = Path.Combine(folder, name + " (" + i + ")" + extension);
            }
            return unique;
        }
    }
}
