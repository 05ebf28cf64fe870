// Stand-in for the SimpleFileBrowser package: FileBrowserHelpers do the file work with System.IO,
// and the load/save dialog is the console: it prints its title and reads the chosen path as the
// next typed line (an empty line cancels).
using System;
using System.Collections;
using System.IO;

namespace SimpleFileBrowser
{
    public static class FileBrowser
    {
        public enum PickMode { Files }
        public class Filter
        {
            public readonly string name;
            public readonly string[] extensions;
            public Filter(string name, params string[] extensions) { this.name = name; this.extensions = extensions; }
        }

        /// <summary>Where the dialog reads its answer: the start points it at its typed input.</summary>
        public static Func<string> ReadAnswer = Console.ReadLine;
        public static bool Success { get; private set; }
        public static string[] Result { get; private set; }
        static Filter[] filters = new Filter[0];

        public static void SetFilters(bool showAllFilesFilter, params Filter[] filters) => FileBrowser.filters = filters;

        public static IEnumerator WaitForLoadDialog(PickMode pickMode, bool allowMultiSelection, string initialPath, string initialFilename, string title, string loadButtonText)
        {
            Ask(title, loadButtonText);
            yield break;
        }
        public static IEnumerator WaitForSaveDialog(PickMode pickMode, bool allowMultiSelection, string initialPath, string initialFilename, string title, string saveButtonText)
        {
            Ask(title, saveButtonText);
            yield break;
        }

        static void Ask(string title, string button)
        {
            string shown = string.Join(", ", Array.ConvertAll(filters, f => f.name + " " + string.Join(" ", f.extensions)));
            Console.WriteLine("[" + title + "] type a path" + (shown == "" ? "" : " (" + shown + ")") + " and press Enter to " + button + " (empty line cancels):");
            string answer = ReadAnswer()?.Trim();
            Success = !string.IsNullOrEmpty(answer);
            Result = Success ? new[] { Path.GetFullPath(answer) } : new string[0];
        }
    }

    public static class FileBrowserHelpers
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);
        public static string CreateFolderInDirectory(string directoryPath, string folderName) =>
            Directory.CreateDirectory(Path.Combine(directoryPath, folderName)).FullName;
        public static string RenameFile(string path, string newName)
        {
            // A rename never overwrites another file: when newName is taken, the file keeps its
            // name and its own path is returned.
            string target = Path.Combine(Path.GetDirectoryName(path), newName);
            if (File.Exists(target)) return path;
            File.Move(path, target);
            return target;
        }
        public static void DeleteFile(string path) => File.Delete(path);
        public static void CopyFile(string sourcePath, string destinationPath) => File.Copy(sourcePath, destinationPath, true);
        public static byte[] ReadBytesFromFile(string path) => File.ReadAllBytes(path);
        public static void WriteBytesToFile(string path, byte[] bytes) => File.WriteAllBytes(path, bytes);
    }
}
