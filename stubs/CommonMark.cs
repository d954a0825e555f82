// Stand-in for CommonMark.NET, which is not served here: hands on to Markdig.
namespace CommonMark
{
    public static class CommonMarkConverter
    {
        public static string Convert(string source) => Markdig.Markdown.ToHtml(source);
    }
}
