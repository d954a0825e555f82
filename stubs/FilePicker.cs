// Stand-in for Xam.Plugin.FilePicker: reads a path from the console instead of the phone's file browser.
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
            // An empty line cancels the pick, as closing the file browser would.
            if (string.IsNullOrEmpty(path))
            {
                return Task.FromResult<FileData>(null);
            }

            return Task.FromResult(new FileData { FileName = Path.GetFileName(path), FilePath = path });
        }
    }
}
