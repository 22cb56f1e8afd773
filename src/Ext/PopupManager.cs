/*
 * Wraps the Rg.Plugins.Popup navigation stack behind IPopupManager: it shows a loading popup with
 * a message, closes the top popup, or closes all of them, and reports how many are open.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using XFComponents.Interfaces;
using XFComponents.Modals;
using Xamarin.Forms;

namespace XFComponents.Ext
{
    public class PopupManager : IPopupManager
    {
        public PopupManager()
        {

        }

        //Methods internal class
        /// <summary>
        /// Call Popup, and show it
        /// </summary>
        /// <param name="page"></param>
        private async Task OpenPopup(PopupPage page)
        {
            await PopupNavigation.PushAsync(page);
        }

        //Properties
        public int CountPopupOpen
        {
            get { return PopupNavigation.PopupStack.Count; }
        }

        public Color FontColor
        {
            get;
            set;
        }

        //Metodos popup
        public async Task LoadingPopup(string msg)
        {
            LoadingModal loadingModal = new LoadingModal(msg);

            // The returned task completes once the popup has been pushed, not when it closes.
            await this.OpenPopup(loadingModal);
        }

        public async void ClosePopup()
        {
            // Checking the count first avoids popping when no popup is open.
            if (PopupNavigation.PopupStack.Count > 0)
                await PopupNavigation.PopAsync();
        }

        public async Task CloseAllPopup()
        {
            // The count is read once into j, so the loop pops exactly as many popups as were open
            // at the start, even though Count shrinks after each pop.
            for (int i = 0, j = PopupNavigation.PopupStack.Count ; i < j ; i++)
                await PopupNavigation.PopAsync();
        }
    }
}
