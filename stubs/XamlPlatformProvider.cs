// Stand-in for the platform provider that Caliburn.Micro's Windows platform sets at run time,
// which is not here: Core's default, but outside the XAML designer.
namespace Caliburn.Micro
{
    public class XamlPlatformProvider : DefaultPlatformProvider
    {
        public override bool InDesignMode
        {
            get { return false; }
        }
    }
}
