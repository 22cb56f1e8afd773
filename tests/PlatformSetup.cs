using System.Runtime.CompilerServices;
using Xamarin.Forms;
using XFComponents.Stubs;

namespace XFComponents.Tests
{
    internal static class PlatformSetup
    {
        // The stand-in platform is set before any test makes a page or a view.
        [ModuleInitializer]
        internal static void Initialize()
        {
            Device.PlatformServices = new StandInPlatformServices();
        }
    }
}
