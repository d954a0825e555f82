/*
 * Checks that TranslateExtension returns the resource text for a known key and the key itself
 * otherwise.
 */
using Markdown.Helpers;
using Xunit;

public class TranslateTests
{
    [Fact]
    public void GivesTheResourceTextOrTheKeyItself()
    {
        Assert.Equal("Save", new TranslateExtension { Text = "BtnSave" }.ProvideValue(null));
        Assert.Equal("NoSuchKey", new TranslateExtension { Text = "NoSuchKey" }.ProvideValue(null));
    }
}
