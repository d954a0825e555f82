// Stand-in for Xam.Plugin.FilePicker: reads a path from the console in place of the file browser.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.FilePicker.Abstractions;

namespace Plugin.FilePicker.Abstractions
{
    public class FileData
    {
        public string FileName { get; set; }
        public string FilePath { get; set; }
    }
}

namespace Plugin.FilePicker
{
    public class CrossFilePicker
    {
        public static CrossFilePicker Current { get; } = new CrossFilePicker();

        public Task<FileData> PickFile()
        {
            Console.WriteLine("Path:");
            var path = Console.ReadLine();
            // An empty line cancels.
            return Task.FromResult(string.IsNullOrEmpty(path) ? null : new FileData { FileName = Path.GetFileName(path), FilePath = path });
        }
    }
}
