/*
 * A XAML markup extension that looks up Text in the app's embedded resources for the culture that
 * the multilingual plugin reports, and returns the key itself when no entry exists.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Resources;
using System.Reflection;
using Plugin.Multilingual;

namespace Markdown.Helpers
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "Markdown.Resx.AppResources";

        /// <summary>
        /// This is built on the first lookup and shared by every instance; the base name must match
        /// the embedded resx's full name.
        /// </summary>
        static readonly Lazy<ResourceManager> resmgr = new Lazy<ResourceManager>(() => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // An unset key yields an empty string, not null.
            if (Text == null)
                return "";

            var ci = CrossMultilingual.Current.CurrentCultureInfo;
            var translation = resmgr.Value.GetString(Text, ci);
            if (translation == null)
            {
                translation = Text;
            }

            return translation;
        }
    }
}
