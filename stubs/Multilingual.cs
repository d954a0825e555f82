// Stand-in for Plugin.Multilingual: the UI culture of this machine.
using System.Globalization;

namespace Plugin.Multilingual
{
    public class CrossMultilingual
    {
        public static CrossMultilingual Current { get; } = new CrossMultilingual();

        public CultureInfo CurrentCultureInfo => CultureInfo.CurrentUICulture;
    }
}
