// Stand-in for the phone and its Xamarin.Forms platform: each console line is a tap or typing.
using System;
using System.Reflection;
using Markdown.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class Program : DispatchProxy
    {
        public static void Main()
        {
            Device.PlatformServices = Create<IPlatformServices, Program>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Program>());
            var navigationPage = (NavigationPage)new Markdown.App().MainPage;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var page = navigationPage.CurrentPage;
                if (line == "open")
                    ((Button)((ContentPage)page).Content).Command.Execute(null);
                else if (line == "save")
                    ((IMenuItemController)page.ToolbarItems[0]).Activate();
                else if (line == "back")
                    navigationPage.SendBackButtonPressed();
                else
                    page.FindByName<Editor>("Editor").Text = line;

                page = navigationPage.CurrentPage;
                var preview = (page as MarkdownPage)?.FindByName<WebView>("Preview").Source;
                Console.WriteLine($"{page.Title}: {(preview as HtmlWebViewSource)?.Html}");
            }
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            switch (targetMethod.Name)
            {
                case "get_IsInvokeRequired": return false;
                case "get_RequestedTheme": return OSAppTheme.Unspecified;
                // Runs the action at once on the calling thread, while a Xamarin.Forms platform
                // queues it to run later on the main thread.
                case "BeginInvokeOnMainThread": ((Action)args[0])(); return null;
                case "GetAssemblies": return AppDomain.CurrentDomain.GetAssemblies();
                case "GetSystemResources": return new ResourceDictionary();
                // Any other platform service throws here, while a real platform implements it.
                default: throw new NotSupportedException(targetMethod.Name);
            }
        }
    }
}
