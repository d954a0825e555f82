/*
 * Shows a MarkdownViewModel through XAML bindings and hands the back button over to that view
 * model.
 */
using Markdown.ViewModels;
using Xamarin.Forms;

namespace Markdown.Views
{
    public partial class MarkdownPage : ContentPage
    {
        public MarkdownPage(MarkdownViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
        }

        protected override bool OnBackButtonPressed()
        {
            // Pops only once the view model allows leaving.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The cast relies on BindingContext still being the view model set in the
                // constructor.
                if (await ((MarkdownViewModel)BindingContext).BackButtonPressed())
                    await Navigation.PopAsync();
            });
            // Returning true stops the default pop at once, because the view model's answer only
            // arrives later in the queued callback.
            return true;
        }
    }
}
