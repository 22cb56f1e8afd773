using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using XFComponents.Ext;
using XFComponents.Interfaces;
using XFComponents.Stubs;

namespace Example
{
    // Plays the part of a Forms app and its platform: makes the pages, then sends them what a
    // device would send.
    public static class Program
    {
        public static async Task Main()
        {
            Device.PlatformServices = new StandInPlatformServices();

            // One manager is shared by both view models, so the back-button check on either page
            // sees the popup opened below.
            IPopupManager popupManager = new PopupManager();
            var page = new MainPage { BindingContext = new MainViewModel(popupManager) };
            var tabs = new TabbedPageExt { BindingContext = new PageViewModel("tabs", popupManager) };
            tabs.Children.Add(page);

            tabs.SendAppearing();

            var button = page.FindByName<IconButton>("keyButton");
            // The icon is read here only to print its size; the using disposes the stream the
            // image source opened.
            using (var icon = await ((StreamImageSource)button.Source).Stream(CancellationToken.None))
                Console.WriteLine("icon image: " + icon.Length + " bytes");
            ((TapGestureRecognizer)button.GestureRecognizers[0]).SendTapped(button);

            page.FindByName<XFComponents.Ext.ListView>("list").NotifyRowTapped(1, 1);

            await popupManager.LoadingPopup("Loading…");
            Console.WriteLine("popups open: " + popupManager.CountPopupOpen);
            // The tab page's view model sees one open popup, so it turns the press into true
            // whatever base result it is given.
            Console.WriteLine("back button handled: " + tabs.SendBackButtonPressed());
            popupManager.ClosePopup();
            Console.WriteLine("popups open: " + popupManager.CountPopupOpen);

            tabs.SendDisappearing();
        }
    }
}
