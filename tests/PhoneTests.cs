/*
 * Drives the console phone end to end. Each test writes "# Title" to a fresh temporary note.md,
 * feeds its lines as console input, and runs Program.Main until the input runs out. It then checks
 * the printed output and the file. Title and Changed are the lines printed while a MarkdownPage
 * previews each heading.
 */
using System;
using System.IO;
using Xunit;

public class PhoneTests
{
    private const string Title = "note.md: <h1>Title</h1>\n\n", Changed = "note.md: <h1>Changed</h1>\n\n";
    private readonly string _path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "note.md");

    private string Run(params string[] lines)
    {
        File.WriteAllText(_path, "# Title");
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        var output = new StringWriter();
        Console.SetOut(output);
        Phone.Program.Main();
        return output.ToString();
    }

    [Fact]
    public void OpensPreviewsSavesAndLeaves()
    {
        // An empty path cancels the first pick, and the start page prints with an empty title.
        // Saving before any edit expects "No changes made.", and confirming with Save writes the
        // edit.
        var output = Run("open", "", "open", _path, "save", "# Changed", "save", "Save", "back");
        Assert.Equal($"Path:\n: \nPath:\n{Title}No changes made.\n{Title}{Changed}"
            + $"Overwrite the file with your changes? [Save/Cancel]\nFile saved.\n{Changed}: \n", output);
        Assert.Equal("# Changed", File.ReadAllText(_path));
    }

    [Fact]
    public void CancelledSaveKeepsTheFileAndStayingKeepsThePage()
    {
        // Cancel leaves the file as it was. Answering the leave prompt with its cancel text keeps
        // the page, so the last line still shows Changed.
        var output = Run("open", _path, "# Changed", "save", "Cancel", "back", "No, let me save");
        Assert.EndsWith($"[Save/Cancel]\n{Changed}Leave without saving your changes? [Go back/No, let me save]\n{Changed}", output);
        Assert.Equal("# Title", File.ReadAllText(_path));
    }
}
