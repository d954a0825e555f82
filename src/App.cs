/*
 * Starts on a navigation page holding only an Open button. Its command asks the file picker for a
 * file, reads the file's whole text, and pushes a MarkdownPage whose view model gets both the file
 * data and that text.
 */
using System.IO;
using System.Threading.Tasks;
using Markdown.Resx;
using Markdown.ViewModels;
using Markdown.Views;
using Plugin.FilePicker;
using Xamarin.Forms;

namespace Markdown
{
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new ContentPage
            {
                Content = new Button { Text = AppResources.BtnOpen, Command = new Command(async () => await Open()) }
            });
        }

        private async Task Open()
        {
            var file = await CrossFilePicker.Current.PickFile();
            // A null result means the pick was cancelled, so nothing is read or pushed.
            if (file == null)
                return;

            await MainPage.Navigation.PushAsync(new MarkdownPage(new MarkdownViewModel(file, File.ReadAllText(file.FilePath))));
        }
    }
}
